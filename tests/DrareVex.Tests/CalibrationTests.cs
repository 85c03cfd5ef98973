/*
 * Drives each Diagnostic/Service > Calibration menu item through the program shared by the
 * "Program" collection, then checks the labels the forms fill and the transcript of the link. Most
 * tests go through WithForm, which creates a link, connects, opens the item's form with Open and
 * runs the body. Its finally block closes the form and disconnects, so a failing assertion still
 * leaves the program disconnected for the next test. Click waits for a button to be enabled, posts
 * the press so that modal boxes can be answered from the test thread, and collects the box texts.
 * The zero fingerprint tests instead load a written setting file through LoadSettingFile, whose
 * flags decide which menu items InitAllForm enables.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DrareVex;
using Xunit;

/// <summary>
/// Shares one ProgramFixture with the other classes of the collection, so xUnit runs them one after
/// another rather than in parallel against the same program.
/// </summary>
[Collection("Program")]
public class CalibrationTests
{
	readonly ProgramFixture app;
	public CalibrationTests(ProgramFixture app) { this.app = app; }

	static T Field<T>(Form f, string name) => ProgramFixture.Field<T>(f, name);

	/// <summary>
	/// The read runs on the UI thread because WinForms controls belong to the thread that created
	/// them.
	/// </summary>
	string Text(Form f, string name) => app.OnUi(() => Field<Control>(f, name).Text);

	// Opens Diagnostic/Service > Calibration > item and waits for its form.
	Form Open(string item, Func<Form> form)
	{
		// Two conditions must hold before the form is returned: the menu click has completed and
		// the form reads as visible on the UI thread. The item name becomes the failure message.
		var click = app.ClickMenu("Diagnostic/Service", "Calibration", item);
		Assert.True(ProgramFixture.WaitFor(() => click.IsCompleted && app.OnUi(() => form().Visible)), item);
		return app.OnUi(form);
	}

	// Clicks a button of the form and answers the message boxes that follow; returns their texts.
	string Click(Form f, string button, int boxes)
	{
		// A click on a disabled button does nothing, so the test first waits until the button is
		// enabled.
		Assert.True(ProgramFixture.WaitFor(() => app.OnUi(() => Field<Button>(f, button).Enabled)), button + " enabled");
		// The click is posted rather than run with OnUi, because it may open a modal box and a
		// blocking call would then not return until the box closed.
		app.Post(() => Field<Button>(f, button).PerformClick());
		string texts = "";
		// Each answered box adds its text and a newline, so with boxes = 2 the result looks like
		// "first\nsecond\n". Callers check it with Contains and do not care which box held the
		// text.
		for (int i = 0; i < boxes; i++) texts += app.AnswerMessageBox() + "\n";
		return texts;
	}

	// Closes the form with its Close/Cancel button, then disconnects.
	void Finish(Form f)
	{
		// f is null when Open failed before returning, and a hidden form needs no Cancel. In
		// either case the disconnect still runs.
		if (f != null && app.OnUi(() => f.Visible)) app.OnUi(() => Field<Button>(f, "btnCancel").PerformClick());
		app.Disconnect();
	}

	// Runs body connected to the stand-in with the form of item open.
	void WithForm(string item, Func<Form> form, Action<XmtrLink, Form> body)
	{
		// The link is created before Connect and disposed after Disconnect, so it spans the whole
		// session.
		using (var link = new XmtrLink())
		{
			app.Connect();
			Form f = null;
			try
			{
				f = Open(item, form);
				body(link, f);
			}
			finally
			{
				// This runs in finally so that a failed assertion inside body still closes the
				// form and disconnects, keeping the shared program usable by later tests.
				Finish(f);
			}
		}
	}

	[Fact]
	public void AutoZeroRunsAndShowsTheStatistics()
	{
		WithForm("Auto Zero", () => CForms.frmNServiceCalAutoZero, (link, f) =>
		{
			// Two boxes are answered, and the completion message must be among their texts.
			string msgs = Click(f, "btnOK", 2);
			Assert.Contains("Calibration is completed", msgs);
			Assert.True(ProgramFixture.WaitFor(() => Text(f, "lblDriveOMean") != ""), "statistics shown");
			// command 160 answers each statistic code with its own value and unit
			Assert.Equal("0.8425", Text(f, "lblPhaseDMean"));
			Assert.Equal("142.362", Text(f, "lblDriveFMax"));
			Assert.Equal("Hz", Text(f, "lblDriveFMeanUnit"));
			Assert.Equal("24.71", Text(f, "lblTempMin"));
			Assert.Equal("0.2531", Text(f, "lblLPOMax"));
			Assert.Equal("0.2479", Text(f, "lblRPOMin"));
			Assert.Equal("2.315", Text(f, "lblDriveOMean"));
			Assert.Equal("V", Text(f, "lblDriveOMeanUnit"));
			Assert.Contains("RX cmd=43", link.Transcript);
		});
	}

	[Fact]
	public void DensityAirWritesTheReadCoefficientsBack()
	{
		WithForm("Density (Air)", () => CForms.frmNServiceCalDensityLow, (link, f) =>
		{
			// The completion message comes first. The write to parameter 2154 is then waited for,
			// because it can reach the transcript after the boxes have closed.
			Assert.Contains("Calibration is completed", Click(f, "btnOK", 2));
			Assert.True(ProgramFixture.WaitFor(() => link.Transcript.Contains("write [2154] = 3F 80 00 00")), "cmd 216 written");
			Assert.Contains("write [2531] = 09 FB F1", link.Transcript);
		});
	}

	[Fact]
	public void DensityLiquidChecksAndWritesTheEnteredDensity()
	{
		WithForm("Density (Liquid)", () => CForms.frmNServiceCalDensity, (link, f) =>
		{
			// The form first shows the density it read. It is compared as a number rounded to four
			// decimal places, so formatting such as trailing zeros does not matter.
			Assert.True(ProgramFixture.WaitFor(() => Text(f, "txtCalDensHigh") != ""), "density shown");
			Assert.Equal(0.9982, Convert.ToDouble(Text(f, "txtCalDensHigh")), 4);
			// An empty entry and a non-number are each refused with one box. Afterwards no command
			// 210 may appear in the transcript for either.
			foreach (string entry in new[] { "", "abc" })
			{
				app.OnUi(() => Field<TextBox>(f, "txtCalDensHigh").Text = entry);
				Assert.Contains("Setting parameter error", Click(f, "btnOK", 1));
			}
			Assert.DoesNotContain("cmd=210", link.Transcript);
			// A valid entry then goes through with two boxes, and the write to parameter 2101 is
			// checked.
			app.OnUi(() => Field<TextBox>(f, "txtCalDensHigh").Text = "1.0005");
			Assert.Contains("Calibration is completed", Click(f, "btnOK", 2));
			Assert.Contains("write [2101] = 3F 80 10 62", link.Transcript);
		});
	}

	[Fact]
	public void TemperatureCalShowsTheValuesAndStarts()
	{
		WithForm("Temperature Cal", () => CForms.frmNServiceCalTemp, (link, f) =>
		{
			Assert.True(ProgramFixture.WaitFor(() => Text(f, "lblAdjLowTemp") != ""), "values shown");
			Assert.Equal("20.00", Text(f, "lblAdjLowTemp"));
			Assert.Equal("80.21", Text(f, "lblAdjHighTempInner"));
			Assert.Contains("Calibration is completed", Click(f, "btnOK", 2));
			Assert.Contains("write [2511] = 09 FB F1", link.Transcript);
		});
	}

	[Fact]
	public void SensorStabCheckStartsOnlyWhenConfirmed()
	{
		WithForm("Sensor Stab Check", () => CForms.frmNServiceCalStabCheck, (link, f) =>
		{
			// The first box is answered No. After a 1.5 s pause no command 253 may be in the
			// transcript, which gives a start, had one happened, time to show up.
			Assert.True(ProgramFixture.WaitFor(() => app.OnUi(() => Field<Button>(f, "btnOK").Enabled)), "OK enabled");
			app.Post(() => Field<Button>(f, "btnOK").PerformClick());
			Assert.Contains("Press OK", app.AnswerMessageBox(blnYes: false));
			System.Threading.Thread.Sleep(1500);
			Assert.DoesNotContain("cmd=253", link.Transcript);
			// This time the box is answered with the default, and the check runs to its completion
			// message.
			Assert.Contains("Sensor stability check is completed", Click(f, "btnOK", 2));
			Assert.Contains("write [2531] = 09 FB F1", link.Transcript);
		});
	}

	[Fact]
	public void KeyVolumeCalAdjustsBothKeys()
	{
		WithForm("Key volume cal", () => CForms.frmNServiceCalKeyVolume, (link, f) =>
		{
			// The form has finished loading once the left volume label reads 16.
			Assert.True(ProgramFixture.WaitFor(() => Text(f, "lblSWLeft") == "16"), "volume shown");
			string msgs = Click(f, "btnOK", 3);
			Assert.Contains("Calibration is completed", msgs);
			string t = link.Transcript;
			// IndexOf compares positions in the transcript, so the left write (01) must come
			// before the right write (02), with the ending write of 00 anywhere.
			Assert.True(t.IndexOf("write [2431] = 01") < t.IndexOf("write [2431] = 02") && t.Contains("write [2431] = 00"), "left, right, end");
			Assert.Contains("RX cmd=247", t);
		});
	}

	// Reads a setting information file as Load File does: the file is written first, read back, InitAllForm applies it.
	string LoadSettingFile(bool factory, bool field)
	{
		// An eight-character random suffix, such as bench1a2b3c4d.csv in the temp folder, keeps
		// runs from sharing a file.
		string file = Path.Combine(Path.GetTempPath(), "bench" + Guid.NewGuid().ToString("N").Substring(0, 8) + ".csv");
		CDrareVex.gblnAutoZeroFingerprintFactoryFlg = factory;
		CDrareVex.gblnAutoZeroFingerprintFieldFlg = field;
		CDrareVex.gastrAutoZeroFingerprintFactoryDate = CDrareVex.gastrAutoZeroFingerprintFieldDate = "2026/01/01_00:00";
		new CFileIO().PutParameterInfoBench(file);
		// Both flags are set to !factory before the read. For the calls here, where both flags are
		// equal, the checks below then fail unless GetParameterInfoBench restores the flags from
		// the file.
		CDrareVex.gblnAutoZeroFingerprintFactoryFlg = CDrareVex.gblnAutoZeroFingerprintFieldFlg = !factory;
		// -1 is the result this test requires from a good read.
		Assert.Equal(-1, new CFileIO().GetParameterInfoBench(file));
		Assert.Equal(factory, CDrareVex.gblnAutoZeroFingerprintFactoryFlg);
		Assert.Equal(field, CDrareVex.gblnAutoZeroFingerprintFieldFlg);
		// Pointing the program at the file and raising the read flag makes InitAllForm apply it,
		// and that changes which calibration items are enabled.
		CDrareVex.gstrBenchmarkFile = file;
		CDrareVex.gblnReadFileFlg = true;
		app.OnUi(() => ProgramFixture.Main.InitAllForm());
		return file;
	}

	/// <summary>
	/// Walks the menu by item text: Diagnostic/Service, then Calibration, then item. First throws
	/// if any text is missing, which fails the test.
	/// </summary>
	bool Enabled(string item) => app.OnUi(() => ProgramFixture.Main.MainMenuStrip.Items.OfType<ToolStripMenuItem>().First(i => i.Text == "Diagnostic/Service")
		.DropDownItems.OfType<ToolStripMenuItem>().First(i => i.Text == "Calibration").DropDownItems.OfType<ToolStripMenuItem>().First(i => i.Text == item).Enabled);

	/// <summary>
	/// Works like WithForm, but loads a setting file instead of opening a form. The body opens
	/// forms itself.
	/// </summary>
	void WithFile(bool factory, bool field, Action<XmtrLink, string> body)
	{
		using (var link = new XmtrLink())
		{
			app.Connect();
			try
			{
				body(link, LoadSettingFile(factory, field));
			}
			finally
			{
				// ToList copies the visible MDI children before their Cancel buttons are clicked,
				// since closing forms changes Application.OpenForms while it is being enumerated.
				app.OnUi(() => { foreach (var f in Application.OpenForms.Cast<Form>().Where(x => x.Visible && x.MdiParent != null).ToList()) Field<Button>(f, "btnCancel").PerformClick(); });
				app.Disconnect();
			}
		}
	}

	[Fact]
	public void ZeroFingerprintItemsFollowTheSettingFile()
	{
		using (var link = new XmtrLink())
		{
			app.Connect();
			try
			{
				// With no setting file applied, none of the three listed items may be enabled.
				app.OnUi(() => ProgramFixture.Main.InitAllForm());
				Assert.False(Enabled("Auto Zero Fingerprint (Factory)") || Enabled("Auto Zero Verification") || Enabled("Auto Zero Calibration"));
				// A file with both fingerprint flags false enables both fingerprint items and
				// leaves verification and calibration disabled.
				LoadSettingFile(false, false);
				Assert.True(Enabled("Auto Zero Fingerprint (Factory)") && Enabled("Auto Zero Fingerprint (Field)"));
				Assert.False(Enabled("Auto Zero Verification") || Enabled("Auto Zero Calibration"));
				// With both flags true the enabled items swap: the fingerprint items are disabled,
				// and verification and calibration are enabled.
				LoadSettingFile(true, true);
				Assert.False(Enabled("Auto Zero Fingerprint (Factory)") || Enabled("Auto Zero Fingerprint (Field)"));
				Assert.True(Enabled("Auto Zero Verification") && Enabled("Auto Zero Calibration"));
			}
			finally
			{
				app.Disconnect();
			}
		}
	}

	[Theory]
	[InlineData("Auto Zero Fingerprint (Factory)", "lblFactoryZeroFactor", "FactoryZeroFactor=0.0125")]
	[InlineData("Auto Zero Fingerprint (Field)", "lblFieldZeroFactor", "FieldZeroFactor=0.0125")]
	public void ZeroFingerprintGoesToTheSettingFile(string item, string label, string saved)
	{
		// Starts from a file with neither fingerprint taken, which is the state where both
		// fingerprint items are enabled.
		WithFile(false, false, (link, file) =>
		{
			Assert.True(Enabled(item));
			var f = Open(item, () => item.Contains("Factory") ? (Form)CForms.frmNServiceCalAutoZeroFingerprintFactory : CForms.frmNServiceCalAutoZeroFingerprintField);
			Assert.Contains("Calibration is completed", Click(f, "btnOK", 4));
			Assert.Equal("0.0125", Text(f, label));
			Assert.Contains(saved, File.ReadAllText(file));
			// Counts the transcript lines starting with RX cmd=43. Because each test makes its own
			// link, exactly three must come from this fingerprint run.
			Assert.Equal(3, link.Transcript.Split('\n').Count(l => l.StartsWith("RX cmd=43")));
		});
	}

	[Theory]
	[InlineData("Auto Zero Verification", "btnSaveasVerification", "VerificationZeroFactorAsLeft1=0.0125")]
	[InlineData("Auto Zero Calibration", "btnSaveasCalibration", "CalibrationZeroFactorAsLeft1=0.0125")]
	public void ZeroCheckGoesToTheSettingFile(string item, string save, string saved)
	{
		// Both flags are true, so verification and calibration are the enabled items.
		WithFile(true, true, (link, file) =>
		{
			Assert.True(Enabled(item));
			var f = Open(item, () => item.Contains("Verification") ? (Form)CForms.frmNServiceCalAutoZeroVerification : CForms.frmNServiceCalAutoZeroCalibration);
			Assert.Contains("Calibration is completed", Click(f, "btnOK", 4));
			Assert.Equal("0.0125", Text(f, "lblProposedZeroFactor"));
			Assert.Contains("write [1892] = 3C 4C CC CD", link.Transcript);
			// The save answers one box. The file is then polled until it holds the saved line, and
			// on failure its text becomes the message.
			Click(f, save, 1);
			Assert.True(ProgramFixture.WaitFor(() => File.ReadAllText(file).Contains(saved)), File.ReadAllText(file));
		});
	}
}
