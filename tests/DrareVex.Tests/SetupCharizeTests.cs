/*
 * Drives the running program's Setup menus through a ProgramFixture shared across the "Program"
 * collection, and checks each form against the traffic an XmtrLink records in its Transcript. Each
 * test opens a form by its menu path, waits for btnOK to enable and the transcript to stop
 * growing, then edits controls on the UI thread. It clicks OK, answers the message boxes that
 * follow, and searches the transcript after a saved position for the expected write. Most tests
 * then reopen the form to see the value read back. Each test connects inside try and disconnects
 * in finally, so a failed assertion still leaves the program disconnected for the next test.
 */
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
	/// <summary>
	/// xUnit hands every test in the "Program" collection this same fixture and runs those tests
	/// one after another, so program state carries over between tests.
	/// </summary>
	readonly ProgramFixture app;
	public SetupCharizeTests(ProgramFixture app) { this.app = app; }

	// Waits until the link has been quiet for a while (the form's commands are done).
	static void Quiet(XmtrLink link)
	{
		string last;
		// Each round reads the transcript, sleeps one second and reads it again; equal reads end
		// the wait. After 60 seconds it returns anyway, without failing, and the later assertions
		// then decide.
		var sw = Stopwatch.StartNew();
		do { last = Text(link); Thread.Sleep(1000); } while (Text(link) != last && sw.ElapsedMilliseconds < 60000);
	}

	static string Text(XmtrLink link) => link.Transcript;

	// The link data without the rows of some commands: the stand-in answers them with response code 64.
	static string LinkDataWithout(params int[] commands)
	{
		// Eight hex characters from the GUID's "N" format give each call its own directory, so
		// cases with different commands removed never share files.
		string dir = Path.Combine(Path.GetTempPath(), "linkdata" + Guid.NewGuid().ToString("N").Substring(0, 8));
		Directory.CreateDirectory(dir);
		// Every data file is copied, but only files whose names start with LinkTx or LinkRx lose
		// lines. A line is dropped when it starts with a listed number followed by a comma, so 231
		// removes "231,..." but keeps "2310,...".
		foreach (string file in Directory.GetFiles(Path.Combine(ProgramFixture.Root, "LinkData")))
			File.WriteAllLines(Path.Combine(dir, Path.GetFileName(file)), File.ReadAllLines(file)
				.Where(l => !(Path.GetFileName(file).StartsWith("LinkTx") || Path.GetFileName(file).StartsWith("LinkRx")) || !commands.Any(c => l.StartsWith(c + ","))));
		return dir;
	}

	// Opens a form through its menu item and waits for its reads.
	Form Open(XmtrLink link, Func<Form> form, params string[] menu)
	{
		// The form is fetched through the delegate on every check rather than held once, because
		// the main window can replace its forms (InitAllForm) and the delegate then finds the new
		// instance.
		var click = app.ClickMenu(menu);
		Assert.True(ProgramFixture.WaitFor(() => click.IsCompleted && app.OnUi(() => form() != null && form().Visible)), string.Join(" > ", menu));
		// An enabled btnOK is taken to mean the form's reads have finished. Find searches child
		// controls recursively, and indexing [0] throws when no control has that name.
		Assert.True(ProgramFixture.WaitFor(() => app.OnUi(() => form().Controls.Find("btnOK", true)[0].Enabled), 60000), "read done");
		Quiet(link);
		return app.OnUi(form);
	}

	string Get(Form f, string name) => app.OnUi(() => f.Controls.Find(name, true)[0].Text);

	/// <summary>
	/// Setting Text directly skips any key filtering on the box, which is how the refused-entry
	/// cases can put in a character such as "a".
	/// </summary>
	void Set(Form f, string name, string text) => app.OnUi(() => f.Controls.Find(name, true)[0].Text = text);

	/// <summary>
	/// The cast throws unless the named control is a ComboBox.
	/// </summary>
	void Select(Form f, string name, int index) => app.OnUi(() => ((ComboBox)f.Controls.Find(name, true)[0]).SelectedIndex = index);

	// Clicks OK and answers every message box (Yes/OK) until the link is quiet; returns the boxes' texts.
	List<string> Ok(XmtrLink link, Form f)
	{
		// The click is posted rather than awaited, so the test thread stays free to answer the
		// message boxes the click opens.
		app.Post(() => ((Button)f.Controls.Find("btnOK", true)[0]).PerformClick());
		var texts = new List<string>();
		var sw = Stopwatch.StartNew();
		while (sw.ElapsedMilliseconds < 90000)
		{
			// Each round waits up to 2.5 seconds for a box. An answered box restarts the round at
			// once, so a chain of boxes is handled. With no box, the loop ends once the transcript
			// stays unchanged over 1.5 seconds. Callers count the returned texts, for example
			// expecting exactly one box for a refused entry.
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
		// GetMethod(string) finds public methods only, so CloseForm must be public. It is invoked
		// with an event handler's (sender, args) pair.
		app.OnUi(() => { foreach (Form f in forms) f.GetType().GetMethod("CloseForm").Invoke(f, new object[] { null, EventArgs.Empty }); });
	}

	// Opens a form, changes one field, writes, and checks the form shows the new value from the write's answer and when opened again.
	void WriteComesBack(XmtrLink link, Func<Form> form, string[] menu, string name, Action<Form> change, string expected)
	{
		Form f = Open(link, form, menu);
		change(f);
		// Only transcript text written after this position is searched, so earlier traffic cannot
		// satisfy the assertion.
		int pos = link.Transcript.Length;
		Ok(link, f);
		Assert.Contains("   write [", link.Transcript.Substring(pos));
		// This first check sees the value the form took from the write's answer. The second, after
		// reopening, sees a fresh read.
		Assert.Equal(expected, Get(f, name));
		Close(f);
		f = Open(link, form, menu);
		Assert.Equal(expected, Get(f, name));
		Close(f);
	}

	static readonly string[] Chariz = { "Setup", "Characterize Sensor" };
	/// <summary>
	/// For example, M(Chariz, "Sensor Type") gives { "Setup", "Characterize Sensor", "Sensor Type"
	/// }. The shared group array is left unchanged.
	/// </summary>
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
				// Index 1 is written as 01 to [1501], and reopening shows "ST Series" in place of
				// "CN Series".
				Select(f, "cboSensorType", 1);
				int pos = link.Transcript.Length;
				Ok(link, f);
				Assert.Contains("write [1501] = 01", link.Transcript.Substring(pos));
				Close(f);
				f = Open(link, () => CForms.frmNSetupCharizeSensorType, M(Chariz, "Sensor Type"));
				Assert.Equal("ST Series", Get(f, "cboSensorType"));
				Close(f);

				WriteComesBack(link, () => CForms.frmNSetupCharizeFlow, M(Chariz, "Flow Param"), "txtSK20", g => Set(g, "txtSK20", "1870.000"), "1870.000");
				// The entry "0.999" comes back as "0.9990", because the form shows this field with
				// four decimals.
				WriteComesBack(link, () => CForms.frmNSetupCharizeDensityParam1, M(Chariz, "Density Param 1"), "txtDensHigh", g => Set(g, "txtDensHigh", "0.999"), "0.9990");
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

	[Fact]
	public void DeviceInformationShowsAndWritesTheDeviceID()
	{
		using (var link = new XmtrLink())
		{
			app.Connect();
			try
			{
				string[] menu = { "Setup", "Device Information" };
				Form f = Open(link, () => CForms.frmNSetupDevInfo, menu);
				Assert.Equal("654321", Get(f, "txtDeviceID"));
				// Tag and model are compared after trimming trailing spaces, so padding in the
				// field does not matter.
				Assert.Equal("FT-101", Get(f, "txtTag").TrimEnd());
				Assert.Equal("VMC050A", Get(f, "txtSensorModel").TrimEnd());
				Set(f, "txtDeviceID", "123456");
				Set(f, "txtTag", "FT-202");
				int pos = link.Transcript.Length;
				Ok(link, f);
				// The device ID is written with one command and read back with another, and the
				// transcript line names both.
				Assert.Contains("write [30] = 01 E2 40 (read back as [10])", link.Transcript.Substring(pos));
				Close(f);
				f = Open(link, () => CForms.frmNSetupDevInfo, menu);
				Assert.Equal("123456", Get(f, "txtDeviceID"));
				Assert.Equal("FT-202", Get(f, "txtTag").TrimEnd());
				Close(f);
			}
			finally
			{
				app.Disconnect();
			}
		}
	}

	static readonly string[] LCD = { "Setup", "LCD Display" };

	[Fact]
	public void LCDDisplayFormsShowAndWriteBack()
	{
		using (var link = new XmtrLink())
		{
			app.Connect();
			try
			{
				WriteComesBack(link, () => CForms.frmNSetupLCDVarPriority, M(LCD, "Scroll Sequence"), "txtLCDPriorityAna2", g => Set(g, "txtLCDPriorityAna2", "0"), "0");
				// Combo boxes are changed by index and checked by shown text: index 3 shows "5
				// sec" here.
				WriteComesBack(link, () => CForms.frmNSetupLCDRefreshLCD, M(LCD, "Refresh Rate"), "cboRefreshLCD", g => Select(g, "cboRefreshLCD", 3), "5 sec");
				WriteComesBack(link, () => CForms.frmNSetupLCDFont, M(LCD, "Character Size"), "cboLCDFont", g => Select(g, "cboLCDFont", 1), "Large");
				WriteComesBack(link, () => CForms.frmNSetupLCDDecimal, M(LCD, "Decimal Position"), "cboLCDDecimalMass", g => Select(g, "cboLCDDecimalMass", 3), "0.000");
				WriteComesBack(link, () => CForms.frmNSetupLCDBackLight, M(LCD, "Backlight Timeout"), "cboLCDBackLight", g => Select(g, "cboLCDBackLight", 4), "5 min");
				// Contrast: an entry above 63 is taken as 63
				WriteComesBack(link, () => CForms.frmNSetupLCDContrast, M(LCD, "Contrast"), "txtContrast", g => Set(g, "txtContrast", "70"), "63");
				// The whole transcript is searched here, which holds the clamped 63 as the byte
				// 3F.
				Assert.Contains("write [3430] = 3F", link.Transcript);
			}
			finally
			{
				app.Disconnect();
			}
		}
	}

	[Fact]
	public void InfraredSensorsShowAndWriteBack()
	{
		using (var link = new XmtrLink())
		{
			app.Connect();
			try
			{
				WriteComesBack(link, () => CForms.frmNSetupKey, new[] { "Setup", "Infrared Sensors" }, "txtSWRight", g => Set(g, "txtSWRight", "20"), "20");
				// An entry of 20 goes out as the byte 14.
				Assert.Contains("write [2433] = 14", link.Transcript);
			}
			finally
			{
				app.Disconnect();
			}
		}
	}

	[Fact]
	public void HartCommunicationWritesThePollingAddress()
	{
		using (var link = new XmtrLink())
		{
			app.Connect();
			try
			{
				string[] menu = { "Setup", "HART Communication" };
				Form f = Open(link, () => CForms.frmNSetupPollingAddress, menu);
				Assert.Equal("0", Get(f, "txtPollingAddress"));
				Assert.Equal("Enabled", Get(f, "cboLoopCurrentMode"));
				Set(f, "txtPollingAddress", "5");
				// Index 0 of the loop current mode reads back as "Disabled".
				Select(f, "cboLoopCurrentMode", 0);
				int pos = link.Transcript.Length;
				Ok(link, f);
				Assert.Contains("write [63] = 05 (read back as [61])", link.Transcript.Substring(pos));
				Close(f);
				f = Open(link, () => CForms.frmNSetupPollingAddress, menu);
				Assert.Equal("5", Get(f, "txtPollingAddress"));
				Assert.Equal("Disabled", Get(f, "cboLoopCurrentMode"));
				Close(f);
			}
			finally
			{
				app.Disconnect();
			}
		}
	}

	static string Ini(string file, string key) =>
		File.ReadAllLines(file).Select(l => l.Split(new[] { '=', ',' }, 2)).Where(p => p.Length == 2 && p[0].Trim() == key).Select(p => p[1].Trim()).FirstOrDefault();

	// Integrity Thresholds and Zero Threshold: enabled once a setting information file is read (as Load File reads it).
	[Fact]
	public void IntegrityAndZeroThresholdsSaveToTheSettingFile()
	{
		string file = Path.Combine(Path.GetTempPath(), "bench" + Guid.NewGuid().ToString("N").Substring(0, 8) + ".csv");
		using (var link = new XmtrLink())
		{
			app.Connect();
			try
			{
				var io = new CFileIO();
				// A known value is written to the file, and the parameter is then cleared. When
				// reading the file back restores 2.5 in the form, the value is known to have come
				// from the file, not from memory.
				CDrareVex.gobjParam[7106] = 2.5f;
				io.PutParameterInfoBench(file);
				CDrareVex.gobjParam[7106] = 0f;
				Assert.Equal(-1, io.GetParameterInfoBench(file));
				// The file path and read flag are set on the UI thread before InitAllForm, so the
				// renewed forms open with the threshold items enabled.
				app.OnUi(() => { CDrareVex.gstrBenchmarkFile = file; CDrareVex.gblnReadFileFlg = true; ProgramFixture.Main.InitAllForm(); });

				Form f = Open(link, () => CForms.frmNSetupCharizeIntegrity, M(Chariz, "Integrity Thresholds"));
				Assert.Equal(2.5f, Convert.ToSingle(Get(f, "txtAirFreq")));
				Assert.NotEqual("", Get(f, "lblDensValueUnit"));
				Set(f, "txtLPO", "2");
				// An entry of 2 is refused with one message, and the file must not then hold 2.
				Assert.Single(Ok(link, f));		// out of range: one message, nothing saved
				Assert.NotEqual("2", Ini(file, "LPOThreshold"));
				Set(f, "txtLPO", "0.5");
				Set(f, "txtDriveGain", "12");
				Ok(link, f);
				Assert.Equal("0.5", Ini(file, "LPOThreshold"));
				Assert.Equal("12", Ini(file, "DriveGainThreshold"));
				Close(f);

				f = Open(link, () => CForms.frmNSetupCharizeZeroThreshold, M(Chariz, "Zero Threshold"));
				Set(f, "txtZeroParameter", "");
				Assert.Contains("The file is being used.", Assert.Single(Ok(link, f)));	// an empty threshold: one message, nothing saved
				Set(f, "txtZeroParameter", "0.25");
				Ok(link, f);
				Assert.Equal("0.25", Ini(file, "ZeroParameter"));
				Close(f);

				// The globals are cleared before the file is read again, so values of 0.5 and 0.25
				// afterwards prove the saves reached the file.
				CDrareVex.gobjParam[7116] = 0f;
				CDrareVex.gasngAutoZeroParameter = 0f;
				Assert.Equal(-1, io.GetParameterInfoBench(file));
				Assert.Equal(0.5f, Convert.ToSingle(CDrareVex.gobjParam[7116]));
				Assert.Equal(0.25f, CDrareVex.gasngAutoZeroParameter);
				f = Open(link, () => CForms.frmNSetupCharizeIntegrity, M(Chariz, "Integrity Thresholds"));
				// Trimming zeros and then the dot lets "12.000" and "12" both compare equal to
				// "12".
				Assert.Equal("12", Get(f, "txtDriveGain").TrimEnd('0').TrimEnd('.'));
				Close(f);
			}
			finally
			{
				app.Disconnect();
				// The temporary setting file is deleted even when an assertion fails.
				File.Delete(file);
			}
		}
	}

	// An empty entry, or a scroll sequence number out of range or repeated, is refused with a message and nothing is written.
	[Fact]
	public void EmptyOrOutOfRangeEntryIsRefused()
	{
		using (var link = new XmtrLink())
		{
			app.Connect();
			try
			{
				Func<Form> scroll = () => CForms.frmNSetupLCDVarPriority;
				var cases = new[] {
					(Form: (Func<Form>)(() => CForms.frmNSetupCharizeFlow), Menu: M(Chariz, "Flow Param"), Name: "txtSK20", Entry: ""),
					(Form: (Func<Form>)(() => CForms.frmNSetupCharizeOther), Menu: M(Chariz, "Other"), Name: "txtSKg1", Entry: ""),
					(Form: (Func<Form>)(() => CForms.frmNSetupPollingAddress), Menu: new[] { "Setup", "HART Communication" }, Name: "txtPollingAddress", Entry: ""),
					(Form: scroll, Menu: M(LCD, "Scroll Sequence"), Name: "txtLCDPriorityMass", Entry: "11"),
					(Form: scroll, Menu: M(LCD, "Scroll Sequence"), Name: "txtLCDPriorityMass", Entry: "2"),
					(Form: scroll, Menu: M(LCD, "Scroll Sequence"), Name: "txtLCDPriorityMass", Entry: "a"),	// pasted past the key filter
				};
				foreach (var c in cases)
				{
					Form f = Open(link, c.Form, c.Menu);
					Set(f, c.Name, c.Entry);
					int pos = link.Transcript.Length;
					// Each case must give exactly one message and no write after the click.
					Assert.Single(Ok(link, f));
					Assert.DoesNotContain("write [", link.Transcript.Substring(pos));
					Close(f);
				}
			}
			finally
			{
				app.Disconnect();
			}
		}
	}

	// A write the transmitter answers with an error response code shows that code's message.
	[Fact]
	public void ResponseCodeErrorIsShown()
	{
		// The link data lacks command 231's rows, so the Infrared Sensors write gets response code
		// 64.
		using (var link = new XmtrLink(0, LinkDataWithout(231)))
		{
			app.Connect();
			try
			{
				Form f = Open(link, () => CForms.frmNSetupKey, new[] { "Setup", "Infrared Sensors" });
				Set(f, "txtSWLeft", "10");
				var texts = Ok(link, f);
				Assert.Contains("TX cmd=231 rc=64", link.Transcript);
				Assert.Contains(texts, t => t.Contains("Command not implemented"));
				// After the failed write, btnOK is enabled again, so the form stays usable.
				Assert.True(app.OnUi(() => f.Controls.Find("btnOK", true)[0].Enabled));
				Close(f);
			}
			finally
			{
				app.Disconnect();
			}
		}
	}
}
