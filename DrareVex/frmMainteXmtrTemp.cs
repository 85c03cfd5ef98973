/*
 * Reads the transmitter's present, maximum and minimum temperatures with command 208 and shows
 * them in three value labels. ReloadTemp blanks the labels, locks the form and queues the command
 * under sort number 1, with ReceiveData as the reply callback. That reply fills the labels from
 * parameters 2081 to 2083, while sort number 0 clears the queue and shows the response-code
 * message. StartProcess runs the first read as soon as the form is shown, and the Reload button
 * repeats it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DrareVex
{
	//Maintenance - Transmitter Temperature (コマンド208 変換器温度 現在値/最大値/最小値)
	public class frmMainteXmtrTemp : System.Windows.Forms.Form
	{
		private Label lblPresentTitle;
		private Label lblMaxTitle;
		private Label lblMinTitle;
		private Label lblPresent;
		private Label lblMax;
		private Label lblMin;
		private Button btnOK;
		private Button btnCancel;

		//内部変数
		private ushort uintFormID;		//フォーム ID

		public frmMainteXmtrTemp()
		{
			try
			{
				InitializeComponent();
				InitFormSetting();
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}

		private void InitializeComponent()
		{
			this.lblPresentTitle = new Label();
			this.lblMaxTitle = new Label();
			this.lblMinTitle = new Label();
			this.lblPresent = new Label();
			this.lblMax = new Label();
			this.lblMin = new Label();
			this.btnOK = new Button();
			this.btnCancel = new Button();
			this.SuspendLayout();
			SetLabel(this.lblPresentTitle, "lblPresentTitle", 16, "Present Temperature (deg C)", false);
			SetLabel(this.lblMaxTitle, "lblMaxTitle", 48, "Maximum Temperature (deg C)", false);
			SetLabel(this.lblMinTitle, "lblMinTitle", 80, "Minimum Temperature (deg C)", false);
			SetLabel(this.lblPresent, "lblPresent", 16, "", true);
			SetLabel(this.lblMax, "lblMax", 48, "", true);
			SetLabel(this.lblMin, "lblMin", 80, "", true);
			this.btnOK.Location = new Point(136, 120);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(80, 32);
			this.btnOK.TabIndex = 0;
			this.btnOK.Text = "Reload";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new EventHandler(this.ReloadTemp);
			this.btnCancel.Location = new Point(232, 120);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(80, 32);
			this.btnCancel.TabIndex = 1;
			this.btnCancel.Text = "Close";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new EventHandler(this.CloseForm);
			this.AcceptButton = this.btnOK;
			this.ClientSize = new Size(328, 168);
			this.ControlBox = false;
			this.Controls.AddRange(new Control[] { this.lblPresentTitle, this.lblMaxTitle, this.lblMinTitle, this.lblPresent, this.lblMax, this.lblMin, this.btnOK, this.btnCancel });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmMainteXmtrTemp";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.Manual;
			this.Text = "Transmitter Temperature";
			this.KeyDown += new KeyEventHandler(this.FormKeyDown);
			this.ResumeLayout(false);
		}

		//ラベルの配置 (表示値は右寄せの枠付き)
		private void SetLabel(Label lblTarget, string strName, int intTop, string strText, bool blnValue)
		{
			lblTarget.Name = strName;
			lblTarget.Text = strText;
			// Value labels sit at x 216 with width 96 and end at 312; title labels sit at x 16
			// with width 192 and end at 208. This leaves an 8-pixel gap between the two labels on
			// each row.
			lblTarget.Location = new Point(blnValue ? 216 : 16, intTop);
			lblTarget.Size = new Size(blnValue ? 96 : 192, 24);
			lblTarget.TextAlign = blnValue ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
			if (blnValue)
			{
				lblTarget.BorderStyle = BorderStyle.Fixed3D;
			}
		}

		//フォームの初期設定を行います。
		private void InitFormSetting()
		{
			CControls cControls = new CControls();

			this.uintFormID = 82;
			//フォントをシステムフォントにかえる
			cControls.SetFont(this);
		}

		//リロード処理
		private void ReloadTemp(object sender, EventArgs e)
		{
			CControls cControls = new CControls();

			// Clearing first means a failed read leaves the fields empty rather than showing
			// values from the previous read.
			this.lblPresent.Text = "";
			this.lblMax.Text = "";
			this.lblMin.Text = "";
			this.Cursor = Cursors.WaitCursor;
			cControls.EnableControls(this, false);
			SetSendCommand(1, 1);
		}

		//コマンド発行
		private void SetSendCommand(byte ubyt1stSortNo, byte ubytSendNum)
		{
			byte ubytCmdNo = 0;
			byte index;
			CHart cHart = new CHart();
			CHart.dgtSendToRecv dgtResProc = ReceiveData;
			byte[] ubytSendParam = new byte[8];

			for (index = ubyt1stSortNo; index < ubyt1stSortNo + ubytSendNum; index++)
			{
				switch (index)
				{
					case 1:
						ubytCmdNo = 208;
						break;
				}
				cHart.SendCommand(this.uintFormID, ubytCmdNo, ubytSendParam, dgtResProc, index);
			}
		}

		//受信データの解析と処理
		private void ReceiveData(byte ubytSortNo, byte ubytCmdNo, byte ubytResCode)
		{
			CHart cHart = new CHart();
			CControls cControls = new CControls();
			CGeneral cGeneral = new CGeneral();

			if (this.InvokeRequired == true)
			{
				try
				{
					this.Invoke(new CHart.dgtSendToRecv(ReceiveData), new object[] { ubytSortNo, ubytCmdNo, ubytResCode });
				}
				catch (ObjectDisposedException)
				{
				}
				return;
			}

			switch (ubytSortNo)
			{
				//エラー発生時はメッセージを表示
				case 0:
					break;
				// Each value is formatted with the display format looked up under its own
				// parameter number. On success focus returns to Reload, whereas the error path
				// below focuses Close.
				case 1:
					//現在値、最大値、最小値
					this.lblPresent.Text = string.Format(cGeneral.GetDispFormat(2081), CDrareVex.gobjParam[2081]);
					this.lblMax.Text = string.Format(cGeneral.GetDispFormat(2082), CDrareVex.gobjParam[2082]);
					this.lblMin.Text = string.Format(cGeneral.GetDispFormat(2083), CDrareVex.gobjParam[2083]);
					this.Cursor = Cursors.Default;
					cControls.EnableControls(this, true);
					this.btnOK.Focus();
					return;
				default:
					return;
			}
			//送信キューを消去
			cHart.RemoveCmdQue(this.uintFormID);
			this.Cursor = Cursors.Default;
			cControls.EnableControls(this, true);
			this.btnCancel.Focus();
			cControls.ShowMsgBoxResCode(ubytCmdNo, ubytResCode, this.Text);
		}

		//ファンクションキイ対応
		private void FormKeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				CloseForm(sender, e);
			}
		}

		public void StartProcess()
		{
			this.Visible = true;
			CDrareVex.frmNMDIMain.EnableMenuBar(this.uintFormID, false);
			// Calls ReloadTemp directly, so opening the form starts a read without asking for
			// confirmation.
			ReloadTemp(this, EventArgs.Empty);
		}

		public void CloseForm(object sender, EventArgs e)
		{
			CHart cHart = new CHart();

			this.Visible = false;
			CDrareVex.frmNMDIMain.EnableMenuBar(this.uintFormID, true);
			//送信キューを消去
			cHart.RemoveCmdQue(this.uintFormID);
		}
	}
}
