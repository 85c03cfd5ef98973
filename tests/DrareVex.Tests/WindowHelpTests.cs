/*
 * Exercises the Window and Help menus: arranging two open child forms, the About box, opening a
 * manual through xdg-open, and the communication trace window that an ini setting turns on. PATH
 * and the ini file are restored in finally blocks. The forms a test shows are hidden at its end.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DrareVex;
using Xunit;

[Collection("Program")]
public class WindowHelpTests
{
	readonly ProgramFixture app;
	public WindowHelpTests(ProgramFixture app) { this.app = app; }

	[Fact]
	public void WindowItemsArrangeTheOpenForms()
	{
		app.OnUi(() => { CForms.frmNDebug.Show(); CForms.frmNHelpVersion.Show(); });
		app.ClickMenu("Window", "Tile Vertical");
		// Vertical tiling places the windows side by side, with the same Top and different Left
		// values; horizontal tiling stacks them; cascading offsets both.
		Assert.True(ProgramFixture.WaitFor(() => app.OnUi(() => CForms.frmNDebug.Top == CForms.frmNHelpVersion.Top && CForms.frmNDebug.Left != CForms.frmNHelpVersion.Left)), "tiled vertically");
		app.ClickMenu("Window", "Tile Horizontal");
		Assert.True(ProgramFixture.WaitFor(() => app.OnUi(() => CForms.frmNDebug.Left == CForms.frmNHelpVersion.Left && CForms.frmNDebug.Top != CForms.frmNHelpVersion.Top)), "tiled horizontally");
		app.ClickMenu("Window", "Cascade");
		Assert.True(ProgramFixture.WaitFor(() => app.OnUi(() => CForms.frmNDebug.Left != CForms.frmNHelpVersion.Left && CForms.frmNDebug.Top != CForms.frmNHelpVersion.Top)), "cascaded");
		app.OnUi(() => { CForms.frmNDebug.Hide(); CForms.frmNHelpVersion.Hide(); });
	}

	[Fact]
	public void AboutShowsTheVersion()
	{
		app.ClickMenu("Help", "About");
		Assert.True(ProgramFixture.WaitFor(() => app.OnUi(() => CForms.frmNHelpVersion.Visible)), "about");
		// The texts of the form's direct child controls are joined with "|", so the version is
		// found whichever control holds it; nested controls are not searched.
		string texts = app.OnUi(() => string.Join("|", CForms.frmNHelpVersion.Controls.Cast<Control>().Select(c => c.Text)));
		Assert.Contains("Version 3.3.0.0", texts);
		app.OnUi(() => CForms.frmNHelpVersion.Hide());
	}

	[Fact]
	public void ManualsOpenTheirDocuments()
	{
		// a recording stand-in for the desktop's document opener
		string dir = Path.Combine(Path.GetTempPath(), "open" + Guid.NewGuid().ToString("N").Substring(0, 8));
		Directory.CreateDirectory(dir);
		string log = Path.Combine(dir, "opened");
		// The script appends its first argument to the log. Its directory is put first on PATH
		// with ":" so it is found before any other xdg-open.
		File.WriteAllText(Path.Combine(dir, "xdg-open"), "#!/bin/sh\necho \"$1\" >> " + log + "\n");
		System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(dir, "xdg-open")).WaitForExit();
		string path = Environment.GetEnvironmentVariable("PATH");
		Environment.SetEnvironmentVariable("PATH", dir + ":" + path);
		try
		{
			app.ClickMenu("Help", "User Manuals", "HART Protocol");
			Assert.True(ProgramFixture.WaitFor(() => File.Exists(log)), "document opened");
			string opened = File.ReadAllText(log).Trim();
			Assert.EndsWith("Manuals/HART Protocol.pdf", opened);
			// The logged path must name a file that exists, not just end correctly.
			Assert.True(File.Exists(opened));
		}
		finally
		{
			Environment.SetEnvironmentVariable("PATH", path);
		}
	}

	[Fact]
	public void TraceWindowShowsTheFrames()
	{
		string ini = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DrareVex.ini");
		string before = File.ReadAllText(ini);
		// The ini is read at start, so the trace window appears only after the Restart.
		File.WriteAllText(ini, before.Replace("DebugCommTrace=0", "DebugCommTrace=1"));
		try
		{
			app.Restart();
			Assert.True(ProgramFixture.WaitFor(() => app.OnUi(() => CForms.frmNDebug.Visible)), "trace window");
			using (var link = new XmtrLink())
			{
				app.OnUi(() => new CComm().SetCommPort());
				int result = -1;
				CDrareVex.gobjParam[61] = (byte)0;
				// The callback's first argument is stored. result starts at -1, so any reply at
				// all ends the wait.
				new CHart().SendCommand(5, 0, new byte[8], (s, c, r) => result = s, 1);
				Assert.True(ProgramFixture.WaitFor(() => result >= 0), "reply");
				string trace = app.OnUi(() => CForms.frmNDebug.Controls[0].Text);
				// The sent frame is matched byte for byte, while the received line is only checked
				// for presence.
				Assert.Contains("[TX #000] FF FF FF FF FF 02 80 00 00 82", trace);
				Assert.Contains("[RX #000]", trace);
			}
		}
		finally
		{
			File.WriteAllText(ini, before);
			// The trace flag is a static field, so it is cleared here as well as in the restored
			// ini before the program restarts.
			CDrareVex.gbytDebugCommTrace = 0;
			app.Restart();
		}
	}
}
