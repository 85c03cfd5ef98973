/*
 * Checks the program's state right after start, connecting to an XmtrLink at addresses 0 and 3, a
 * connect that gets no reply, and File > Exit. ExitTests ends the program and calls app.Start so
 * that later tests in the shared collection find it running again.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DrareVex;
using Xunit;

[Collection("Program")]
public class StartTests
{
	readonly ProgramFixture app;
	public StartTests(ProgramFixture app) { this.app = app; }

	[Fact]
	public void StartShowsTheMainWindowDisconnected()
	{
		Assert.True(app.OnUi(() => ProgramFixture.Main.IsMdiContainer));
		Assert.StartsWith("ValvoMex EZ-Link", app.OnUi(() => ProgramFixture.Main.Text));
		var file = app.OnUi(() => ProgramFixture.Main.MainMenuStrip.Items.OfType<ToolStripMenuItem>().First(i => i.Text == "File"));
		Assert.True(app.OnUi(() => file.DropDownItems.OfType<ToolStripMenuItem>().First(i => i.Text == "Connect").Enabled));
		Assert.False(app.OnUi(() => file.DropDownItems.OfType<ToolStripMenuItem>().First(i => i.Text == "Disconnect").Enabled));
		// The file-info table's first entry is filled at start, before any connection.
		Assert.NotNull(CDrareVex.gaCFileInfoRx[0]);
	}

	[Theory]
	[InlineData(0)]
	[InlineData(3)]
	public void ConnectFindsTheTransmitterAtItsAddress(int address)
	{
		using (var link = new XmtrLink(address))
		{
			app.Connect();
			try
			{
				// Parameter 61 holds the address the connect found. Parameters 3 and 10 are values
				// read from the link, 121 and 654321.
				Assert.Equal(address, Convert.ToInt32(CDrareVex.gobjParam[61]));
				Assert.Equal(121, Convert.ToInt32(CDrareVex.gobjParam[3]));
				Assert.Equal(654321, Convert.ToInt32(CDrareVex.gobjParam[10]));
				// The Setup menu is enabled only after the connect finishes on the UI side, so it
				// is awaited rather than checked once.
				Assert.True(ProgramFixture.WaitFor(() => app.OnUi(() => ProgramFixture.Main.MainMenuStrip.Items.OfType<ToolStripMenuItem>().First(i => i.Text == "Setup").Enabled)), "Setup menu enabled");
			}
			finally
			{
				app.Disconnect();
			}
		}
	}

	[Fact]
	public void NoAnswerEndsInRetryEnd()
	{
		// With only a PtyPair and no XmtrLink, nothing answers, so the connect runs until it
		// reports "No response"; the 180000 limit on the message allows for that.
		using (var pty = new PtyPair())
		{
			app.ClickMenu("File", "Connect");
			Assert.True(ProgramFixture.WaitFor(() => app.OnUi(() => CForms.frmNFileConnect.Visible)), "connect dialog");
			app.OnUi(() => CForms.frmNFileConnect.AcceptButton.PerformClick());
			string text = app.AnswerMessageBox(180000);
			Assert.Contains("No response", text);
			// The port flag is awaited because it may clear only after the message box.
			Assert.True(ProgramFixture.WaitFor(() => !CDrareVex.gblnCommPortOpen), "port closed");
			Assert.False(CDrareVex.gblnConnectFlg);
			Assert.False(app.OnUi(() => CForms.frmNFileConnect.Visible));
		}
	}
}

[Collection("Program")]
public class ExitTests
{
	readonly ProgramFixture app;
	public ExitTests(ProgramFixture app) { this.app = app; }

	[Fact]
	public void ExitAsksThenEndsTheProgram()
	{
		// The main window is captured first because app.Start at the end brings up a new one;
		// IsDisposed is checked on the old window.
		var main = ProgramFixture.Main;
		app.ClickMenu("File", "Exit");
		Assert.True(ProgramFixture.WaitFor(() => app.OnUi(() => CForms.frmNFileExit.Visible)), "exit dialog");
		app.OnUi(() => CForms.frmNFileExit.CancelButton.PerformClick());
		// closed and out of its modal loop: Mono refuses ShowDialog for a form that is still modal
		Assert.True(ProgramFixture.WaitFor(() => app.OnUi(() => !CForms.frmNFileExit.Visible && !CForms.frmNFileExit.Modal)));
		Assert.True(app.OnUi(() => main.Visible));

		app.ClickMenu("File", "Exit");
		Assert.True(ProgramFixture.WaitFor(() => app.OnUi(() => CForms.frmNFileExit.Visible)), "exit dialog");
		app.OnUi(() => CForms.frmNFileExit.AcceptButton.PerformClick());
		Assert.True(ProgramFixture.WaitFor(() => main.IsDisposed), "program ended");
		app.Start();
	}
}
