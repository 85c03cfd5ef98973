/*
 * Exercises the Diagnostic/Service menu through the running program: self diagnostics,
 * installation tests, loop test overrides, output trims, counters, and refusal of bad override
 * levels. Each test creates a link, connects, and disconnects in finally. Forms are reached with
 * Open, which clicks the menu path below Diagnostic/Service and waits for the given form to show.
 * Controls are found by name anywhere in a form, and every read or write goes through OnUi. Click
 * posts a button press once Idle sees the button enabled, leaving the test thread free to answer
 * modal boxes, and results are checked against expected lines in the link's transcript.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DrareVex;
using Xunit;

// Diagnostic/Service: self diagnostics, installation tests, loop test, output trim, counters.
[Collection("Program")]
public class DiagnosticTests
{
	readonly ProgramFixture app;
	public DiagnosticTests(ProgramFixture app) { this.app = app; }

	/// <summary>
	/// The caller passes the form, so it gets back the same instance it will test. The last path
	/// element names the failing step.
	/// </summary>
	Form Open(Form f, params string[] path)
	{
		// Prepends the top menu, so callers give only the path below it, for example "Loop Test",
		// "Override: Analog Output 1".
		var click = app.ClickMenu(new[] { "Diagnostic/Service" }.Concat(path).ToArray());
		Assert.True(ProgramFixture.WaitFor(() => click.IsCompleted && app.OnUi(() => f.Visible)), path.Last());
		return f;
	}

	/// <summary>
	/// Find with true searches nested containers such as tab pages and group boxes. First throws
	/// when no control has the name.
	/// </summary>
	Control Find(Form f, string name) => app.OnUi(() => f.Controls.Find(name, true).First());

	string Text(Form f, string name) => app.OnUi(() => Find(f, name).Text);

	void Set(Form f, string name, string text) => app.OnUi(() => { Find(f, name).Text = text; });

	/// <summary>
	/// PerformClick on a radio button raises its click, checking it as a user's click would.
	/// </summary>
	void Check(Form f, string name) => app.OnUi(() => { ((RadioButton)Find(f, name)).PerformClick(); });

	// Clicks a button, once enabled, that may open a modal message box.
	void Click(Form f, string name)
	{
		Idle(f, name);
		// The button is looked up directly because this code already runs on the UI thread.
		app.Post(() => ((Button)f.Controls.Find(name, true).First()).PerformClick());
	}

	/// <summary>
	/// Allows up to 30000 ms for the button to be enabled. The message names the form and the
	/// button, for example frmX.btnOK enabled.
	/// </summary>
	void Idle(Form f, string name) => Assert.True(ProgramFixture.WaitFor(() => app.OnUi(() => Find(f, name).Enabled), 30000), f.Name + "." + name + " enabled");

	void Close(Form f)
	{
		// Invokes the form's public CloseForm handler by reflection with a null sender. It is
		// posted because closing may ask in a modal box.
		app.Post(() => f.GetType().GetMethod("CloseForm").Invoke(f, new object[] { null, EventArgs.Empty }));
		// If the form is still visible after 3 s, a waiting box is answered with a 3 s limit, and
		// then the form must hide.
		if (!ProgramFixture.WaitFor(() => app.OnUi(() => !f.Visible), 3000)) app.AnswerMessageBox(3000);
		Assert.True(ProgramFixture.WaitFor(() => app.OnUi(() => !f.Visible)), f.Name + " closed");
	}

	// Runs a self test: OK, confirm, wait for the end message.
	string RunTest(Form f)
	{
		// Two boxes follow: the confirmation, then the end message, which may take up to 30 s. A
		// null answer fails the test, and the end failure quotes the question to show where it
		// stopped.
		Click(f, "btnOK");
		string ask = app.AnswerMessageBox();
		Assert.True(ask != null, f.Name + " confirm");
		string end = app.AnswerMessageBox(30000);
		Assert.True(end != null, f.Name + " end after " + ask);
		return end;
	}

	/// <summary>
	/// Polls until the transcript holds the given line. It returns false when the wait runs out,
	/// and callers turn that into an assertion with a message.
	/// </summary>
	static bool Wrote(XmtrLink link, string write) => ProgramFixture.WaitFor(() => link.Transcript.Contains(write));

	[Fact]
	public void SelfDiagnosticsShowTheTransmitterResults()
	{
		using (var link = new XmtrLink())
		{
			app.Connect();
			try
			{
				var hw = Open(CForms.frmNServiceTestSelfHardware, "Test/Status", "Self Diagnostics", "Hardware Test");
				Assert.NotNull(RunTest(hw));
				// Each of the five hardware results must read OK.
				foreach (string n in new[] { "lblDSPVoltage", "lblInputFreq", "lblInputPhaseDiff", "lblInputAmplitude", "lblInputTemp" })
					Assert.Equal("OK", Text(hw, n));
				Close(hw);

				var coil = Open(CForms.frmNServiceTestSelfDriveCoilCheck, "Test/Status", "Self Diagnostics", "Drive Coil Test");
				Assert.NotNull(RunTest(coil));
				Assert.Equal("OK", Text(coil, "lblResistanceValue"));
				Close(coil);

				var xmtr = Open(CForms.frmNServiceTestSelfXmtrCondition, "Test/Status", "Self Diagnostics", "Transmitter Test");
				Assert.NotNull(RunTest(xmtr));
				Assert.Equal("OK", Text(xmtr, "lblDriveCoil"));
				Assert.Equal("OK", Text(xmtr, "lblEEPROM"));
				Close(xmtr);

				var lcd = Open(CForms.frmNServiceTestSelfLCDTest, "Test/Status", "Self Diagnostics", "Display Test");
				// The display test has no result labels. After its one box, success is a TX line
				// for command 207 with rc=0.
				Check(lcd, "rdbLCD");
				Click(lcd, "btnOK");
				Assert.NotNull(app.AnswerMessageBox());
				Assert.True(ProgramFixture.WaitFor(() => link.Transcript.Contains("TX cmd=207 rc=0")), "display test sent");
				Close(lcd);
			}
			finally
			{
				app.Disconnect();
			}
		}
	}

	[Fact]
	public void InstallationTestsShowTheCondition()
	{
		using (var link = new XmtrLink())
		{
			app.Connect();
			try
			{
				var st = Open(CForms.frmNServiceTestInstallStatic, "Test/Status", "Installation", "Static Test for Pipeline Vibration");
				Assert.NotNull(RunTest(st));
				Assert.Equal("Good condition.", Text(st, "lblStaticResult"));
				Close(st);

				var dyn = Open(CForms.frmNServiceTestInstallDynamic, "Test/Status", "Installation", "Flowing Test for Pulsation");
				Assert.NotNull(RunTest(dyn));
				Assert.Equal("Stable flow.", Text(dyn, "lblDynamicResult"));
				Close(dyn);
			}
			finally
			{
				app.Disconnect();
			}
		}
	}

	[Fact]
	public void LoopTestOverridesReachTheTransmitter()
	{
		using (var link = new XmtrLink())
		{
			app.Connect();
			try
			{
				var ao1 = Open(CForms.frmNServiceLoopFixAnalog1, "Loop Test", "Override: Analog Output 1");
				// Choosing 20 mA and starting writes the level to parameter 3661. Stop writes the
				// NaN pattern there. The box after Start is answered without checking its text.
				Check(ao1, "rdb20mA");
				Click(ao1, "btnStart");
				app.AnswerMessageBox();
				Assert.True(Wrote(link, "write [3661] = 41 A0 00 00"), "20 mA to channel 0");
				Click(ao1, "btnStop");
				Assert.True(Wrote(link, "write [3661] = 7F A0 00 00"), "leave fixed mode (NaN)");
				Assert.NotNull(app.AnswerMessageBox());
				Close(ao1);

				var ao2 = Open(CForms.frmNServiceLoopFixAnalog2, "Loop Test", "Override: Analog Output 2");
				// rdbOther sends the typed 12.5, and the raw command 66 line must carry the same
				// four bytes as the parameter write after two leading bytes.
				Check(ao2, "rdbOther");
				Set(ao2, "txtSVLevel", "12.5");
				Click(ao2, "btnStart");
				app.AnswerMessageBox();
				Assert.True(Wrote(link, "write [3662] = 41 48 00 00"), "12.5 mA to channel 1");
				Assert.Contains("RX cmd=66 long addr=BA 79 09 FB F1 data=[01 27 41 48 00 00]", link.Transcript);
				Click(ao2, "btnStop");
				Assert.True(Wrote(link, "write [3662] = 7F A0 00 00"), "leave fixed mode (NaN)");
				Assert.NotNull(app.AnswerMessageBox());
				Close(ao2);

				var po1 = Open(CForms.frmNServiceLoopFixPulse1, "Loop Test", "Override: Pulse Output 1");
				// Pulse output 1 starts at its default level without a choice. Stop writes zeros,
				// and the following box is answered with a 5 s limit.
				Click(po1, "btnStart");
				app.AnswerMessageBox();
				Assert.True(Wrote(link, "write [1451] = 46 1C 40 00"), "10 kHz to pulse output 1");
				Click(po1, "btnStop");
				Assert.True(Wrote(link, "write [1451] = 00 00 00 00"), "pulse output 1 stop");
				app.AnswerMessageBox(5000);
				Close(po1);

				var po2 = Open(CForms.frmNServiceLoopFixPulse2, "Loop Test", "Override: Pulse Output 2");
				// The entries go 100, ".", 500, 0: the level passes through a partial "." before
				// 500, and the total pulse count returns to 0. The checked write is the one for
				// 500 Hz.
				Check(po2, "rdbOther");
				Set(po2, "txtFVSetTotalPulse", "100");
				Set(po2, "txtFVLevel", ".");                 // a partial entry leaves the expected output as it is
				Set(po2, "txtFVLevel", "500");
				Set(po2, "txtFVSetTotalPulse", "0");
				Click(po2, "btnStart");
				app.AnswerMessageBox();
				Assert.True(Wrote(link, "write [1511] = 43 FA 00 00"), "500 Hz to pulse output 2");
				Click(po2, "btnStop");
				Assert.True(Wrote(link, "write [1511] = 00 00 00 00"), "pulse output 2 stop");
				app.AnswerMessageBox(5000);
				Close(po2);

				var so = Open(CForms.frmNServiceLoopFixStatusOut, "Loop Test", "Override: Status Output");
				// The form first reads the output state, and rdbStatusOutputOff being checked
				// shows that read has finished.
				Assert.True(ProgramFixture.WaitFor(() => app.OnUi(() => ((RadioButton)Find(so, "rdbStatusOutputOff")).Checked)), "status output read (closed)");
				// On followed by Start writes 01 to parameter 1471. Stop writes 03.
				Check(so, "rdbStatusOutputOn");
				Click(so, "btnStart");
				app.AnswerMessageBox();
				Assert.True(Wrote(link, "write [1471] = 01"), "status output open");
				Click(so, "btnStop");
				Assert.True(Wrote(link, "write [1471] = 03"), "status output released");
				app.AnswerMessageBox(5000);
				Close(so);

				var si = Open(CForms.frmNServiceLoopStatusIn, "Loop Test", "Status Input");
				// Status input only displays a value, and it must read Off.
				Assert.True(ProgramFixture.WaitFor(() => Text(si, "lblStatusInput") == "Off"), "status input shown");
				Close(si);
			}
			finally
			{
				app.Disconnect();
			}
		}
	}

	[Fact]
	public void CalibrateOutputTrimsEachChannel()
	{
		using (var link = new XmtrLink())
		{
			app.Connect();
			try
			{
				var t1 = Open(CForms.frmNServiceTrimAnalog1, "Calibrate Output", "Analog Output 1");
				// The stored 4 mA adjust value, 4.0012, must be shown before anything is clicked.
				Assert.True(ProgramFixture.WaitFor(() => Text(t1, "lblPVAdj04mA") == "4.0012"), "4 mA adjust value shown");
				// The first OK fixes channel 0 at 4 mA with a write to 3661. The second OK, after
				// 4.0100 is typed, writes the zero trim to 3671.
				Click(t1, "btnOK");
				app.AnswerMessageBox();
				Assert.True(Wrote(link, "write [3661] = 40 80 00 00"), "channel 0 fixed at 4 mA");
				Idle(t1, "btnOK");
				Set(t1, "txtPVTrimAnalogZero", "4.0100");
				Click(t1, "btnOK");
				Assert.True(Wrote(link, "write [3671] = 40 80 51 EC"), "channel 0 zero trim");
				app.AnswerMessageBox(5000);
				Idle(t1, "btnOK");
				// Closing releases the fixed output with the NaN pattern, and one more box is then
				// answered.
				Close(t1);
				Assert.True(Wrote(link, "write [3661] = 7F A0 00 00"), "channel 0 leaves fixed mode");
				Assert.NotNull(app.AnswerMessageBox());

				var t2 = Open(CForms.frmNServiceTrimAnalog2, "Calibrate Output", "Analog Output 2");
				Assert.True(ProgramFixture.WaitFor(() => Text(t2, "lblSVAdj04mA") == "4.0008"), "4 mA adjust value shown");
				Click(t2, "btnOK");
				app.AnswerMessageBox();
				// For channel 1 the raw command 66 line is checked as well as the parameter write.
				Assert.True(Wrote(link, "RX cmd=66 long addr=BA 79 09 FB F1 data=[01 27 40 80 00 00]"), "channel 1 fixed at 4 mA");
				Assert.True(Wrote(link, "write [3662] = 40 80 00 00"));
				Idle(t2, "btnOK");
				Set(t2, "txtSVTrimAnalogZero", "4.0100");
				Click(t2, "btnOK");
				Assert.True(Wrote(link, "write [3672] = 40 80 51 EC"), "channel 1 zero trim");
				app.AnswerMessageBox(5000);
				Idle(t2, "btnOK");
				// Selecting the second tab is enough to fix channel 1 at 20 mA, with no button
				// clicked.
				app.OnUi(() => { var tabs = (TabControl)Find(t2, "tbcTrimAnalog"); tabs.SelectedTab = tabs.TabPages[1]; });
				Assert.True(Wrote(link, "write [3662] = 41 A0 00 00"), "channel 1 fixed at 20 mA");
				Idle(t2, "btnOK");
				Close(t2);
				Assert.True(Wrote(link, "write [3662] = 7F A0 00 00"), "channel 1 leaves fixed mode");
				Assert.NotNull(app.AnswerMessageBox());
				// opened again after closing on the 20 mA tab: nothing is fixed before the range is chosen and confirmed
				int pos = link.Transcript.Length;
				Open(CForms.frmNServiceTrimAnalog2, "Calibrate Output", "Analog Output 2");
				Assert.True(ProgramFixture.WaitFor(() => Text(t2, "lblSVAdj04mA") == "4.0008"), "4 mA adjust value shown again");
				Idle(t2, "btnOK");
				// Only the transcript after pos is searched, so writes from the first session do
				// not count.
				Assert.DoesNotContain("write [3662]", link.Transcript.Substring(pos));
				Close(t2);
			}
			finally
			{
				app.Disconnect();
			}
		}
	}

	[Fact]
	public void CountersShowTotalsAndStopAndReset()
	{
		using (var link = new XmtrLink())
		{
			app.Connect();
			try
			{
				var c1 = Open(CForms.frmNServiceControlCountTotal1, "Counter/Totalizer Control", "Counter/Totalizer Control 1");
				// Totals and counts must show before Stop. After Stop writes 02 to 1461, the reset
				// button enabling and the Paused status show the stop took effect, and Reset then
				// writes 04.
				Assert.True(ProgramFixture.WaitFor(() => Text(c1, "lblForwardTotal1") == "1234.560"), "totalizer 1 shown");
				Assert.Equal("123456", Text(c1, "lblForwardCount1"));
				Click(c1, "btnStop");
				Assert.True(Wrote(link, "write [1461] = 02"), "counter 1 stop");
				Idle(c1, "btnReset");
				Assert.True(ProgramFixture.WaitFor(() => Text(c1, "lblCountStatus") == "Paused"), "counter 1 paused");
				Click(c1, "btnReset");
				Assert.True(Wrote(link, "write [1461] = 04"), "counter 1 reset");
				Close(c1);

				var c2 = Open(CForms.frmNServiceControlCountTotal2, "Counter/Totalizer Control", "Counter/Totalizer Control 2");
				Assert.True(ProgramFixture.WaitFor(() => Text(c2, "lblForwardTotal2") == "1234.560"), "totalizer 2 shown");
				// Counter 2 uses parameter 1521: Stop writes 02 and Start writes 01.
				Click(c2, "btnStop");
				Assert.True(Wrote(link, "write [1521] = 02"), "counter 2 stop");
				Click(c2, "btnStart");
				Assert.True(Wrote(link, "write [1521] = 01"), "counter 2 start");
				Close(c2);
			}
			finally
			{
				app.Disconnect();
			}
		}
	}

	// The override level must be a number (empty, text or an exponent over 30 are refused) before anything is sent.
	[Theory]
	[InlineData("")]
	[InlineData("abc")]
	[InlineData("1E99")]
	public void OverrideRefusesAnInvalidLevel(string level)
	{
		using (var link = new XmtrLink())
		{
			app.Connect();
			try
			{
				var ao1 = Open(CForms.frmNServiceLoopFixAnalog1, "Loop Test", "Override: Analog Output 1");
				Check(ao1, "rdbOther");
				Set(ao1, "txtPVLevel", level);
				Click(ao1, "btnStart");
				// One box reports the refusal. Start is then enabled again, Stop stays disabled,
				// and no command 66 was received.
				Assert.NotNull(app.AnswerMessageBox());
				Idle(ao1, "btnStart");
				Assert.False(app.OnUi(() => Find(ao1, "btnStop").Enabled));
				Assert.DoesNotContain("RX cmd=66", link.Transcript);
				Close(ao1);
			}
			finally
			{
				app.Disconnect();
			}
		}
	}
}
