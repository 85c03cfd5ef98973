/*
 * Drives the program's Setup forms through their menus against an XmtrLink and checks two things:
 * what each form shows once its reads are done, and the writes that appear in the link's
 * Transcript. Job connects, opens the form through Open and runs the test's checks. It then closes
 * the form and disconnects even when a check fails, so each test starts and ends disconnected. The
 * form controls are private fields, so Field and Ctl reach them by reflection, and every control
 * access goes through app.OnUi or app.Post. Writes go through WriteAndWait, which answers the
 * confirmation and the completion message in the order the form raises them.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DrareVex;
using Xunit;

/// <summary>
/// xUnit runs the tests of one collection one at a time and hands them the same ProgramFixture,
/// which these tests need because they share the program's static forms and its connection.
/// </summary>
[Collection("Program")]
public class SetupOutputTests
{
	readonly ProgramFixture app;
	public SetupOutputTests(ProgramFixture app) { this.app = app; }

	// A form's private field, declared on the form's class or a base class.
	static object Field(Form f, string name)
	{
		// The loop has no end test. It walks from the form's own class up through its base types.
		// DeclaredOnly makes each GetField look at one level only, so a private field of a base
		// class is found at that class. A name found nowhere runs out of base types and throws a
		// NullReferenceException on the null Type.
		for (Type t = f.GetType(); ; t = t.BaseType)
		{
			var fi = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
			if (fi != null) return fi.GetValue(f);
		}
	}

	static T Ctl<T>(Form f, string name) where T : Control => (T)Field(f, name);

	/// <summary>
	/// Control arrays are stored as one field, so the field is cast to T[] and element i is taken;
	/// for example, acboUnit element 2 is the unit box the device-variable test uses.
	/// </summary>
	static T Ctl<T>(Form f, string name, int i) where T : Control => ((T[])Field(f, name))[i];

	// Opens a form through its menu item and waits until its reads are done (OK enabled again).
	Form Open(Func<Form> form, params string[] menu)
	{
		var click = app.ClickMenu(menu);
		Form f = null;
		// The predicate assigns f on each poll, so the form is fetched from CForms on the UI
		// thread. The wait also needs the menu-click task to be done. An enabled btnOK is the sign
		// that the form's reads finished; on failure the message reads, for example, "Setup >
		// Outputs > Pulse Output 1 read".
		Assert.True(ProgramFixture.WaitFor(() => click.IsCompleted && app.OnUi(() => (f = form()).Visible && Ctl<Button>(f, "btnOK").Enabled), 60000), string.Join(" > ", menu) + " read");
		return f;
	}

	// Runs a job against the stand-in and leaves the program disconnected with the form closed.
	void Job(Func<Form> form, Action<XmtrLink, Form> check, params string[] menu)
	{
		// Because the finally below sits inside the using block, the link is disposed only after
		// the program has disconnected from it.
		using (var link = new XmtrLink())
		{
			app.Connect();
			Form f = null;
			try
			{
				f = Open(form, menu);
				check(link, f);
			}
			finally
			{
				// CloseForm is reached by reflection because f is typed only as Form; null and
				// EventArgs.Empty fill the handler's sender and event-args parameters.
				if (f != null) app.OnUi(() => f.GetType().GetMethod("CloseForm").Invoke(f, new object[] { null, EventArgs.Empty }));
				app.Disconnect();
			}
		}
	}

	// Clicks OK, answers the confirmation and the completion message, and waits for the given write.
	void WriteAndWait(XmtrLink link, Form f, string write)
	{
		// Post is used rather than OnUi because the click raises a modal confirmation that would
		// block a call waiting on the UI thread; the next line answers that confirmation.
		app.Post(() => Ctl<Button>(f, "btnOK").PerformClick());
		app.AnswerMessageBox();
		Assert.True(ProgramFixture.WaitFor(() => link.Transcript.Contains(write), 60000), write + "\n" + link.Transcript);
		// The second message box is the completion message. When OK is enabled again afterwards,
		// the read back is done, so the caller's following asserts see values read from the link.
		app.AnswerMessageBox(60000);
		Assert.True(ProgramFixture.WaitFor(() => app.OnUi(() => Ctl<Button>(f, "btnOK").Enabled), 30000), "read back");
	}

	[Fact]
	public void DeviceVariablesShowAndWriteUnitsAndDamping()
	{
		Job(() => CForms.frmNSetupFldDevVar, (link, f) =>
		{
			// Element 2 of acboUnit and element 3 of atxtDamp go together; element 3's damping is
			// written to index 3553 and element 0's to index 3551.
			Assert.Equal("g/cm3", app.OnUi(() => Ctl<ComboBox>(f, "acboUnit", 2).Text));
			// The shown damping must match parameter 3553 to two decimal places.
			Assert.Equal(Convert.ToSingle(CDrareVex.gobjParam[3553]), float.Parse(app.OnUi(() => Ctl<TextBox>(f, "atxtDamp", 3).Text)), 2);
			app.OnUi(() => Ctl<ComboBox>(f, "acboUnit", 2).SelectedIndex = 3);
			app.OnUi(() => Ctl<TextBox>(f, "atxtDamp", 3).Text = "2.5");
			app.OnUi(() => Ctl<TextBox>(f, "atxtDamp", 0).Text = "1.2");
			// 2.5 as a big-endian IEEE 754 single is 40 20 00 00, and 1.2 rounds to 3F 99 99 9A.
			WriteAndWait(link, f, "write [3553] = 40 20 00 00");
			Assert.Contains("write [3533] = 5C", link.Transcript);
			Assert.Contains("write [3551] = 3F 99 99 9A", link.Transcript);
			// The read back shows damping with two decimals, so "1.2" comes back as "1.20", and
			// unit index 3 shows as "kg/m3".
			Assert.Equal("1.20", app.OnUi(() => Ctl<TextBox>(f, "atxtDamp", 0).Text));
			Assert.Equal("kg/m3", app.OnUi(() => Ctl<ComboBox>(f, "acboUnit", 2).Text));
			Assert.Equal("2.50", app.OnUi(() => Ctl<TextBox>(f, "atxtDamp", 3).Text));
		}, "Setup", "Device Variables");
	}

	[Fact]
	public void PulseOutput1ShowsAndWritesTheFrequencyFactor()
	{
		Job(() => CForms.frmNSetupOutputPulse1, (link, f) =>
		{
			Assert.Equal("1000.000", app.OnUi(() => Ctl<TextBox>(f, "txtFreqFactor").Text));
			Assert.Equal("kg/h", app.OnUi(() => Ctl<Label>(f, "lblRateFactorUnit").Text));
			app.OnUi(() => Ctl<TextBox>(f, "txtFreqFactor").Text = "1250");
			// 1250 as a big-endian single is 44 9C 40 00; the read back shows it with three
			// decimals.
			WriteAndWait(link, f, "write [1391] = 44 9C 40 00");
			Assert.Equal("1250.000", app.OnUi(() => Ctl<TextBox>(f, "txtFreqFactor").Text));
		}, "Setup", "Outputs", "Pulse Output 1");
	}

	[Fact]
	public void PulseOutput2ShowsAndWritesTheRateFactor()
	{
		Job(() => CForms.frmNSetupOutputPulse2, (link, f) =>
		{
			Assert.Equal("3000.000", app.OnUi(() => Ctl<TextBox>(f, "txtRateFactor").Text));
			Assert.Equal("l/h", app.OnUi(() => Ctl<Label>(f, "lblRateFactorUnit").Text));
			app.OnUi(() => Ctl<TextBox>(f, "txtRateFactor").Text = "2500");
			// 2500 encodes as 45 1C 40 00 and goes to index 1423, not to Pulse Output 1's index
			// 1391.
			WriteAndWait(link, f, "write [1423] = 45 1C 40 00");
			Assert.Equal("2500.000", app.OnUi(() => Ctl<TextBox>(f, "txtRateFactor").Text));
		}, "Setup", "Outputs", "Pulse Output 2");
	}

	[Fact]
	public void PulseOutputRejectsAnEmptyEntry()
	{
		Job(() => CForms.frmNSetupOutputPulse1, (link, f) =>
		{
			app.OnUi(() => Ctl<TextBox>(f, "txtFreqFactor").Text = "");
			app.Post(() => Ctl<Button>(f, "btnOK").PerformClick());
			// A non-null answer means a message box came up, and the empty entry kept index 1391
			// from being written at all.
			Assert.NotNull(app.AnswerMessageBox());
			Assert.DoesNotContain("write [1391]", link.Transcript);
		}, "Setup", "Outputs", "Pulse Output 1");
	}

	[Fact]
	public void AnalogOutput1ShowsTheRange()
	{
		Job(() => CForms.frmNSetupOutputAnalog1, (link, f) =>
		{
			Assert.Equal(20000.0, double.Parse(app.OnUi(() => Ctl<TextBox>(f, "txtPVRangeUpper").Text)));
			// Precision 0 compares the label with parameter 3544 after rounding both to whole
			// numbers.
			Assert.Equal(Convert.ToSingle(CDrareVex.gobjParam[3544]), float.Parse(app.OnUi(() => Ctl<Label>(f, "lblPVLimitUpper").Text)), 0);
			Assert.Equal("kg/h", app.OnUi(() => Ctl<Label>(f, "lblPVLimitUpperUnit").Text));
		}, "Setup", "Outputs", "Analog Output 1");
	}

	[Fact]
	public void AnalogOutput1WritesChannel0AndRejectsAnEmptyEntry()
	{
		Job(() => CForms.frmNSetupOutputAnalog1, (link, f) =>
		{
			app.OnUi(() => Ctl<TextBox>(f, "txtPVDamp").Text = "");
			app.Post(() => Ctl<Button>(f, "btnOK").PerformClick());
			Assert.NotNull(app.AnswerMessageBox());
			// One empty field stops the whole write, so not even the damping index appears in the
			// transcript.
			Assert.DoesNotContain("write [3637]", link.Transcript);
			app.OnUi(() => Ctl<TextBox>(f, "txtPVDamp").Text = "1.2");
			app.OnUi(() => Ctl<TextBox>(f, "txtPVRangeUpper").Text = "15000");
			app.OnUi(() => Ctl<TextBox>(f, "txtPVUpperRateLimit").Text = "104");
			// The same form then writes valid values: 1.2 to index 3637, 15000 (46 6A 60 00) to
			// index 3633, and 104 (42 D0 00 00) as the rate limit.
			WriteAndWait(link, f, "write [3637] = 3F 99 99 9A");
			Assert.Contains("write [3633] = 46 6A 60 00", link.Transcript);
			Assert.Equal(15000.0, double.Parse(app.OnUi(() => Ctl<TextBox>(f, "txtPVRangeUpper").Text)));
			// the rate limit goes out under selector 2 (command 186) and comes back on reopening (command 179)
			Assert.Contains("write [1793@2] = 42 D0 00 00", link.Transcript);
			app.OnUi(() => CForms.frmNSetupOutputAnalog1.CloseForm(null, EventArgs.Empty));
			// Assigning f here changes only the lambda's parameter; Job's finally closes the form
			// through its own variable, which holds what the first Open returned.
			f = Open(() => CForms.frmNSetupOutputAnalog1, "Setup", "Outputs", "Analog Output 1");
			Assert.Equal("104.0", app.OnUi(() => Ctl<TextBox>(f, "txtPVUpperRateLimit").Text));
		}, "Setup", "Outputs", "Analog Output 1");
	}

	[Fact]
	public void DisconnectClosesTheOpenSetupForms()
	{
		using (var link = new XmtrLink())
		{
			app.Connect();
			try
			{
				Open(() => CForms.frmNSetupFldDevVar, "Setup", "Device Variables");
				Open(() => CForms.frmNSetupOutputPulse2, "Setup", "Outputs", "Pulse Output 2");
			}
			finally
			{
				app.Disconnect();
			}
			// Checked after the finally, so after Disconnect has run.
			Assert.False(app.OnUi(() => CForms.frmNSetupFldDevVar.Visible || CForms.frmNSetupOutputPulse2.Visible));
		}
	}

	[Fact]
	public void AnalogOutput2WritesChannel1()
	{
		Job(() => CForms.frmNSetupOutputAnalog2, (link, f) =>
		{
			Assert.Equal(2.0, double.Parse(app.OnUi(() => Ctl<TextBox>(f, "txtSVRangeUpper").Text)));
			Assert.Equal(3.0, double.Parse(app.OnUi(() => Ctl<Label>(f, "lblSVLimitUpper").Text)));
			// channel 1 has its own range unit: that of density, the variable it is assigned to
			Assert.Equal("g/cm3", app.OnUi(() => Ctl<Label>(f, "lblSVRangeUpperUnit").Text));
			app.OnUi(() => Ctl<TextBox>(f, "txtSVRangeUpper").Text = "1.5");
			// Only the confirmation is answered here and no read back is awaited; Job's finally
			// then closes the form and disconnects.
			app.Post(() => Ctl<Button>(f, "btnOK").PerformClick());
			app.AnswerMessageBox();
			// 1.5 as a big-endian single is 3F C0 00 00, written to index 3634; channel 0's range
			// goes to index 3633.
			Assert.True(ProgramFixture.WaitFor(() => link.Transcript.Contains("write [3634] = 3F C0 00 00"), 60000), link.Transcript);
			Assert.Contains("write [634@1] = 5B", link.Transcript);
		}, "Setup", "Outputs", "Analog Output 2");
	}

	[Fact]
	public void HighLowAlarmAssignmentWritesIndex1723()
	{
		Job(() => CForms.frmNSetupHLAlarmAssign, (link, f) =>
		{
			// The read shows entry 0. Selecting entry 1 must write the single byte 01 to index
			// 1723.
			Assert.Equal(0, app.OnUi(() => Ctl<ComboBox>(f, "cboHLAlarmAssign").SelectedIndex));
			app.OnUi(() => Ctl<ComboBox>(f, "cboHLAlarmAssign").SelectedIndex = 1);
			WriteAndWait(link, f, "write [1723] = 01");
			Assert.Equal(1, app.OnUi(() => Ctl<ComboBox>(f, "cboHLAlarmAssign").SelectedIndex));
		}, "Setup", "High/Low Alarm", "Alarm Assignment");
	}

	[Theory]
	[InlineData("Analog/Pulse Assignment", "frmNSetupOutputAssign", "cboPVAssign")]
	[InlineData("Pulse Operation Mode", "frmNSetupOutputPulseOpeMode", "cboPulseOpeMode")]
	[InlineData("Status Output", "frmNSetupOutputStatus", "cboStatusOutputMode")]
	[InlineData("Error/Alarm Output Value", "frmNSetupOutputError", "cboErrorOutputAnalog")]
	[InlineData("Status Input", "frmNSetupStatusInput", "cboStatusInputMode")]
	public void OutputFormsShowTheStandInsSetting(string item, string form, string combo)
	{
		// The form is looked up by name as a public static field of CForms. Status Input sits
		// directly under Setup, the others under Setup > Outputs. A SelectedIndex of 0 or more
		// means the read picked an entry.
		Job(() => (Form)typeof(CForms).GetField(form).GetValue(null),
			(link, f) => Assert.True(app.OnUi(() => Ctl<ComboBox>(f, combo).SelectedIndex) >= 0, item),
			item == "Status Input" ? new[] { "Setup", item } : new[] { "Setup", "Outputs", item });
	}

	[Fact]
	public void HighLowAlarmParametersShowTheAlarmPoints()
	{
		Job(() => CForms.frmNSetupHLAlarmParam, (link, f) =>
		{
			Assert.Equal(5000.0, double.Parse(app.OnUi(() => Ctl<TextBox>(f, "txtHighAlarmPoint").Text)));
		}, "Setup", "High/Low Alarm", "Alarm Parameters");
	}
}
