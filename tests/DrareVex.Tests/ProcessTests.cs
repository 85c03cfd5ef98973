using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DrareVex;
using Xunit;

// Process Variables: device variables 1/2, charts and data logging, write protect, DSP parameter/status.
[Collection("Program")]
public class ProcessTests
{
	/// <summary>
	/// Given by xUnit from the collection fixture, so every test here works on the same running
	/// program and its UI thread.
	/// </summary>
	readonly ProgramFixture app;
	public ProcessTests(ProgramFixture app) { this.app = app; }

	/// <summary>
	/// Reads a named instance field, public or not, through reflection, which is how the forms'
	/// designer controls are reached from outside.
	/// </summary>
	static object Field(object o, string name) =>
		ProgramFixture.Field<object>(o, name);

	/// <summary>
	/// Reads the text through Invoke on the UI thread, because the control belongs to that thread's
	/// message loop.
	/// </summary>
	string Text(Form f, string control) => app.OnUi(() => ((Control)Field(f, control)).Text);

	// Waits until the form's control shows text, and gives it.
	string Shown(Form f, string control)
	{
		// An empty text means the form's reply has not arrived yet; WaitFor polls every 50 ms for
		// up to 20 s before this assertion fails.
		Assert.True(ProgramFixture.WaitFor(() => Text(f, control) != ""), control + " shown");
		return Text(f, control);
	}

	// Answers Mono's save dialog with a file name.
	void AnswerSaveDialog(string path)
	{
		// The save dialog is modal, so it only exists while the posted menu click is blocked in
		// ShowDialog. It is found by its type name among the visible open forms.
		Assert.True(ProgramFixture.WaitFor(() => app.OnUi(() => Application.OpenForms.Cast<Form>().Any(f => f.GetType().Name.Contains("DialogForm") && f.Visible))), "save dialog");
		app.OnUi(() =>
		{
			Form dlg = Application.OpenForms.Cast<Form>().First(f => f.GetType().Name.Contains("DialogForm") && f.Visible);
			var all = Descendants(dlg).ToList();
			// The editable file-name box is the first control whose exact type is ComboBox with
			// DropDown style; subclasses are skipped by the type check.
			ComboBox name = all.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
			name.Text = path;
			// Strips "&" so a mnemonic marker in the caption does not stop the match on "Save".
			all.OfType<Button>().First(b => b.Text.Replace("&", "") == "Save").PerformClick();
		});
	}

	/// <summary>
	/// Depth-first preorder: each child comes before its own descendants, so nested panels of the
	/// dialog are searched too.
	/// </summary>
	static System.Collections.Generic.IEnumerable<Control> Descendants(Control c) =>
		c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Descendants(x)));

	[Fact]
	public void DeviceVariables1ShowsEachVariableUnderItsLabelAndReadsAgain()
	{
		using (var link = new XmtrLink())
		{
			app.Connect();
			try
			{
				// Baseline count of command 9 receipts taken before the form opens, so the later
				// check sees only reads made by this form.
				int reads = link.Transcript.Split('\n').Count(l => l.StartsWith("RX cmd=9 "));
				// The form object comes from CForms before the menu shows it, so its labels can be
				// polled as soon as it fills.
				var f = CForms.frmNProcessViewFldDevVars;
				app.ClickMenu("Process Variables", "Device Variables 1");
				Assert.Contains("1250.5", Shown(f, "lblMassFlow"));
				// Read without waiting, on the expectation that the same reply that filled the
				// mass flow label also filled this one.
				Assert.Contains("0.998", Text(f, "lblDens"));
				Assert.Contains("1252.7", Text(f, "lblVolFlow"));
				Assert.Contains("21.5", Text(f, "lblTempInner"));
				// totals from the counts and pulse weights [6303]/[6304] (operation mode 0)
				Assert.Contains("1234.56", Shown(f, "lblForwardTotal1"));
				Assert.Contains("123456", Text(f, "lblForwardCount1"));
				Assert.Contains("1.2", Shown(f, "lblReverseTotal1"));
				// Two more command 9 receipts past the baseline show that the form keeps polling
				// rather than reading once.
				Assert.True(ProgramFixture.WaitFor(() => link.Transcript.Split('\n').Count(l => l.StartsWith("RX cmd=9 ")) >= reads + 2), "read again");
				// Closes through the form's own handler; the next line then checks that the close
				// hid it.
				app.OnUi(() => f.CloseForm(null, EventArgs.Empty));
				Assert.False(app.OnUi(() => f.Visible));
			}
			finally
			{
				// Runs even when an assertion fails, so the next test on this shared program
				// starts disconnected.
				app.Disconnect();
			}
		}
	}

	[Fact]
	public void DeviceVariables2ShowsDriveAndTemperatures()
	{
		using (var link = new XmtrLink())
		{
			app.Connect();
			try
			{
				var f = CForms.frmNProcessViewFldDevVars4Service;
				app.ClickMenu("Process Variables", "Device Variables 2");
				// Waits on the first and last labels; the others are then read directly on the
				// assumption that they came in the same answers.
				string lpo = Shown(f, "lblLPOAmp");
				Shown(f, "lblTempInner");
				// command 130 answers each variable code asked with that variable's own value and unit
				Assert.Equal("0.2513", lpo);
				Assert.Equal("0.2498", Text(f, "lblRPOAmp"));
				Assert.Equal("142.350", Text(f, "lblDriveFreq"));
				Assert.Equal("2.315", Text(f, "lblDriveOutput"));
				Assert.Equal("0.8425", Text(f, "lblPhaseDiff"));
				Assert.Equal("24.80", Text(f, "lblTempInner"));
				Assert.Equal("deg C", Text(f, "lblTempInnerUnit"));
				Assert.Equal("23.90", Text(f, "lblTempOuter"));
				Assert.Equal("deg C", Text(f, "lblTempOuterUnit"));
				Assert.Equal("0.9975", Text(f, "lblRawDens"));
				Assert.Equal("g/cm3", Text(f, "lblRawDensUnit"));
				app.OnUi(() => f.CloseForm(null, EventArgs.Empty));
			}
			finally
			{
				app.Disconnect();
			}
		}
	}

	[Fact]
	public void ChartsDrawAndARecordingWritesTheValues()
	{
		// The first 8 hex digits of a new GUID give a temp file name unique to this run; the
		// finally block deletes the file.
		string file = Path.Combine(Path.GetTempPath(), "chart" + Guid.NewGuid().ToString("N").Substring(0, 8) + ".csv");
		using (var link = new XmtrLink())
		{
			app.Connect();
			try
			{
				// "Active" switches chart mode on and shows the tlbChartRecord toolbar. Clicking
				// it again at the end closes the open charts.
				app.ClickMenu("Process Variables", "Charts and Data Logging", "Active");
				Assert.True(ProgramFixture.WaitFor(() => app.OnUi(() => ((ToolStrip)Field(ProgramFixture.Main, "tlbChartRecord")).Visible)), "toolbar");
				app.ClickMenu("Process Variables", "Charts and Data Logging", "Chart", "Mass Flow Rate");
				var chart = CForms.frmNProcessChartMassFlow;
				Assert.True(ProgramFixture.WaitFor(() => app.OnUi(() => chart.Visible)), "mass flow chart");
				var info = (CChartInfo)Field(chart, "CmChartInfo");
				// ulngDrawCnt counts draws, so the first sample asngRawVal[0, 0] is only read once
				// it reaches 1. Up to 30 s is allowed, and the value is compared to one decimal
				// place.
				Assert.True(ProgramFixture.WaitFor(() => app.OnUi(() => info.ulngDrawCnt) >= 1, 30000), "drawn");
				Assert.Equal(1250.5f, app.OnUi(() => info.asngRawVal[0, 0]), 1);
				Assert.Contains("Current: 1250.5", app.OnUi(() => ((ToolStripStatusLabel)Field(chart, "slbVariable")).Text));
				// The scale only takes effect through OK; sngYScaleMax then reads 2000.
				app.OnUi(() => { ((TextBox)Field(chart, "txtYScaleMax")).Text = "2000"; ((TextBox)Field(chart, "txtYScaleMin")).Text = "0"; ((Button)Field(chart, "btnOK")).PerformClick(); });
				Assert.Equal(2000f, app.OnUi(() => info.sngYScaleMax));
				app.ClickMenu("Process Variables", "Charts and Data Logging", "Recording", "Start");
				// ClickMenu posts the click, so this can answer the dialog while the Start handler
				// is still inside it.
				AnswerSaveDialog(file);
				Assert.True(ProgramFixture.WaitFor(() => app.OnUi(() => ((ToolStripButton)Field(ProgramFixture.Main, "tbtRecordStart")).Checked)), "recording");
				Assert.True(ProgramFixture.WaitFor(() => { try { return new FileInfo(file).Length > 0 || true; } catch { return false; } }), "file");
				// ResetChartRecord leaves a 3000 ms interval, so 8 s gives the timer room to write
				// at least one data line after the header.
				System.Threading.Thread.Sleep(8000);
				app.ClickMenu("Process Variables", "Charts and Data Logging", "Recording", "Stop");
				// Stopping shows a "File Saved" box, which must be answered or the UI thread stays
				// in its modal loop.
				Assert.Contains("File Saved", app.AnswerMessageBox());
				string[] lines = File.ReadAllLines(file);
				Assert.StartsWith("Date,Time,Mass Rate", lines[0]);
				Assert.Contains("1250.5", lines[1]);
				app.ClickMenu("Process Variables", "Charts and Data Logging", "Active");
				Assert.True(ProgramFixture.WaitFor(() => app.OnUi(() => !chart.Visible)), "charts closed");
			}
			finally
			{
				app.Disconnect();
				// The chart record timer and interval outlive a disconnect, so they are reset
				// after it.
				ResetChartRecord();
				File.Delete(file);
			}
		}
	}

	[Fact]
	public void EveryChartDrawsItsVariable()
	{
		// Each entry holds the menu text, the chart form and the expected latest value of each
		// series; the pickoff chart has two series.
		var charts = new (string item, Form form, float[] values)[]
		{
			("Volume Flow Rate", CForms.frmNProcessChartVolFlow, new[] { 1252.8f }),
			("Density", CForms.frmNProcessChartDens, new[] { 0.9982f }),
			("Temperature", CForms.frmNProcessChartTemp, new[] { 24.8f }),          // CN sensor: no body line
			("Drive Gain", CForms.frmNProcessChart4SDriveOutput, new[] { 2.315f }),
			("Drive Frequency", CForms.frmNProcessChart4SDriveFreq, new[] { 142.35f }),
			("Pickoff Amplitude", CForms.frmNProcessChart4SAmp, new[] { 0.2513f, 0.2498f }),
			("Phase Differential", CForms.frmNProcessChart4SPhaseDiff, new[] { 0.8425f }),
		};
		using (var link = new XmtrLink())
		{
			app.Connect();
			try
			{
				app.ClickMenu("Process Variables", "Charts and Data Logging", "Active");
				// All charts are opened before any is checked, so they draw at the same time.
				foreach (var c in charts)
					app.ClickMenu("Process Variables", "Charts and Data Logging", "Chart", c.item);
				foreach (var c in charts)
				{
					var info = (CChartInfo)Field(c.form, "CmChartInfo");
					// At least two draws are awaited, and the newest sample is at column
					// ulngDrawCnt - 1. OnUi runs each lambda before the loop moves on, so
					// capturing j reads the intended series.
					Assert.True(ProgramFixture.WaitFor(() => app.OnUi(() => c.form.Visible && info.ulngDrawCnt >= 2), 30000), c.item + " drawn");
					for (int j = 0; j < c.values.Length; j++)
						Assert.Equal(c.values[j], app.OnUi(() => info.asngRawVal[j, info.ulngDrawCnt - 1]), 3);
				}
				app.ClickMenu("Process Variables", "Charts and Data Logging", "Active");
				Assert.True(ProgramFixture.WaitFor(() => app.OnUi(() => charts.All(c => !c.form.Visible))), "charts closed");
			}
			finally
			{
				app.Disconnect();
				ResetChartRecord();
			}
		}
	}

	[Fact]
	public void ChartAndRecording2DrawsThePickoffsAndRecords()
	{
		string file = Path.Combine(Path.GetTempPath(), "chart" + Guid.NewGuid().ToString("N").Substring(0, 8) + ".csv");
		using (var link = new XmtrLink())
		{
			app.Connect();
			try
			{
				// The second chart mode has its own toolbar, tlbChartRecord4Service, which is
				// awaited instead of tlbChartRecord.
				app.ClickMenu("Process Variables", "Chart and Recording 2", "Active");
				Assert.True(ProgramFixture.WaitFor(() => app.OnUi(() => ((ToolStrip)Field(ProgramFixture.Main, "tlbChartRecord4Service")).Visible)), "toolbar");
				app.ClickMenu("Process Variables", "Chart and Recording 2", "Chart", "LPO and RPO");
				var chart = CForms.frmNProcessChart4SAmp;
				Assert.True(ProgramFixture.WaitFor(() => app.OnUi(() => chart.Visible)), "pickoff chart");
				app.ClickMenu("Process Variables", "Chart and Recording 2", "Recording", "Start");
				AnswerSaveDialog(file);
				var info = (CChartInfo)Field(chart, "CmChartInfo");
				Assert.True(ProgramFixture.WaitFor(() => app.OnUi(() => info.ulngDrawCnt) >= 3, 30000), "drawn");
				Assert.Equal(0.2513f, app.OnUi(() => info.asngRawVal[0, info.ulngDrawCnt - 1]), 3);
				Assert.Equal(0.2498f, app.OnUi(() => info.asngRawVal[1, info.ulngDrawCnt - 1]), 3);
				app.ClickMenu("Process Variables", "Chart and Recording 2", "Recording", "Stop");
				Assert.Contains("File Saved", app.AnswerMessageBox());
				string[] lines = File.ReadAllLines(file);
				// The recorded values appear in this column order, with the same values that
				// Device Variables 2 shows.
				Assert.Contains("0.2513,0.2498,142.350,2.315,0.8425", lines.Last());
				// the toolbar's chart buttons open and close their charts as the menu items do
				app.OnUi(() => ((ToolStripButton)Field(ProgramFixture.Main, "tbtChartDriveFreq")).PerformClick());
				Assert.True(ProgramFixture.WaitFor(() => app.OnUi(() => CForms.frmNProcessChart4SDriveFreq.Visible)), "drive frequency chart");
				// Clicking the button of an open chart closes it, just as clicking its menu item
				// again would.
				app.OnUi(() => ((ToolStripButton)Field(ProgramFixture.Main, "tbtChartAmp")).PerformClick());
				Assert.True(ProgramFixture.WaitFor(() => app.OnUi(() => !chart.Visible)), "pickoff chart closed");
				app.ClickMenu("Process Variables", "Chart and Recording 2", "Active");
				Assert.True(ProgramFixture.WaitFor(() => app.OnUi(() => !chart.Visible)), "charts closed");
			}
			finally
			{
				app.Disconnect();
				ResetChartRecord();
				File.Delete(file);
			}
		}
	}

	// Leaves the chart record form as at start (its timer and interval outlive a disconnect).
	void ResetChartRecord()
	{
		app.OnUi(() =>
		{
			// Stopping the timer ends any recording ticks. The 3000 ms interval and
			// gbytChartIntervalTime = 3 are set together so the form and the global agree.
			var tmr = (Timer)Field(CForms.frmNProcessChartRecord, "tmrChartRecord");
			tmr.Enabled = false;
			tmr.Interval = 3000;
			CDrareVex.gbytChartIntervalTime = 3;
		});
	}

	// Sets the logging interval through its dialog (a trackbar position 0-8).
	void SetInterval(int position)
	{
		// Opens the interval dialog, sets the trackbar and waits for the OK click to hide the
		// form; position 0 shows "1 Seconds".
		var f = CForms.frmNProcessChartRecord;
		app.ClickMenu("Process Variables", "Charts and Data Logging", "Logging Interval");
		Assert.True(ProgramFixture.WaitFor(() => app.OnUi(() => f.Visible)), "interval dialog");
		app.OnUi(() => { ((TrackBar)Field(f, "tcbInterval")).Value = position; ((Button)Field(f, "btnOK")).PerformClick(); });
		Assert.True(ProgramFixture.WaitFor(() => app.OnUi(() => !f.Visible)), "interval set");
	}

	[Fact]
	public void OneSecondIntervalReadsOnlyMassFlowAndDriveAndDisablesTheOtherCharts()
	{
		using (var link = new XmtrLink())
		{
			app.Connect();
			try
			{
				app.ClickMenu("Process Variables", "Charts and Data Logging", "Active");
				app.ClickMenu("Process Variables", "Charts and Data Logging", "Chart", "Density");
				Assert.True(ProgramFixture.WaitFor(() => app.OnUi(() => CForms.frmNProcessChartDens.Visible)), "density chart");
				// At 1 s the density chart closes, and its menu item and the volume flow button
				// are disabled until a longer interval is set.
				SetInterval(0);
				Assert.Equal("1 Seconds", Text(CForms.frmNProcessChartRecord, "lblInterval"));
				Assert.False(app.OnUi(() => CForms.frmNProcessChartDens.Visible));
				Assert.False(app.OnUi(() => ((ToolStripMenuItem)Field(ProgramFixture.Main, "mnuProcessChartDens")).Enabled));
				Assert.False(app.OnUi(() => ((ToolStripButton)Field(ProgramFixture.Main, "tbtChartVolFlow")).Enabled));
				// Only traffic after this length is examined: over 4 s the first request data must
				// appear and the second must not.
				int n = link.Transcript.Length;
				System.Threading.Thread.Sleep(4000);
				string later = link.Transcript.Substring(n);
				Assert.Contains("data=[00 06 04 0A]", later);
				Assert.DoesNotContain("data=[01 02 03 09]", later);
				SetInterval(2);
				Assert.True(app.OnUi(() => ((ToolStripMenuItem)Field(ProgramFixture.Main, "mnuProcessChartDens")).Enabled));
				Assert.True(app.OnUi(() => ((ToolStripButton)Field(ProgramFixture.Main, "tbtChartVolFlow")).Enabled));
				app.ClickMenu("Process Variables", "Charts and Data Logging", "Active");
			}
			finally
			{
				app.Disconnect();
				ResetChartRecord();
			}
		}
	}

	// Records a few lines with the standard set and gives them.
	string[] Record(string file)
	{
		app.ClickMenu("Process Variables", "Charts and Data Logging", "Recording", "Start");
		AnswerSaveDialog(file);
		// Leaves 7 s between Start and Stop so the file holds data lines beyond the header.
		System.Threading.Thread.Sleep(7000);
		app.ClickMenu("Process Variables", "Charts and Data Logging", "Recording", "Stop");
		Assert.Contains("File Saved", app.AnswerMessageBox());
		return File.ReadAllLines(file);
	}

	[Theory]
	[InlineData(0, "N/A")]          // CN series: no body temperature
	[InlineData(2, "23.90")]        // VR series: body temperature [3355]
	public void BodyTemperatureIsRecordedAndOfferedOnlyForSTAndVRSensors(int sensorType, string body)
	{
		string file = Path.Combine(Path.GetTempPath(), "chart" + Guid.NewGuid().ToString("N").Substring(0, 8) + ".csv");
		using (var link = new XmtrLink())
		{
			app.Connect();
			try
			{
				// Sets the sensor type directly in the global parameter table; the finally block
				// sets it back to 0.
				CDrareVex.gobjParam[1501] = (byte)sensorType;
				app.ClickMenu("Process Variables", "Charts and Data Logging", "Active");
				string[] lines = Record(file);
				// Field 10 of the last recorded line is the body temperature, with "N/A" for
				// sensor type 0.
				Assert.Equal(body, lines.Last().Split(',')[10]);
				var f = CForms.frmNProcessChartRecord;
				// Setting 3 and then 2 makes a real change, so the trackbar's change handling runs
				// even if it already stood at 2 and refreshes the label states.
				app.OnUi(() => { ((TrackBar)Field(f, "tcbInterval")).Value = 3; ((TrackBar)Field(f, "tcbInterval")).Value = 2; });
				Assert.Equal(sensorType != 0, app.OnUi(() => ((Label)Field(f, "lblTempBodyA")).Enabled));
				app.ClickMenu("Process Variables", "Charts and Data Logging", "Active");
			}
			finally
			{
				app.Disconnect();
				ResetChartRecord();
				CDrareVex.gobjParam[1501] = (byte)0;
				File.Delete(file);
			}
		}
	}

	[Fact]
	public void AnEmptyScaleOrACancelledDialogChangesNothing()
	{
		using (var link = new XmtrLink())
		{
			app.Connect();
			try
			{
				var main = ProgramFixture.Main;
				app.ClickMenu("Process Variables", "Charts and Data Logging", "Active");
				app.ClickMenu("Process Variables", "Charts and Data Logging", "Chart", "Mass Flow Rate");
				var chart = CForms.frmNProcessChartMassFlow;
				Assert.True(ProgramFixture.WaitFor(() => app.OnUi(() => chart.Visible)), "mass flow chart");
				// Posted because the empty-scale OK raises a modal message box that blocks the UI
				// thread until it is answered.
				app.Post(() => { ((TextBox)Field(chart, "txtYScaleMax")).Text = ""; ((Button)Field(chart, "btnOK")).PerformClick(); });
				Assert.NotNull(app.AnswerMessageBox());
				// The rejected input leaves the scale at its 180 default.
				Assert.Equal(180f, app.OnUi(() => ((CChartInfo)Field(chart, "CmChartInfo")).sngYScaleMax));
				// Restores the box's text so no later OK applies an empty value.
				app.OnUi(() => ((TextBox)Field(chart, "txtYScaleMax")).Text = "180");
				app.ClickMenu("Process Variables", "Charts and Data Logging", "Recording", "Start");
				Assert.True(ProgramFixture.WaitFor(() => app.OnUi(() => Application.OpenForms.Cast<Form>().Any(f => f.GetType().Name.Contains("DialogForm") && f.Visible))), "save dialog");
				// Cancels the save dialog; recording must then stay stopped.
				app.OnUi(() => Descendants(Application.OpenForms.Cast<Form>().First(f => f.GetType().Name.Contains("DialogForm") && f.Visible)).OfType<Button>().First(b => b.Text.Replace("&", "") == "Cancel").PerformClick());
				// Start stays checked until the dialog's ShowDialog returns
				Assert.True(ProgramFixture.WaitFor(() => app.OnUi(() => ((ToolStripButton)Field(main, "tbtRecordStop")).Checked && !((ToolStripButton)Field(main, "tbtRecordStart")).Checked && !((ToolStripMenuItem)Field(main, "mnuProcessRecordStart")).Checked)), "still stopped");

				var f = CForms.frmNProcessChartRecord;
				app.ClickMenu("Process Variables", "Charts and Data Logging", "Logging Interval");
				Assert.True(ProgramFixture.WaitFor(() => app.OnUi(() => f.Visible)), "interval dialog");
				// The trackbar is moved to 0 and then cancelled, so the 3000 ms timer and the
				// enabled density item show that cancel discards the change.
				app.OnUi(() => { ((TrackBar)Field(f, "tcbInterval")).Value = 0; ((Button)Field(f, "btnCancel")).PerformClick(); });
				Assert.True(ProgramFixture.WaitFor(() => app.OnUi(() => !f.Visible)), "closed");
				Assert.Equal(3000, app.OnUi(() => ((Timer)Field(f, "tmrChartRecord")).Interval));
				Assert.True(app.OnUi(() => ((ToolStripMenuItem)Field(main, "mnuProcessChartDens")).Enabled));
				app.ClickMenu("Process Variables", "Charts and Data Logging", "Active");
			}
			finally
			{
				app.Disconnect();
				ResetChartRecord();
			}
		}
	}

	[Theory]
	[InlineData(75, 61, 3000.0 / 3600 / 1000)]            // 3000 kg/h at 1000 Hz, totals in kg
	[InlineData(75, 62, 3000.0 / 3600 / 1000 / 1000)]     // totals in t
	public void PulseWeightIsTheRatePerPulseInTheTotalUnit(int rateUnit, int totalUnit, double expected)
	{
		// Keeps the four shared parameters so the finally block can restore them for later tests.
		object[] keep = { CDrareVex.gobjParam[1391], CDrareVex.gobjParam[1392], CDrareVex.gobjParam[1393], CDrareVex.gobjParam[2051] };
		try
		{
			CDrareVex.gobjParam[1391] = 1000f;
			CDrareVex.gobjParam[1392] = (byte)rateUnit;
			CDrareVex.gobjParam[1393] = 3000f;
			CDrareVex.gobjParam[2051] = (byte)totalUnit;
			// With 3000 kg/h at 1000 Hz, 3000 / 3600 gives 0.8333 kg/s, and dividing by 1000
			// pulses/s gives 0.000833 kg per pulse; unit 62 divides by 1000 again. The result is
			// compared to 12 decimal places.
			Assert.Equal(expected, new CGeneral().CountToTotalConvert(0), 12);
		}
		finally
		{
			CDrareVex.gobjParam[1391] = keep[0]; CDrareVex.gobjParam[1392] = keep[1]; CDrareVex.gobjParam[1393] = keep[2]; CDrareVex.gobjParam[2051] = keep[3];
		}
	}

	[Fact]
	public void WriteProtectShowsTheSwitch()
	{
		using (var link = new XmtrLink())
		{
			app.Connect();
			try
			{
				var f = CForms.frmNProcessWriteProtect;
				app.ClickMenu("Process Variables", "Write Protect");
				Assert.Equal("Off", Shown(f, "lblWriteProtect"));
				app.OnUi(() => f.CloseForm(null, EventArgs.Empty));
			}
			finally
			{
				app.Disconnect();
			}
		}
	}

	[Fact]
	public void DspParameterStatusShowsParametersAndStatus()
	{
		using (var link = new XmtrLink())
		{
			app.Connect();
			try
			{
				var f = CForms.frmNProcessDSPParamStatus;
				app.ClickMenu("Process Variables", "DSP Parameter/Status");
				// Waits on one label of each group, parameters and resistances, because they may
				// arrive in separate replies.
				Assert.Equal("1.025", Shown(f, "lblDSPParameter1"));
				Assert.Equal("00000000", Text(f, "lblConnect"));
				Assert.Equal("109.352", Shown(f, "lblResistance2"));
				app.OnUi(() => f.CloseForm(null, EventArgs.Empty));
			}
			finally
			{
				app.Disconnect();
			}
		}
	}
}
