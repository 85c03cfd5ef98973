/*
 * Sends command 42 to the transmitter through CHart after the user confirms, and reports the
 * result when the reply comes back. SetWriteParam asks for confirmation, locks the form and calls
 * SetSendCommand. SetSendCommand queues the command under this form's ID and sort number 1, with
 * ReceiveData as the reply callback. ReceiveData shows the completion message for sort number 1,
 * or clears the queue and shows the response-code message for sort number 0. StartProcess and
 * CloseForm show and hide the form and lock the main menu bar while it is open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DrareVex
{
	//Maintenance - Reboot Device (HARTコマンド42 デバイスリセット)
	public class frmMainteDeviceReset : System.Windows.Forms.Form
	{
		private Label lblMessage;
		private Button btnOK;
		private Button btnCancel;

		//内部変数
		private ushort uintFormID;		//フォーム ID

		/// <summary>
		/// If building or setting up the controls throws, the half-built form is disposed before
		/// the exception is passed on.
		/// </summary>
		public frmMainteDeviceReset()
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
			this.lblMessage = new Label();
			this.btnOK = new Button();
			this.btnCancel = new Button();
			this.SuspendLayout();
			this.lblMessage.Location = new Point(16, 24);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new Size(296, 40);
			this.lblMessage.Text = "Reboots the transmitter.";
			this.btnOK.Location = new Point(136, 80);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(80, 32);
			this.btnOK.TabIndex = 0;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new EventHandler(this.SetWriteParam);
			this.btnCancel.Location = new Point(232, 80);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(80, 32);
			this.btnCancel.TabIndex = 1;
			this.btnCancel.Text = "Close";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new EventHandler(this.CloseForm);
			this.AcceptButton = this.btnOK;
			this.ClientSize = new Size(328, 128);
			this.ControlBox = false;
			this.Controls.Add(this.lblMessage);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmMainteDeviceReset";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.Manual;
			this.Text = "Reboot Device";
			this.KeyDown += new KeyEventHandler(this.FormKeyDown);
			this.ResumeLayout(false);
		}

		//フォームの初期設定を行います。
		private void InitFormSetting()
		{
			CControls cControls = new CControls();

			// The send, queue-clear and menu-bar calls in this form all pass this ID, so it must
			// be set before any of them can run.
			this.uintFormID = 87;
			//フォントをシステムフォントにかえる
			cControls.SetFont(this);
		}

		//デバイスリセット
		private void SetWriteParam(object sender, EventArgs e)
		{
			CControls cControls = new CControls();

			if (cControls.ShowMsgBoxConfirmOK(1008, this.Text) == true)
			{
				this.Cursor = Cursors.WaitCursor;
				cControls.EnableControls(this, false);
				SetSendCommand(1, 1);
			}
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
						ubytCmdNo = 42;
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

			// The reply callback may run off the UI thread, so it re-invokes itself on the form's
			// thread; if the form is already disposed, the reply is dropped.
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
				case 1:
					this.Cursor = Cursors.Default;
					cControls.EnableControls(this, true);
					this.btnCancel.Focus();
					cControls.ShowMsgBoxConfirmOK(2008, this.Text);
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
			this.btnOK.Focus();
		}

		public void CloseForm(object sender, EventArgs e)
		{
			CHart cHart = new CHart();

			// The form is only hidden, not disposed, so StartProcess can show it again.
			this.Visible = false;
			CDrareVex.frmNMDIMain.EnableMenuBar(this.uintFormID, true);
			//送信キューを消去
			cHart.RemoveCmdQue(this.uintFormID);
		}
	}
}
