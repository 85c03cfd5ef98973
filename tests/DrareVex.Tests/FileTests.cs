/*
 * Drives the File menu of the running program: polling address, disconnect, operation mode, port
 * settings, printing, and configuration save, open, delete and upload. Open clicks a menu path and
 * waits for the form to show. Buttons are clicked with Post, so the message boxes and dialogs they
 * open can be answered from the test thread with AnswerMessageBox or AnswerFileDialog. Finally
 * blocks close forms with CloseForm, disconnect, and restore files and globals, so a failed test
 * leaves the shared program ready for the next.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DrareVex;
using Xunit;

[Collection("Program")]
public class FileTests
{
	readonly ProgramFixture app;
	public FileTests(ProgramFixture app) { this.app = app; }

	// A control of a form by its field name.
	static T Field<T>(object form, string name) =>
		ProgramFixture.Field<T>(form, name);

	/// <summary>
	/// Posts the press without first waiting for Enabled; callers use it once the form is shown.
	/// </summary>
	void Click(Form form, string button) => app.Post(() => Field<Button>(form, button).PerformClick());

	// A modal form's menu handler returns only when the form closes.
	void Open(Form form, params string[] menu)
	{
		var click = app.ClickMenu(menu);
		// A modeless form's handler returns at once, but a modal one keeps the click pending until
		// the form closes, so form.Modal takes the place of completion.
		Assert.True(ProgramFixture.WaitFor(() => app.OnUi(() => (click.IsCompleted || form.Modal) && form.Visible)), string.Join(" > ", menu));
	}

	[Fact]
	public void SetPollingAddressMovesTheTransmitterAndConnectFindsItThere()
	{
		var form = CForms.frmNFileSetPollingAddress;
		using (var link = new XmtrLink(0))
		{
			try
			{
				Open(form, "File", "Set Polling Address");
				// A tag and the new address 4 are typed. OK then raises a confirmation box
				// followed by an update box.
				app.OnUi(() => { Field<TextBox>(form, "txtTag").Text = "FT-101"; Field<TextBox>(form, "txtPollingAddress").Text = "4"; });
				Click(form, "btnOK");
				Assert.Contains("apply", app.AnswerMessageBox());
				Assert.Contains("updated", app.AnswerMessageBox());
				// The address must be written as 04 to parameter 63 and read back as parameter 61.
				Assert.Contains("write [63] = 04 (read back as [61])", link.Transcript);
				Assert.Equal("4", app.OnUi(() => Field<TextBox>(form, "txtPollingAddress").Text));
				// After the form closes, Connect must find the transmitter at the new address, so
				// parameter 61 reads 4. If the connect fails, the transcript is printed before
				// rethrowing.
				app.OnUi(() => form.CloseForm(null, EventArgs.Empty));
				try { app.Connect(); } catch { Console.WriteLine(link.Transcript); throw; }
				Assert.Equal(4, Convert.ToInt32(CDrareVex.gobjParam[61]));
			}
			finally
			{
				// Repeats the close in case an assertion failed before the first one.
				app.OnUi(() => form.CloseForm(null, EventArgs.Empty));
				app.Disconnect();
			}
		}
	}

	[Fact]
	public void SetPollingAddressRejectsAnEmptyAddress()
	{
		var form = CForms.frmNFileSetPollingAddress;
		try
		{
			Open(form, "File", "Set Polling Address");
			// With a tag but no address, OK shows a parameter error box and the port stays closed.
			app.OnUi(() => Field<TextBox>(form, "txtTag").Text = "FT-101");
			Click(form, "btnOK");
			Assert.Contains("Setting parameter error", app.AnswerMessageBox());
			Assert.False(CDrareVex.gblnCommPortOpen);
		}
		finally
		{
			app.OnUi(() => form.CloseForm(null, EventArgs.Empty));
		}
	}

	[Fact]
	public void DisconnectEndsTheConnection()
	{
		using (var link = new XmtrLink(0))
		{
			try
			{
				app.Connect();
				// After OK, both flags must drop, the dialog must hide, and File > Connect must be
				// enabled again.
				Open(CForms.frmNFileDisconnect, "File", "Disconnect");
				Click(CForms.frmNFileDisconnect, "btnOK");
				Assert.True(ProgramFixture.WaitFor(() => !CDrareVex.gblnConnectFlg && !CDrareVex.gblnCommPortOpen), "disconnected");
				Assert.False(app.OnUi(() => CForms.frmNFileDisconnect.Visible));
				Assert.True(app.OnUi(() => ProgramFixture.Main.MainMenuStrip.Items.OfType<ToolStripMenuItem>().First(i => i.Text == "File")
					.DropDownItems.OfType<ToolStripMenuItem>().First(i => i.Text == "Connect").Enabled));
			}
			finally
			{
				app.Disconnect();
			}
		}
	}

	[Fact]
	public void OperationModeReadFactoryDataSendsTheModeCommand()
	{
		var form = CForms.frmNFileOperationMode;
		using (var link = new XmtrLink(0))
		{
			try
			{
				CDrareVex.gobjParam[61] = (byte)0;                // the form talks at the last polling address
				Open(form, "File", "Operation Mode");
				// Read factory data followed by OK gives a question box and a completion box. 01
				// is written to parameter 2281, the program's copy becomes 1, and the connect flag
				// stays false.
				app.OnUi(() => Field<RadioButton>(form, "rdbReadFactoryData").Checked = true);
				Click(form, "btnOK");
				Assert.Contains("factory settings data", app.AnswerMessageBox());
				Assert.Contains("Read factory settings data and is completed", app.AnswerMessageBox());
				Assert.Contains("write [2281] = 01", link.Transcript);
				Assert.Equal(1, Convert.ToInt32(CDrareVex.gobjParam[2281]));
				Assert.False(CDrareVex.gblnConnectFlg);
				// the port stays open: Port Settings, which lists the ports, may be opened and closed, and Connect runs over it
				app.OnUi(() => form.CloseForm(null, EventArgs.Empty));
				app.ClickMenu("File", "Port Settings");
				Assert.True(ProgramFixture.WaitFor(() => app.OnUi(() => CForms.frmNFilePortSettings.Visible)), "port settings dialog");
				Click(CForms.frmNFilePortSettings, "btnCancel");
				Assert.True(ProgramFixture.WaitFor(() => app.OnUi(() => !CForms.frmNFilePortSettings.Visible)), "dialog closed");
				app.Connect();
			}
			finally
			{
				app.OnUi(() => form.CloseForm(null, EventArgs.Empty));
				app.Disconnect();
			}
		}
	}

	[Fact]
	public void PortSettingsAreSavedAndReadBackAtTheNextStart()
	{
		// The ini file text is kept and written back in finally, so the port choices made here do
		// not remain for later tests.
		string ini = CFileIO.gstrAppInitFile, saved = File.ReadAllText(ini);
		// a port the system lists under a name that is not COMn: here a link to the stand-in's end of the pty pair, named by the test process
		string strListed = "/dev/ttyUSB" + System.Diagnostics.Process.GetCurrentProcess().Id;
		// Picks a port and a speed in Port Settings and presses OK. A COMn name is added to the
		// list before the check, while any other name must already be listed.
		void ChoosePort(string strPort, string strSpeed)
		{
			var form = CForms.frmNFilePortSettings;
			app.ClickMenu("File", "Port Settings");
			Assert.True(ProgramFixture.WaitFor(() => app.OnUi(() => form.Visible)), "port settings dialog");
			app.OnUi(() =>
			{
				var port = Field<ComboBox>(form, "cboCommPort");
				if (strPort.StartsWith("COM")) port.Items.Add(strPort);
				Assert.Contains(strPort, port.Items.Cast<string>());
				port.SelectedItem = strPort;
				Field<ComboBox>(form, "cboCommSpeed").SelectedItem = strSpeed;
			});
			Click(form, "btnOK");
			Assert.True(ProgramFixture.WaitFor(() => app.OnUi(() => !form.Visible)), "dialog closed");
		}
		using (var link = new XmtrLink())
		{
			try
			{
				// ln -sf replaces any old link of that name, and WaitForExit makes the link exist
				// before the dialog lists the ports.
				System.Diagnostics.Process.Start("ln", "-sf " + link.ComPath + " " + strListed).WaitForExit();
				ChoosePort(strListed, "HART");
				// The full name is saved as CommPort=name. After Restart the program reads it back
				// into gstrCommPortName, and Connect then goes over it.
				Assert.Contains("CommPort=" + strListed, File.ReadAllText(ini));
				app.Restart();
				Assert.Equal(strListed, CDrareVex.gstrCommPortName);
				app.Connect();
				app.Disconnect();

				// COMn names are kept as their number
				ChoosePort("COM3", "RS485");
				Assert.Contains("CommPort=3", File.ReadAllText(ini));
				// The globals are set to other values before Restart, so the asserts prove the ini
				// file was read: the name comes back as COM3 and the RS485 choice comes back as
				// 19200 baud.
				CDrareVex.gstrCommPortName = "COM1";
				CDrareVex.gulngCommBaudRate = 1200;
				app.Restart();
				Assert.Equal("COM3", CDrareVex.gstrCommPortName);
				Assert.Equal(19200u, CDrareVex.gulngCommBaudRate);
			}
			finally
			{
				app.OnUi(() => { if (CForms.frmNFilePortSettings.Visible) CForms.frmNFilePortSettings.Close(); });	// a hidden dialog closed again would be disposed
				File.Delete(strListed);
				File.WriteAllText(ini, saved);
				// The port number, name and speed are put back, so later tests do not inherit the
				// port chosen here.
				CDrareVex.gubytCommPort = 1;
				CDrareVex.gstrCommPortName = "COM1";
				CDrareVex.gulngCommBaudRate = 1200;
			}
		}
	}

	// The PDF files the cups-pdf printer has written.
	static string[] PrintedPdfs() => new[] { Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF"), "/var/spool/cups-pdf/ANONYMOUS" }
		.Where(Directory.Exists).SelectMany(d => Directory.GetFiles(d, "*.pdf")).ToArray();

	[Fact]
	public void PrintConfigurationPrintsBothPagesToThePrinter()
	{
		var form = CForms.frmNFilePrint;
		using (var link = new XmtrLink(0))
		{
			try
			{
				app.Connect();
				Open(form, "File", "Print Configuration");
				// The preview image must exist before printing.
				Assert.NotNull(app.OnUi(() => Field<PictureBox>(form, "picPrintPreview").Image));
				// Listing the PDFs before printing lets Except find the new one.
				var before = PrintedPdfs();
				Click(form, "btnPrint");
				// The print dialog is recognised as the visible modal form that has an accept
				// button, not by its type.
				Func<Form> dialog = () => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible && f.AcceptButton != null);
				Assert.True(ProgramFixture.WaitFor(() => app.OnUi(() => dialog() != null)), "print dialog: " + app.OnUi(() => string.Join(",", Application.OpenForms.Cast<Form>().Where(f => f.Visible).Select(f => f.GetType().Name + "/" + f.Text))));
				app.Post(() => dialog().AcceptButton.PerformClick());
				// Up to 90 s is allowed for the printer to produce the file.
				Assert.True(ProgramFixture.WaitFor(() => PrintedPdfs().Except(before).Any(), 90000), "printed PDF");
				string pdf = PrintedPdfs().Except(before).First();
				// "/Count 2" in the PDF page tree means two pages. The file is reread until it
				// appears, because it may still be being written.
				Assert.True(ProgramFixture.WaitFor(() => File.ReadAllText(pdf).Contains("/Count 2"), 10000), "two pages");
				File.Delete(pdf);
			}
			finally
			{
				app.OnUi(() => form.CloseForm(null, EventArgs.Empty));
				app.Disconnect();
			}
		}
	}

	/// <summary>
	/// Lists every control under c depth first, with each parent before its children.
	/// </summary>
	static System.Collections.Generic.IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

	// Fills Mono's file dialog with a path and presses its Open/Save button.
	void AnswerFileDialog(string path)
	{
		// The file dialog is recognised as a visible form whose type name contains DialogForm and
		// which holds a combo box.
		Func<Form> dialog = () => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().FullName.Contains("DialogForm") && All(f).OfType<ComboBox>().Any());
		Assert.True(ProgramFixture.WaitFor(() => app.OnUi(() => dialog() != null)), "file dialog: " + app.OnUi(() => string.Join(",", Application.OpenForms.Cast<Form>().Where(f => f.Visible).Select(f => f.GetType().FullName))));
		app.Post(() =>
		{
			var form = dialog();
			// The name box is the control of exact type ComboBox in DropDown style. Typing the
			// path there and pressing the accept button opens or saves that path.
			var name = All(form).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
			name.Text = path;
			form.AcceptButton.PerformClick();
		});
	}

	// The folder information of a new meter (manufacture number and date).
	void FillManufacture(Form proving, string strDay) => app.OnUi(() =>
	{
		// Selects a new meter and fills in its number and date. An empty strDay keeps OK disabled,
		// as the rejection test checks.
		Field<RadioButton>(proving, "rdbSelectNew").Checked = true;
		Field<TextBox>(proving, "txtManufactureNumber").Text = "A1";
		Field<TextBox>(proving, "txtManufactureDateYear").Text = "2026";
		Field<TextBox>(proving, "txtManufactureDateMonth").Text = "12";
		Field<TextBox>(proving, "txtManufactureDateDay").Text = strDay;
	});

	[Fact]
	public void ConfigurationSaveOpenAndDeleteFile()
	{
		// A six-character random name in the temp folder.
		string path = Path.Combine(Path.GetTempPath(), "cfg" + Guid.NewGuid().ToString("N").Substring(0, 6) + ".csv");
		var proving = CForms.frmNDialogProving;
		using (var link = new XmtrLink(0))
		{
			try
			{
				app.Connect();
				// Save: folder information, all parameters read anew, file
				app.ClickMenu("File", "Configuration", "Save File");
				Assert.True(ProgramFixture.WaitFor(() => app.OnUi(() => proving.Visible)), "folder information dialog");
				app.OnUi(() =>
				{
					// Service folder information: model, serial and service date are filled in,
					// and rdbBefore is chosen.
					Field<RadioButton>(proving, "rdbSelectService").Checked = true;
					Field<TextBox>(proving, "txtSensorModelAndSensorType").Text = "VMC050A";
					Field<TextBox>(proving, "txtSensorSerial").Text = "123456";
					Field<TextBox>(proving, "txtServiceDateYear").Text = "2026";
					Field<TextBox>(proving, "txtServiceDateMonth").Text = "12";
					Field<TextBox>(proving, "txtServiceDateDay").Text = "10";
					Field<RadioButton>(proving, "rdbBefore").Checked = true;
				});
				Click(proving, "btnOK");
				// OK leads to the reading dialog, whose OK reads the parameters. The file dialog
				// then takes the path, and up to 120 s is allowed for the File created box.
				Assert.True(ProgramFixture.WaitFor(() => app.OnUi(() => CForms.frmNFileUpload.Visible)), "reading dialog");
				Click(CForms.frmNFileUpload, "btnOK");
				AnswerFileDialog(path);
				Assert.Contains("File created", app.AnswerMessageBox(120000));
				// The serial typed into the dialog ends up as parameter 7007, and the file holds
				// the tag and polling address 0.
				Assert.Equal("123456", CDrareVex.gobjParam[7007]);
				Assert.Contains("Tag=FT-101", File.ReadAllText(path));
				Assert.Contains("PollingAddress=0", File.ReadAllText(path));

				// Open: the file's values come back into the parameters, but not its polling address (another than the connection's)
				var latin1 = System.Text.Encoding.GetEncoding(28591);
				File.WriteAllText(path, File.ReadAllText(path, latin1).Replace("PollingAddress=0", "PollingAddress=7"), latin1);
				// Parameter 131 is changed so that the check below proves the file's tag was
				// loaded.
				CDrareVex.gobjParam[131] = "CHANGED";
				app.ClickMenu("File", "Configuration", "Open File");
				Assert.True(ProgramFixture.WaitFor(() => app.OnUi(() => proving.Visible)), "folder information dialog");
				FillManufacture(proving, "10");
				Click(proving, "btnOK");
				AnswerFileDialog(path);
				Assert.Contains("File loaded", app.AnswerMessageBox());
				Assert.Equal("FT-101", Convert.ToString(CDrareVex.gobjParam[131]).Trim());
				// The polling address stays 0 even though the file now holds 7.
				Assert.Equal("0", Convert.ToString(CDrareVex.gobjParam[61]));
				Assert.Equal(path, CDrareVex.gstrDLFileName);

				// Delete: asks, then removes the file
				app.ClickMenu("File", "Configuration", "Delete File");
				AnswerFileDialog(path);
				// One box asks before deleting. The file's absence is then polled, since the
				// removal follows the answer.
				Assert.Contains("Delete the file", app.AnswerMessageBox());
				Assert.True(ProgramFixture.WaitFor(() => !File.Exists(path)), "file deleted");
			}
			finally
			{
				app.Disconnect();
				File.Delete(path);
			}
		}
	}

	[Fact]
	public void OpenFileRejectsAFileWithoutTheFixedItems()
	{
		string path = Path.Combine(Path.GetTempPath(), "bad" + Guid.NewGuid().ToString("N").Substring(0, 6) + ".csv");
		// The file holds only an AppInfo section with a tag.
		File.WriteAllText(path, "[AppInfo]\nTag=X\n");
		var proving = CForms.frmNDialogProving;
		try
		{
			app.ClickMenu("File", "Configuration", "Open File");
			Assert.True(ProgramFixture.WaitFor(() => app.OnUi(() => proving.Visible)), "folder information dialog");
			// OK stays disabled while the folder information is empty and while the day is still
			// blank. It becomes enabled once the day is 10.
			Assert.False(app.OnUi(() => Field<Button>(proving, "btnOK").Enabled));
			FillManufacture(proving, "");
			Assert.False(app.OnUi(() => Field<Button>(proving, "btnOK").Enabled));
			app.OnUi(() => Field<TextBox>(proving, "txtManufactureDateDay").Text = "10");
			Click(proving, "btnOK");
			AnswerFileDialog(path);
			Assert.Contains("Invalid item exist", app.AnswerMessageBox());
		}
		finally
		{
			File.Delete(path);
		}
	}

	[Fact]
	public void UploadFileWritesTheFileToTheTransmitter()
	{
		string path = Path.Combine(Path.GetTempPath(), "up" + Guid.NewGuid().ToString("N").Substring(0, 6) + ".csv");
		var upload = CForms.frmNFileDBDownload;
		using (var link = new XmtrLink(0))
		{
			try
			{
				app.Connect();
				// The file is written on the UI thread from the current parameters, with the tag
				// changed to UPLOADED.
				app.OnUi(() => { CDrareVex.gobjParam[131] = "UPLOADED"; new CFileIO().PutParameterInfo(path); });
				app.ClickMenu("File", "Configuration", "Upload File");
				Assert.True(ProgramFixture.WaitFor(() => app.OnUi(() => CForms.frmNDialogProving.Visible)), "folder information dialog");
				// For this menu item the folder information dialog is titled Download.
				Assert.Equal("Download", app.OnUi(() => CForms.frmNDialogProving.Text));
				FillManufacture(CForms.frmNDialogProving, "10");
				Click(CForms.frmNDialogProving, "btnOK");
				AnswerFileDialog(path);
				// The upload has ended when btnComplete shows. The failure message carries the
				// form's comment and the whole transcript.
				Assert.True(ProgramFixture.WaitFor(() => app.OnUi(() => Field<Button>(upload, "btnComplete").Visible), 120000),
					"upload completed: " + app.OnUi(() => Field<Label>(upload, "lblCommentA").Text) + "\n" + link.Transcript);
				// Commands 137 and 157 must answer rc=0, and no line may hold rc=64. Adding a
				// space before each newline lets " rc=64 " also match at the end of a line.
				Assert.Contains("TX cmd=137 rc=0", link.Transcript);
				Assert.Contains("TX cmd=157 rc=0", link.Transcript);
				Assert.DoesNotContain(" rc=64 ", link.Transcript.Replace("\n", " \n"));
				Click(upload, "btnComplete");
				// Disconnecting, clearing 131 and reconnecting reads the tag back from the
				// transmitter, which proves the upload reached it.
				app.Disconnect();
				CDrareVex.gobjParam[131] = null;
				app.Connect();
				Assert.Equal("UPLOADED", Convert.ToString(CDrareVex.gobjParam[131]).Trim());
			}
			finally
			{
				app.OnUi(() => upload.CloseForm(null, EventArgs.Empty));
				app.Disconnect();
				File.Delete(path);
			}
		}
	}

	[Fact]
	public void ProfessionalEditionSelectsTheEditionToPrintAfterThePreview()
	{
		var print = CForms.frmNFilePrint;
		var select = CForms.frmNFilePrintSelect;
		using (var link = new XmtrLink(0))
		{
			try
			{
				// Edition 1 is set before connecting, and finally sets it back to 0.
				CDrareVex.gubytEdition = 1;
				app.Connect();
				Open(print, "File", "Print Configuration");
				// The preview opens with print edition 1.
				Assert.Equal((short)1, app.OnUi(() => Field<short>(print, "intPrintEdition")));
				// Cancel on the preview opens the edition selection. Standard shows the preview
				// again with edition 0, and Cancel there returns to the selection, whose Cancel
				// closes both.
				Click(print, "btnCancel");
				Assert.True(ProgramFixture.WaitFor(() => app.OnUi(() => select.Visible && !print.Visible)), "edition selection");
				app.OnUi(() => Field<RadioButton>(select, "rdbStandard").Checked = true);
				Click(select, "btnOK");
				Assert.True(ProgramFixture.WaitFor(() => app.OnUi(() => print.Visible && !select.Visible)), "standard preview");
				Assert.Equal((short)0, app.OnUi(() => Field<short>(print, "intPrintEdition")));
				Click(print, "btnCancel");
				Assert.True(ProgramFixture.WaitFor(() => app.OnUi(() => select.Visible)), "edition selection");
				Click(select, "btnCancel");
				Assert.True(ProgramFixture.WaitFor(() => app.OnUi(() => !select.Visible && !print.Visible)), "closed");
			}
			finally
			{
				CDrareVex.gubytEdition = 0;
				app.OnUi(() => { print.CloseForm(null, EventArgs.Empty); select.CloseForm(null, EventArgs.Empty); });
				app.Disconnect();
			}
		}
	}
}
