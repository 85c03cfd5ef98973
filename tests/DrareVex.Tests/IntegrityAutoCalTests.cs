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
		(T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);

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

	static bool IsFileDialog(Form f) => f.Visible && Descendants(f).OfType<Button>().Any(b => b.Text == "Save" || b.Text == "Open");

	static System.Collections.Generic.IEnumerable<Control> Descendants(Control c) =>
		c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Descendants(x)));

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
}
