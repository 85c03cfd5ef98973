using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DrareVex;
using Xunit;

[Collection("Program")]
public class IntegrityAutoCalTests
{
	readonly ProgramFixture app;
	public IntegrityAutoCalTests(ProgramFixture app) { this.app = app; }

	static T Field<T>(object o, string name) =>
		ProgramFixture.Field<T>(o, name);

	string Text(Form f, string name) => app.OnUi(() => Field<Control>(f, name).Text);

	void Click(Form f, string name) => app.Post(() => Field<Button>(f, name).PerformClick());

	// Clicks a main menu item by its field name (the two "Auto cal" items share their text).
	void ClickItem(string name) => app.Post(() => Field<ToolStripMenuItem>(ProgramFixture.Main, name).PerformClick());

	bool Shown(Func<Form> f) => ProgramFixture.WaitFor(() => app.OnUi(() => f().Visible), 30000);

	// Answers Mono's open/save file dialog with a file name.
	void AnswerFileDialog(string path)
	{
		Assert.True(ProgramFixture.WaitFor(() => app.OnUi(() => Application.OpenForms.Cast<Form>().Any(IsFileDialog))), "file dialog");
		app.OnUi(() =>
		{
			var dlg = Application.OpenForms.Cast<Form>().First(IsFileDialog);
			var all = Descendants(dlg).ToList();
			all.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
			all.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
		});
	}

	static bool IsFileDialog(Form f) => f.Visible && f.GetType().Assembly == typeof(Form).Assembly && f.GetType().Name != "MessageBoxForm";

	static System.Collections.Generic.IEnumerable<Control> Descendants(Control c) =>
		c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Descendants(x)));

	// The PDF files the cups-pdf printer has written.
	static string[] PrintedPdfs() => new[] { Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF"), "/var/spool/cups-pdf/ANONYMOUS" }
		.Where(Directory.Exists).SelectMany(d => Directory.GetFiles(d, "*.pdf")).ToArray();

	// [Print] on a print form, confirmed: a new PDF from the printer.
	string Print(Form f)
	{
		var before = PrintedPdfs();
		Assert.True(ProgramFixture.WaitFor(() => app.OnUi(() => Field<Button>(f, "btnPrint").Enabled), 60000), "print ready");
		Click(f, "btnPrint");
		Assert.Contains("rint", app.AnswerMessageBox());
		Assert.True(ProgramFixture.WaitFor(() => PrintedPdfs().Except(before).Any(), 90000), "printed PDF");
		string pdf = PrintedPdfs().Except(before).First();
		Assert.True(ProgramFixture.WaitFor(() => File.ReadAllText(pdf).TrimEnd().EndsWith("%%EOF"), 30000), "PDF written");
		return pdf;
	}

	[Fact]
	public void AutoCalMeasuresAirAndWaterThenWritesTheDensityParameters()
	{
		using (var link = new XmtrLink())
		{
			app.Connect();
			var main = CForms.frmNServiceAutoCalMain;
			try
			{
				ClickItem("mnuServiceAutoCal");
				Assert.True(Shown(() => main), "auto cal form");
				Assert.True(ProgramFixture.WaitFor(() => Text(main, "lblDensABefore") != ""), "A before");
				Assert.Equal("2.351000E-05", Text(main, "lblDensABefore"));
				Assert.Equal("182.515", Text(main, "lblDensFw20kdBefore"));
				Assert.Equal("0.001200", Text(main, "lblFreqCoefBeta"));

				// bore size and density balance must be chosen
				Click(main, "btnOK");
				Assert.Contains("Setting parameter error", app.AnswerMessageBox());
				app.OnUi(() => { Field<ComboBox>(main, "cboDensBalance").SelectedIndex = 1; Field<ComboBox>(main, "cboBoreSize").SelectedIndex = 3; });
				Click(main, "btnOK");
				var air = CForms.frmNServiceAutoCalInAir;
				Assert.True(Shown(() => air), "in air form");
				Assert.True(ProgramFixture.WaitFor(() => app.OnUi(() => Field<Button>(air, "btnOK").Enabled)), "in air ready");
				Assert.Equal("142.350", Text(air, "lblFa"));
				Click(air, "btnOK");
				var water = CForms.frmNServiceAutoCalInWater;
				Assert.True(Shown(() => water), "in water form");
				Assert.True(ProgramFixture.WaitFor(() => app.OnUi(() => Field<Button>(water, "btnOK").Enabled)), "in water ready");
				Assert.Equal("0.9982", Text(water, "txtDensHigh"));
				// the stand-in answers one frequency in air and in water: give the air mean its own value
				app.OnUi(() => main.SaveMeanValInAir(190.233));
				Click(water, "btnOK");
				app.AnswerMessageBox();
				Assert.True(ProgramFixture.WaitFor(() => Text(main, "lblDensAAfter") != "", 60000), "A after");
				Assert.Equal("142.350", Text(main, "lblDensFw20kdAfter"));
				Assert.Equal("190.233", Text(main, "lblDensFa20kdAfter"));
				string strA = Text(main, "lblDensAAfter");

				Click(main, "btnDownload");
				app.AnswerMessageBox();
				app.AnswerMessageBox(60000);
				Assert.Contains("write [2151]", link.Transcript);
				Assert.Contains("write [2171]", link.Transcript);

				Click(main, "btnPrint");
				Assert.True(Shown(() => CForms.frmNServiceAutoCalPrint), "print preview");
				Print(CForms.frmNServiceAutoCalPrint);
				app.OnUi(() => CForms.frmNServiceAutoCalPrint.CloseForm(null, EventArgs.Empty));

				app.OnUi(() => main.CloseForm(null, EventArgs.Empty));
				ClickItem("mnuServiceAutoCal");
				Assert.True(ProgramFixture.WaitFor(() => Text(main, "lblDensABefore") == strA), "A written and read back");
			}
			finally
			{
				app.OnUi(() => { CForms.frmNServiceAutoCalInWater.CloseForm(null, EventArgs.Empty); CForms.frmNServiceAutoCalInAir.CloseForm(null, EventArgs.Empty); main.CloseForm(null, EventArgs.Empty); });
				app.Disconnect();
			}
		}
	}

	[Fact]
	public void AutoCalValvoMexAdjustsInTheTransmitterAndPrints()
	{
		using (var link = new XmtrLink())
		{
			app.Connect();
			var main = CForms.frmNServiceAutoCalMainValvoMex;
			var air = CForms.frmNServiceAutoCalInAirValvoMex;
			var water = CForms.frmNServiceAutoCalInWaterValvoMex;
			try
			{
				ClickItem("mnuServiceAutoCalValvoMex");
				Assert.True(Shown(() => main), "auto cal form");
				Assert.True(ProgramFixture.WaitFor(() => Text(main, "lblDensFa20kdBefore") != ""), "fa20kd before");
				Assert.Equal("190.233", Text(main, "lblDensFa20kdBefore"));
				Assert.Equal("0.000120", Text(main, "lblFKt"));
				Click(main, "btnOK");
				Assert.True(Shown(() => air), "in air form");
				Assert.True(ProgramFixture.WaitFor(() => app.OnUi(() => Field<Button>(air, "btnOK").Enabled)), "in air ready");
				Assert.Equal("142.350", Text(air, "lblFa"));
				Click(air, "btnOK");
				Assert.True(Shown(() => water), "in water form");
				Assert.Contains("write [2531] = ", link.Transcript);
				Assert.True(ProgramFixture.WaitFor(() => app.OnUi(() => Field<Button>(water, "btnOK").Enabled)), "in water ready");
				Assert.Equal("0.9982", Text(water, "txtDensHigh"));

				// the water density must lie in 0 to 10
				app.OnUi(() => Field<TextBox>(water, "txtDensHigh").Text = "12");
				Click(water, "btnOK");
				Assert.Contains("Setting parameter error", app.AnswerMessageBox());
				app.OnUi(() => Field<TextBox>(water, "txtDensHigh").Text = "0.9990");
				Click(water, "btnOK");
				Assert.True(ProgramFixture.WaitFor(() => Text(main, "lblDensFa20kdAfter") != "", 60000), "fa20kd after");
				Assert.Contains("write [2101] = 3F 7F BE 77", link.Transcript);
				Assert.Equal("190.233", Text(main, "lblDensFa20kdAfter"));

				Click(main, "btnPrint");
				Assert.True(Shown(() => CForms.frmNServiceAutoCalPrintValvoMex), "print preview");
				Print(CForms.frmNServiceAutoCalPrintValvoMex);
				app.OnUi(() => CForms.frmNServiceAutoCalPrintValvoMex.CloseForm(null, EventArgs.Empty));
			}
			finally
			{
				app.OnUi(() => { water.CloseForm(null, EventArgs.Empty); air.CloseForm(null, EventArgs.Empty); main.CloseForm(null, EventArgs.Empty); });
				app.Disconnect();
			}
		}
	}

	static readonly string Dir = Path.Combine(Path.GetTempPath(), "integrity");

	bool MenuEnabled(string name) => app.OnUi(() => Field<ToolStripMenuItem>(ProgramFixture.Main, name).Enabled);

	// Integrity Advisor > Create New File or Load File with a file name; returns the message shown.
	string IntegrityFile(string item, string path)
	{
		// the file in use is cleared first, so that the wait below sees this file taken (also when it is loaded again)
		string before = CDrareVex.gstrBenchmarkFile;
		CDrareVex.gstrBenchmarkFile = "";
		ClickItem(item);
		AnswerFileDialog(path);
		string text = app.AnswerMessageBox();
		// the menu states follow the message: wait till the file is taken
		if (text != null && text.Contains("File ")) Assert.True(ProgramFixture.WaitFor(() => CDrareVex.gstrBenchmarkFile == path), "file taken");
		else CDrareVex.gstrBenchmarkFile = before;
		app.OnUi(() => { });
		return text;
	}

	// Measures on an Integrity Advisor form ([Start], confirm, end message) and saves into the file ([OK]).
	void MeasureAndSave(Form f, Func<bool> saved, Action beforeCalc = null, Action beforeWrite = null)
	{
		Assert.True(Shown(() => f), f.Name + " " + MenuEnabled("mnuServiceIntegrityAdvisor") + " " + MenuEnabled("mnuService") + " " + MenuEnabled("mnuServiceIntegrityAdvisorIntegrityCheck1") + " " + CDrareVex.gblnStartupFlg + CDrareVex.gblnReadFileFlg);
		Assert.True(ProgramFixture.WaitFor(() => app.OnUi(() => Field<Button>(f, "btnCalc").Enabled)), "ready");
		if (beforeCalc != null) app.OnUi(beforeCalc);
		Click(f, "btnCalc");
		app.AnswerMessageBox();
		Assert.NotNull(app.AnswerMessageBox(120000));
		if (beforeWrite != null) app.OnUi(beforeWrite);
		Click(f, "btnOK");
		Assert.Contains("File updated", app.AnswerMessageBox());
		// the form notes the result and writes the file again after the message
		Assert.True(ProgramFixture.WaitFor(saved), "saved");
		app.OnUi(() => { });
		Close(f);
	}

	void Close(Form f) => app.OnUi(() => { if (f.Visible) f.GetType().GetMethod("CloseForm").Invoke(f, new object[] { null, EventArgs.Empty }); });

	// Closes the Integrity Advisor forms a failed test may leave open, and disconnects.
	void CloseAndDisconnect()
	{
		foreach (Form f in new Form[] { CForms.frmNServiceIntegrityAdvisorRefValue, CForms.frmNServiceIntegrityAdvisorFactoryFingerprint, CForms.frmNServiceIntegrityAdvisorFieldFingerprint,
			CForms.frmNServiceIntegrityAdvisorIntegrityCheck1, CForms.frmNServiceIntegrityAdvisorIntegrityCheck2, CForms.frmNServiceIntegrityAdvisorIntegrityCheck3, CForms.frmNServiceIntegrityAdvisorPrint })
			Close(f);
		app.Disconnect();
	}

	// A new setting information file with both fingerprints, loaded again.
	string FingerprintedFile()
	{
		Directory.CreateDirectory(Dir);
		string path = Path.Combine(Dir, Guid.NewGuid().ToString("N").Substring(0, 8) + ".csv");
		Assert.Contains("File created", IntegrityFile("mnuServiceIntegrityAdvisorNewFile", path));
		ClickItem("mnuServiceIntegrityAdvisorFactoryFingerprint");
		MeasureAndSave(CForms.frmNServiceIntegrityAdvisorFactoryFingerprint, () => CDrareVex.gblnFactStartupFlg);
		Assert.Contains("File loaded", IntegrityFile("mnuServiceIntegrityAdvisorReadFile", path));
		ClickItem("mnuServiceIntegrityAdvisorFieldFingerprint");
		MeasureAndSave(CForms.frmNServiceIntegrityAdvisorFieldFingerprint, () => CDrareVex.gblnStartupFlg);
		Assert.Contains("File loaded", IntegrityFile("mnuServiceIntegrityAdvisorReadFile", path));
		return path;
	}

	[Fact]
	public void IntegrityFileIsCreatedAndLoadedAndEnablesTheItems()
	{
		using (var link = new XmtrLink())
		{
			app.Connect();
			try
			{
				Assert.False(MenuEnabled("mnuServiceIntegrityAdvisorFactoryFingerprint"));
				Directory.CreateDirectory(Dir);
				string path = Path.Combine(Dir, "new.csv");
				File.Delete(path);
				Assert.Contains("File created", IntegrityFile("mnuServiceIntegrityAdvisorNewFile", path));
				string text = File.ReadAllText(path);
				Assert.Contains("[Integrity Parameter]", text);
				Assert.Contains("DensFw20kd", text);
				Assert.True(MenuEnabled("mnuServiceIntegrityAdvisorFactoryFingerprint"));
				Assert.False(MenuEnabled("mnuServiceIntegrityAdvisorIntegrityCheck1"));

				// a file of another sensor, a file without the items
				string other = Path.Combine(Dir, "other.csv");
				File.WriteAllText(other, text.Replace("DensFw20kd=182.515", "DensFw20kd=180"));
				Assert.Contains("Density parameters differs", IntegrityFile("mnuServiceIntegrityAdvisorReadFile", other));
				string empty = Path.Combine(Dir, "empty.csv");
				File.WriteAllText(empty, "[Integrity Parameter]\r\n");
				Assert.Contains("Invalid item", IntegrityFile("mnuServiceIntegrityAdvisorReadFile", empty));
				Assert.Contains("File loaded", IntegrityFile("mnuServiceIntegrityAdvisorReadFile", path));
				Assert.Equal(path, CDrareVex.gstrBenchmarkFile);
			}
			finally
			{
				CloseAndDisconnect();
			}
		}
	}

	[Fact]
	public void FingerprintsAndReferenceValuesAreKeptInTheFile()
	{
		using (var link = new XmtrLink())
		{
			app.Connect();
			try
			{
				string path = FingerprintedFile();
				string text = File.ReadAllText(path);
				Assert.Contains("[Factory Fingerprint Data]", text);
				Assert.Contains("[Field Fingerprint Data]", text);
				Assert.True(MenuEnabled("mnuServiceIntegrityAdvisorIntegrityCheck1"));
				Assert.False(MenuEnabled("mnuServiceIntegrityAdvisorPrint"));

				Assert.False(MenuEnabled("mnuServiceIntegrityAdvisorFieldFingerprint"));

				// the reference values beside Integrity Check 2 (its [Reference value] button is hidden: opened as the button does)
				ClickItem("mnuServiceIntegrityAdvisorIntegrityCheck2");
				var check = CForms.frmNServiceIntegrityAdvisorIntegrityCheck1;
				Assert.True(Shown(() => check), "check 2");
				var refv = CForms.frmNServiceIntegrityAdvisorRefValue;
				app.OnUi(() => refv.StartProcess(1));
				Assert.True(Shown(() => refv), "reference values");
				Assert.True(ProgramFixture.WaitFor(() => Text(refv, "lblDriveGain") != ""), "drive gain threshold");
				Assert.Contains("190.23", Text(refv, "lblBeforeAirFreq"));
				Assert.Contains("182.51", Text(refv, "lblBeforeWaterFreq"));
			}
			finally
			{
				CloseAndDisconnect();
			}
		}
	}

	[Fact]
	public void IntegrityChecksAreKeptInTheFileAndPrinted()
	{
		using (var link = new XmtrLink())
		{
			app.Connect();
			try
			{
				string path = FingerprintedFile();
				// each menu item opens the form titled as the item
				ClickItem("mnuServiceIntegrityAdvisorIntegrityCheck1");
				Assert.True(Shown(() => CForms.frmNServiceIntegrityAdvisorIntegrityCheck2), "Integrity Check 1");
				Assert.Equal("Integrity Check 1", app.OnUi(() => CForms.frmNServiceIntegrityAdvisorIntegrityCheck2.Text));
				MeasureAndSave(CForms.frmNServiceIntegrityAdvisorIntegrityCheck2, () => CDrareVex.gintCheck2Count == 1);
				ClickItem("mnuServiceIntegrityAdvisorIntegrityCheck2");
				Assert.True(Shown(() => CForms.frmNServiceIntegrityAdvisorIntegrityCheck1), "Integrity Check 2");
				Assert.Equal("Integrity Check 2", app.OnUi(() => CForms.frmNServiceIntegrityAdvisorIntegrityCheck1.Text));
				MeasureAndSave(CForms.frmNServiceIntegrityAdvisorIntegrityCheck1, () => CDrareVex.gintCheck1Count == 1);
				ClickItem("mnuServiceIntegrityAdvisorIntegrityCheck3");
				// the reference density cleared for the calculation (it goes on with the one read) and entered again to write
				var check3 = CForms.frmNServiceIntegrityAdvisorIntegrityCheck3;
				string strRefDens = null;
				MeasureAndSave(check3, () => CDrareVex.gintCheck3Count == 1,
					() => { strRefDens = Field<TextBox>(check3, "txtDensValueRef").Text; Field<TextBox>(check3, "txtDensValueRef").Text = ""; },
					() => Field<TextBox>(check3, "txtDensValueRef").Text = strRefDens);
				string text = File.ReadAllText(path);
				Assert.Contains("[Integrity Check 1 Data]", text);
				Assert.Contains("[Integrity Check 2 Data]", text);
				Assert.Contains("[Integrity Check 3 Data]", text);

				Assert.Contains("File loaded", IntegrityFile("mnuServiceIntegrityAdvisorReadFile", path));
				Assert.Equal(new[] { 1, 1, 1 }, new int[] { CDrareVex.gintCheck1Count, CDrareVex.gintCheck2Count, CDrareVex.gintCheck3Count });
				Assert.Contains("IntegrityCheck3Result1=" + CDrareVex.gastrCheck3Result[0], text);
				Assert.True(MenuEnabled("mnuServiceIntegrityAdvisorPrint"));
				ClickItem("mnuServiceIntegrityAdvisorPrint");
				Assert.True(Shown(() => CForms.frmNServiceIntegrityAdvisorPrint), "report");
				Print(CForms.frmNServiceIntegrityAdvisorPrint);
				// the latest check's result (check 3) is the report's integrity check status
				Assert.Equal(CDrareVex.gastrCheck3Result[0] == "OK" ? "Pass" : "Fail", app.OnUi(() => Field<string>(CForms.frmNServiceIntegrityAdvisorPrint, "strtIntegrityCheck")));
				Assert.Equal("None", app.OnUi(() => Field<string>(CForms.frmNServiceIntegrityAdvisorPrint, "strtActiveAlarms")));
				app.OnUi(() => CForms.frmNServiceIntegrityAdvisorPrint.CloseForm(null, EventArgs.Empty));
			}
			finally
			{
				CloseAndDisconnect();
			}
		}
	}

	// A reply with an error response code (here 7, write protect) ends the forms' exchanges with the response-code message.
	[Theory]
	[InlineData("frmNServiceAutoCalMain", 150)]
	[InlineData("frmNServiceAutoCalInAir", 130)]
	[InlineData("frmNServiceAutoCalInWater", 211)]
	[InlineData("frmNServiceAutoCalMainValvoMex", 158)]
	[InlineData("frmNServiceAutoCalInAirValvoMex", 253)]
	[InlineData("frmNServiceAutoCalInWaterValvoMex", 210)]
	[InlineData("frmNServiceIntegrityAdvisorFactoryFingerprint", 130)]
	[InlineData("frmNServiceIntegrityAdvisorFieldFingerprint", 9)]
	[InlineData("frmNServiceIntegrityAdvisorRefValue", 9)]
	[InlineData("frmNServiceIntegrityAdvisorIntegrityCheck1", 54)]
	[InlineData("frmNServiceIntegrityAdvisorIntegrityCheck3", 130)]
	[InlineData("frmNServiceIntegrityAdvisorPrint", 48)]
	public void AnErrorResponseCodeShowsItsMessageAndEnablesTheForm(string strForm, byte ubytCmdNo)
	{
		app.AssertErrorResponseReleases(strForm, ubytCmdNo);
	}
}
