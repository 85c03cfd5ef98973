using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DrareVex;
using Xunit;

/// <summary>
/// The "Program" collection makes these tests share one ProgramFixture, and xUnit runs tests in one
/// collection one after another, so they never drive the program at the same time.
/// </summary>
[Collection("Program")]
public class MaintenanceTests
{
	readonly ProgramFixture app;
	public MaintenanceTests(ProgramFixture app) { this.app = app; }

	// A control of a form by its field name.
	static T Ctl<T>(Form frm, string name) where T : Control =>
		ProgramFixture.Field<T>(frm, name);

	/// <summary>
	/// Control properties are read through OnUi so that the read happens on the UI thread.
	/// </summary>
	string Text(Form frm, string name) => app.OnUi(() => Ctl<Control>(frm, name).Text);

	/// <summary>
	/// Post is used instead of OnUi because the click can open a modal message box, which would
	/// block a synchronous UI call; the test answers that box afterwards with AnswerMessageBox.
	/// </summary>
	void Click(Form frm, string name) => app.Post(() => Ctl<Button>(frm, name).PerformClick());

	// Opens a Maintenance menu item and waits until the form is visible and its controls are enabled again.
	void Open(Form frm, params string[] path)
	{
		var click = app.ClickMenu(new[] { "Maintenance" }.Concat(path).ToArray());
		// The form must be visible before WaitIdle runs, since the cursor of a form that is not
		// shown yet is already Default and would pass the idle check too early.
		Assert.True(ProgramFixture.WaitFor(() => click.IsCompleted && app.OnUi(() => frm.Visible)), frm.Name + " visible");
		WaitIdle(frm);
	}

	// Waits until the stand-in's transcript shows the text (its output arrives a little after its reply).
	static bool Sent(XmtrLink link, string strText) => ProgramFixture.WaitFor(() => link.Transcript.Contains(strText), 5000);

	void WaitIdle(Form frm) =>
		Assert.True(ProgramFixture.WaitFor(() => app.OnUi(() => frm.Cursor == Cursors.Default)), frm.Name + " idle");

	// Runs one job against the stand-in: connects, runs, disconnects (which closes the form).
	void WithLink(Action<XmtrLink> job)
	{
		using (var link = new XmtrLink())
		{
			// Connect runs before the try, so a failed connect still disposes the link but skips
			// Disconnect.
			app.Connect();
			try
			{
				job(link);
			}
			finally
			{
				app.Disconnect();
			}
		}
		// Every visible form whose name starts with "frmMainte" must be closed by the disconnect;
		// any name left fails this check.
		Assert.DoesNotContain(app.OnUi(() => Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Name.StartsWith("frmMainte")).Select(f => f.Name).ToArray()), n => true);
	}

	// Answers Mono's save dialog with a file name.
	void AnswerSaveDialog(string file)
	{
		Assert.True(ProgramFixture.WaitFor(() => app.OnUi(() =>
		{
			// The save dialog is recognised as a visible form with an AcceptButton, a ComboBox and
			// "Save" in its title.
			var dlg = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.AcceptButton != null && AllControls(f).OfType<ComboBox>().Any() && f.Text.Contains("Save"));
			if (dlg == null) return false;
			// The editable (DropDown) combo is the one that takes the file name.
			AllControls(dlg).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
			dlg.AcceptButton.PerformClick();
			return true;
		})), "save dialog");
	}

	// The log list's rows, each as its columns joined by sep, once it shows one (the read may come before).
	string[] Rows(Form frm, string sep)
	{
		string[] rows = null;
		// If no row turns up within 5 s, the empty array is returned, and the caller's
		// Assert.Equal fails showing the actual rows.
		ProgramFixture.WaitFor(() => (rows = app.OnUi(() => Ctl<ListView>(frm, "listView1").Items.Cast<ListViewItem>().Select(i => string.Join(sep, i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))).ToArray())).Length > 0, 5000);
		return rows;
	}

	static System.Collections.Generic.IEnumerable<Control> AllControls(Control c) =>
		c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(AllControls(x)));

	[Fact]
	public void EventLogShowsTheEntryAndClearsTheLog()
	{
		WithLink(link =>
		{
			var frm = CForms.frmNMainteXmtrErrorLog;
			Open(frm, "Transmitter", "Event Log");
			var row = Rows(frm, " ");
			Assert.Equal(new[] { "12/08/25 09:41:07 Error - Sensor" }, row);
			Click(frm, "btnClear");
			Assert.Contains("Press OK to clear log.", app.AnswerMessageBox());
			Assert.Contains("Clear log is completed.", app.AnswerMessageBox());
			WaitIdle(frm);
			Assert.True(Sent(link, "write [1841] = 01"), "write [1841] = 01");
			Assert.Equal(1, app.OnUi(() => Ctl<ListView>(frm, "listView1").Items.Count));
		});
	}

	[Fact]
	public void UserChangeLogShowsTheEntry()
	{
		WithLink(link =>
		{
			var frm = CForms.frmNMainteXmtrEventLog;
			Open(frm, "Transmitter", "User Change Log");
			var row = Rows(frm, "|");
			Assert.Equal(new[] { "12/09/25|14:05:33|Mass Flow Rate Unit|kg/min|kg/h" }, row);

			// A random six-hex-digit suffix keeps runs from colliding on the same file in the
			// shared temp folder.
			string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "ChangeLog" + Guid.NewGuid().ToString("N").Substring(0, 6) + ".csv");
			Click(frm, "btnSave");
			AnswerSaveDialog(file);
			Assert.True(ProgramFixture.WaitFor(() => System.IO.File.Exists(file)), "log saved");
			// The file must match exactly: a header row, comma-separated fields in column order,
			// and CRLF after every line.
			Assert.Equal("Date,Time,Parameter,Previous Value,Current Value\r\n12/09/25,14:05:33,Mass Flow Rate Unit,kg/min,kg/h\r\n", System.IO.File.ReadAllText(file));
			System.IO.File.Delete(file);
		});
	}

	[Fact]
	public void TemperatureLogShowsTheEntryAndRestartsLogging()
	{
		WithLink(link =>
		{
			var frm = CForms.frmNMainteXmtrTempLog;
			Open(frm, "Transmitter", "Transmitter Temperature Log");
			var row = Rows(frm, " ");
			Assert.Equal(new[] { "12/08/25 00:00 41.5 18.2" }, row);
			Click(frm, "btnClear");
			Assert.Contains("restart logging transmitter temperature", app.AnswerMessageBox());
			WaitIdle(frm);
			Assert.True(Sent(link, "write [1971] = 01"), "write [1971] = 01");
		});
	}

	[Fact]
	public void TransmitterTemperatureShowsPresentMaximumMinimum()
	{
		WithLink(link =>
		{
			var frm = CForms.frmNMainteXmtrTemp;
			Open(frm, "Transmitter", "Transmitter Temperature");
			Assert.Equal("36.4", Text(frm, "lblPresent"));
			Assert.Equal("52.3", Text(frm, "lblMax"));
			Assert.Equal("-4.8", Text(frm, "lblMin"));
		});
	}

	[Fact]
	public void DeviceTimeAndDateWritesAndChecksItsEntry()
	{
		WithLink(link =>
		{
			var frm = CForms.frmNMainteXmtrHistory;
			Open(frm, "Transmitter", "Device Time and Date");
			Assert.Equal("09", Text(frm, "txtTimeHr"));
			Assert.Equal("15234", Text(frm, "lblOperatingTime"));
			// the form polls the clock while a button has the focus: editing stops it
			app.OnUi(() => Ctl<TextBox>(frm, "txtTimeHr").Focus());
			// The pause gives the focus change time to stop the clock poll, so a poll cannot
			// overwrite the hour entered next.
			System.Threading.Thread.Sleep(500);
			app.OnUi(() => Ctl<TextBox>(frm, "txtTimeHr").Text = "11");
			Click(frm, "btnOK");
			Assert.Contains("Press OK to apply", app.AnswerMessageBox());
			Assert.Contains("Configuration is updated.", app.AnswerMessageBox());
			WaitIdle(frm);
			// Hour 11 is written as the single byte 0B (11 = 0x0B).
			Assert.True(Sent(link, "write [2364] = 0B"), "write [2364] = 0B");
			Assert.Equal("11", Text(frm, "txtTimeHr"));

			// 25 lies outside the 0-23 hour range and must be rejected.
			app.OnUi(() => Ctl<TextBox>(frm, "txtTimeHr").Text = "25");
			Click(frm, "btnOK");
			Assert.Contains("Setting parameter error.", app.AnswerMessageBox());
		});
	}

	[Fact]
	public void RebootDeviceSendsCommand42()
	{
		WithLink(link =>
		{
			var frm = CForms.frmNMainteDeviceReset;
			Open(frm, "Reboot Device");
			Click(frm, "btnOK");
			Assert.Contains("Press OK to reboot device.", app.AnswerMessageBox());
			Assert.Contains("Reboot Device is completed.", app.AnswerMessageBox());
			// The trailing space stops the match from also accepting longer command numbers such
			// as 420.
			Assert.True(Sent(link, "RX cmd=42 "), "RX cmd=42 ");
		});
	}

	[Fact]
	public void MasterResetSendsTheChosenKind()
	{
		WithLink(link =>
		{
			var frm = CForms.frmNMainteMasterReset;
			Open(frm, "Master Reset");
			app.OnUi(() => Ctl<RadioButton>(frm, "rdoFactoryReset").Checked = true);
			Click(frm, "btnOK");
			Assert.Contains("Master reset (Factory settings).", app.AnswerMessageBox());
			Assert.Contains("Master reset (Factory settings) is completed.", app.AnswerMessageBox());
			// The factory-reset choice is expected as the value 02.
			Assert.True(Sent(link, "write [2091] = 02"), "write [2091] = 02");
		});
	}

	[Fact]
	public void SetPasswordWritesAndRejectsAnEmptyEntry()
	{
		WithLink(link =>
		{
			var frm = CForms.frmNMainteSetPassword;
			Open(frm, "Set Password");
			Assert.Equal("0000", Text(frm, "txtPasswordMaster"));
			app.OnUi(() => Ctl<TextBox>(frm, "txtPasswordMaster").Text = "1234");
			Click(frm, "btnOK");
			Assert.Contains("Press OK to apply", app.AnswerMessageBox());
			Assert.Contains("Configuration is updated.", app.AnswerMessageBox());
			WaitIdle(frm);
			Assert.True(Sent(link, "write [2383] = 04 D2"), "write [2383] = 04 D2");
			Assert.Equal("1234", Text(frm, "txtPasswordMaster"));

			app.OnUi(() => Ctl<TextBox>(frm, "txtPasswordMaster").Text = "");
			Click(frm, "btnOK");
			Assert.Contains("Setting parameter error.", app.AnswerMessageBox());
		});
	}

	[Fact]
	public void ConfigurationChangeCounterShowsAndResets()
	{
		WithLink(link =>
		{
			var frm = CForms.frmNMainteConfigChangeCnt;
			Open(frm, "Configuration Change Counter");
			// The label must show parameter 13 exactly as Convert.ToString renders it.
			Assert.Equal(Convert.ToString(CDrareVex.gobjParam[13]), Text(frm, "lblConfigChangeCnt"));
			Click(frm, "btnOK");
			Assert.Contains("reset the configuration change bit", app.AnswerMessageBox());
			Assert.Contains("configuration change bit reset is completed", app.AnswerMessageBox());
			Assert.True(Sent(link, "RX cmd=38 "), "RX cmd=38 ");
			// Only the write of [13] is checked here, not the value written.
			Assert.True(Sent(link, "write [13] = "), "write [13] = ");
		});
	}

	[Fact]
	public void SimulatedOutputsWritesTheMassFlowAndReadsItBack()
	{
		WithLink(link =>
		{
			var frm = CForms.frmNMainteTestMainte;
			Open(frm, "Simulated Outputs");
			Assert.Equal("1250.000", Text(frm, "txtMassInput"));
			Assert.Equal("0.9982", Text(frm, "txtDensInput"));
			Assert.Equal("kg/h", Text(frm, "lblMassInputUnit"));
			app.OnUi(() => Ctl<TextBox>(frm, "txtMassInput").Text = "1500");
			Click(frm, "btnOK");
			Assert.Contains("Press OK to apply", app.AnswerMessageBox());
			Assert.Contains("Configuration is updated.", app.AnswerMessageBox());
			WaitIdle(frm);
			// 1500 goes out as a big-endian IEEE single: 1500 = 1.46484375 × 2^10, exponent 137 =
			// 0x89, which gives 44 BB 80 00.
			Assert.True(Sent(link, "write [1943] = 44 BB 80 00 (read back as [1933])"), "write [1943] = 44 BB 80 00 (read back as [1933])");
			Assert.Equal("1500.000", Text(frm, "txtMassInput"));

			app.OnUi(() => Ctl<TextBox>(frm, "txtMassInput").Text = "");
			Click(frm, "btnOK");
			Assert.Contains("Setting parameter error.", app.AnswerMessageBox());
		});
	}

	[Fact]
	public void SimulatedOutputs2WritesThePhaseDifferenceAndReadsItBack()
	{
		WithLink(link =>
		{
			var frm = CForms.frmNMainteTestMainte4Service;
			Open(frm, "Simulated Outputs 2");
			Assert.Equal("12.3456", Text(frm, "_txtPhaseDiffInput"));
			Assert.Equal("183.250", Text(frm, "_txtDriveFreqInput"));
			app.OnUi(() => Ctl<TextBox>(frm, "_txtPhaseDiffInput").Text = "2.5");
			Click(frm, "_btnOK");
			Assert.Contains("Press OK to apply", app.AnswerMessageBox());
			Assert.Contains("Configuration is updated.", app.AnswerMessageBox());
			WaitIdle(frm);
			// 2.5 = 1.25 × 2^1 as an IEEE single is 40 20 00 00; the read-back shows four decimals
			// ("2.5000").
			Assert.True(Sent(link, "write [1912] = 40 20 00 00"), "write [1912] = 40 20 00 00");
			Assert.Equal("2.5000", Text(frm, "_txtPhaseDiffInput"));
		});
	}

	[Fact]
	public void MaintenanceModeEntersShowsTheDspValuesAndLeaves()
	{
		WithLink(link =>
		{
			var frm = CForms.frmNMainteDSPMainteMode;
			// Open cannot be used here because the form appears only after the confirmation box is
			// answered, and Open would wait for visibility first.
			app.ClickMenu("Maintenance", "Miantenance DSP", "Maintenance Mode");
			Assert.Contains("Press OK to switch to DSP maintenance mode.", app.AnswerMessageBox());
			WaitIdle(frm);
			// The DSP values arrive after the form goes idle, so the test waits for a label to
			// fill.
			Assert.True(ProgramFixture.WaitFor(() => Text(frm, "lblADch11") != ""), "DSP values");
			Assert.Equal("100.012", Text(frm, "lblResist0"));
			Assert.True(Sent(link, "write [2401] = 01"), "write [2401] = 01");
			Click(frm, "btnCancel");
			Assert.Contains("Switching to DSP normal mode is completed.", app.AnswerMessageBox());
			Assert.True(ProgramFixture.WaitFor(() => link.Transcript.Contains("write [2401] = 00")), "normal mode");
			Assert.False(app.OnUi(() => frm.Visible));
		});
	}

	[Fact]
	public void EepromTestWritesFourBlocksAndReadsThemBack()
	{
		WithLink(link =>
		{
			var frm = CForms.frmNMainteEEPROMTest;
			Open(frm, "EEPROM Test");
			app.OnUi(() => Ctl<RadioButton>(frm, "rdbWrite").PerformClick());
			// The {i:00} format gives the names txtWriteData00, txtWriteData16, txtWriteData32 and
			// txtWriteData48, one field per block.
			app.OnUi(() => { foreach (int i in new[] { 0, 16, 32, 48 }) Ctl<TextBox>(frm, $"txtWriteData{i:00}").Text = "12"; });
			Click(frm, "btnOK");
			Assert.Contains("Press OK to start of EEPROM R/W test.", app.AnswerMessageBox());
			Assert.Contains("EEPROM R/W test is completed.", app.AnswerMessageBox());
			// There must be exactly four writes, one per filled block.
			Assert.True(ProgramFixture.WaitFor(() => System.Text.RegularExpressions.Regex.Matches(link.Transcript, @"write \[5003\] = 12").Count == 4, 5000), "four blocks written");

			app.OnUi(() => Ctl<RadioButton>(frm, "rdbRead").PerformClick());
			Click(frm, "btnOK");
			Assert.Contains("Press OK to start of EEPROM R/W test.", app.AnswerMessageBox());
			Assert.Contains("EEPROM R/W test is completed.", app.AnswerMessageBox());
			Assert.Equal("12", Text(frm, "lblReadData00"));
			// The fourth block starts at 48, shown as four hex digits: 48 = 0x0030.
			Assert.Equal("0030", Text(frm, "lblReadAddress3"));

			// An empty read address must be rejected before anything is sent.
			app.OnUi(() => Ctl<TextBox>(frm, "txtReadAddress").Text = "");
			Click(frm, "btnOK");
			Assert.Contains("Setting parameter error.", app.AnswerMessageBox());
		});
	}

	// A reply with an error response code (here 7, write protect) ends the new forms' exchanges with the response-code message.
	[Theory]
	[InlineData("frmNMainteXmtrErrorLog", 178)]
	[InlineData("frmNMainteXmtrTempLog", 185)]
	[InlineData("frmNMainteXmtrTemp", 208)]
	[InlineData("frmNMainteDeviceReset", 42)]
	[InlineData("frmNMainteMasterReset", 209)]
	public void AnErrorResponseCodeShowsItsMessageAndEnablesTheForm(string strForm, byte ubytCmdNo)
	{
		app.AssertErrorResponseReleases(strForm, ubytCmdNo);
	}
}
