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
		(T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);

	void Click(Form form, string button) => app.Post(() => Field<Button>(form, button).PerformClick());

	void Open(Form form, params string[] menu)
	{
		app.ClickMenu(menu);
		Assert.True(ProgramFixture.WaitFor(() => app.OnUi(() => form.Visible)), string.Join(" > ", menu));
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
				app.OnUi(() => { Field<TextBox>(form, "txtTag").Text = "FT-101"; Field<TextBox>(form, "txtPollingAddress").Text = "4"; });
				Click(form, "btnOK");
				Assert.Contains("apply", app.AnswerMessageBox());
				Assert.Contains("updated", app.AnswerMessageBox());
				Assert.Contains("write [63] = 04 (read back as [61])", link.Transcript);
				Assert.Equal("4", app.OnUi(() => Field<TextBox>(form, "txtPollingAddress").Text));
				app.OnUi(() => form.CloseForm(null, EventArgs.Empty));
				app.Connect();
				Assert.Equal(4, Convert.ToInt32(CDrareVex.gobjParam[61]));
			}
			finally
			{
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
				app.OnUi(() => Field<RadioButton>(form, "rdbReadFactoryData").Checked = true);
				Click(form, "btnOK");
				Assert.Contains("factory settings data", app.AnswerMessageBox());
				Assert.Contains("Read factory settings data and is completed", app.AnswerMessageBox());
				Assert.Contains("write [2281] = 01", link.Transcript);
				Assert.Equal(1, Convert.ToInt32(CDrareVex.gobjParam[2281]));
				Assert.False(CDrareVex.gblnConnectFlg);
			}
			finally
			{
				app.OnUi(() => form.CloseForm(null, EventArgs.Empty));
				app.Disconnect();
			}
		}
	}
}
