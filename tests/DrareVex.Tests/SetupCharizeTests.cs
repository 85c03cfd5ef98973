using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DrareVex;
using Xunit;

// Setup > Characterize Sensor, Device Information, LCD Display, Infrared Sensors, HART Communication.
[Collection("Program")]
public class SetupCharizeTests
{
	readonly ProgramFixture app;
	public SetupCharizeTests(ProgramFixture app) { this.app = app; }

	// Waits until the link has been quiet for a while (the form's commands are done).
	static void Quiet(PtyPair link)
	{
		string last;
		var sw = Stopwatch.StartNew();
		do { last = Text(link); Thread.Sleep(1000); } while (Text(link) != last && sw.ElapsedMilliseconds < 60000);
	}

	static string Text(PtyPair link) => link is XmtrLink x ? x.Transcript : ((StandInWithout)link).Transcript;

	// Opens a form through its menu item and waits for its reads.
	Form Open(PtyPair link, Func<Form> form, params string[] menu)
	{
		app.ClickMenu(menu);
		Assert.True(ProgramFixture.WaitFor(() => app.OnUi(() => form() != null && form().Visible)), string.Join(" > ", menu));
		Quiet(link);
		return app.OnUi(form);
	}

	string Get(Form f, string name) => app.OnUi(() => f.Controls.Find(name, true)[0].Text);

	void Set(Form f, string name, string text) => app.OnUi(() => f.Controls.Find(name, true)[0].Text = text);

	void Select(Form f, string name, int index) => app.OnUi(() => ((ComboBox)f.Controls.Find(name, true)[0]).SelectedIndex = index);

	// Clicks OK and answers every message box (Yes/OK) until the link is quiet; returns the boxes' texts.
	List<string> Ok(PtyPair link, Form f)
	{
		app.Post(() => ((Button)f.Controls.Find("btnOK", true)[0]).PerformClick());
		var texts = new List<string>();
		var sw = Stopwatch.StartNew();
		while (sw.ElapsedMilliseconds < 90000)
		{
			string t = app.AnswerMessageBox(2500);
			if (t != null) { texts.Add(t); continue; }
			string last = Text(link);
			Thread.Sleep(1500);
			if (Text(link) == last) return texts;
		}
		return texts;
	}

	void Close(params Form[] forms)
	{
		app.OnUi(() => { foreach (Form f in forms) f.GetType().GetMethod("CloseForm").Invoke(f, new object[] { null, EventArgs.Empty }); });
	}

	// Opens a form, changes one field, writes, and checks the form shows the new value when opened again.
	void WriteComesBack(XmtrLink link, Func<Form> form, string[] menu, string name, Action<Form> change, string expected)
	{
		Form f = Open(link, form, menu);
		change(f);
		int pos = link.Transcript.Length;
		Ok(link, f);
		Assert.Contains("   write [", link.Transcript.Substring(pos));
		Close(f);
		f = Open(link, form, menu);
		Assert.Equal(expected, Get(f, name));
		Close(f);
	}

	static readonly string[] Chariz = { "Setup", "Characterize Sensor" };
	static string[] M(string[] group, string item) => group.Concat(new[] { item }).ToArray();

	[Fact]
	public void CharacterizeSensorFormsShowAndWriteBack()
	{
		using (var link = new XmtrLink())
		{
			app.Connect();
			try
			{
				// Sensor Type: the write makes the main window renew its forms (InitAllForm)
				Form f = Open(link, () => CForms.frmNSetupCharizeSensorType, M(Chariz, "Sensor Type"));
				Assert.Equal("CN Series", Get(f, "cboSensorType"));
				Assert.Equal("30000.000", Get(f, "txtMassFlowLimitUpper"));
				Select(f, "cboSensorType", 1);
				int pos = link.Transcript.Length;
				Ok(link, f);
				Assert.Contains("write [1501] = 01", link.Transcript.Substring(pos));
				Close(f);
				f = Open(link, () => CForms.frmNSetupCharizeSensorType, M(Chariz, "Sensor Type"));
				Assert.Equal("ST Series", Get(f, "cboSensorType"));
				Close(f);

				WriteComesBack(link, () => CForms.frmNSetupCharizeFlow, M(Chariz, "Flow Param"), "txtSK20", g => Set(g, "txtSK20", "1870.000"), "1870.000");
				WriteComesBack(link, () => CForms.frmNSetupCharizeDensityParam1, M(Chariz, "Density Param 1"), "txtDensHigh", g => Set(g, "txtDensHigh", "0.9990"), "0.9990");
				WriteComesBack(link, () => CForms.frmNSetupCharizeDensityParam2, M(Chariz, "Density Param 2"), "txtDensFa20kd", g => Set(g, "txtDensFa20kd", "191.000"), "191.000");
				WriteComesBack(link, () => CForms.frmNSetupCharizeZeroFactor, M(Chariz, "Zero Factor"), "txtZeroMassFlow", g => Set(g, "txtZeroMassFlow", "0.0200"), "0.0200");
				WriteComesBack(link, () => CForms.frmNSetupCharizeOther, M(Chariz, "Other"), "txtAdjustFrequency", g => Set(g, "txtAdjustFrequency", "184.000"), "184.000");
			}
			finally
			{
				app.Disconnect();
			}
		}
	}
}

// The transmitter stand-in on link data without the rows of some commands: it answers them with response code 64.
public sealed class StandInWithout : PtyPair
{
	readonly Process standIn;
	readonly System.Text.StringBuilder transcript = new System.Text.StringBuilder();
	readonly string dir = Path.Combine(Path.GetTempPath(), "linkdata" + Guid.NewGuid().ToString("N").Substring(0, 8));

	public StandInWithout(params int[] commands)
	{
		string root = ProgramFixture.Root;
		Directory.CreateDirectory(dir);
		foreach (string file in Directory.GetFiles(Path.Combine(root, "LinkData")))
			File.WriteAllLines(Path.Combine(dir, Path.GetFileName(file)), File.ReadAllLines(file)
				.Where(l => !(Path.GetFileName(file).StartsWith("LinkTx") || Path.GetFileName(file).StartsWith("LinkRx")) || !commands.Any(c => l.StartsWith(c + ","))));
		var psi = new ProcessStartInfo("mono", $"\"{root}/stubs/XmtrStandIn/bin/Debug/net48/XmtrStandIn.exe\" \"{FarPath}\" \"{dir}\" \"{root}/stubs/XmtrStandIn/initial.txt\"")
		{ UseShellExecute = false, RedirectStandardOutput = true };
		psi.EnvironmentVariables.Remove("LD_PRELOAD");
		standIn = Process.Start(psi);
		standIn.OutputDataReceived += (s, e) => { lock (transcript) transcript.AppendLine(e.Data); };
		standIn.BeginOutputReadLine();
		Assert.True(ProgramFixture.WaitFor(() => Transcript.Contains("pty open"), 20000), "stand-in ready");
	}

	public string Transcript { get { lock (transcript) return transcript.ToString(); } }

	public override void Dispose()
	{
		base.Dispose();
		try { standIn.Kill(); standIn.WaitForExit(5000); } catch (InvalidOperationException) { }
		Directory.Delete(dir, true);
	}
}
