/*
 * Lets the user pick one of three reset kinds, confirms the choice, and sends command 209 through
 * CHart with the kind stored at parameter 2091. SetWriteParam keeps the kind in ubytResetKind so
 * that ReceiveData can show the matching completion message when the reply for sort number 1
 * arrives. A reply for sort number 0 clears this form's queue and shows the response-code message
 * instead. StartProcess and CloseForm show and hide the form, locking the main menu bar while it
 * is open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DrareVex
{
	//Maintenance - Master Reset (コマンド209 マスタリセット)
	public class frmMainteMasterReset : System.Windows.Forms.Form
	{
		private RadioButton rdoMasterReset;
		private RadioButton rdoFactoryReset;
		private RadioButton rdoFactorySet;
		private Button btnOK;
		private Button btnCancel;

		//内部変数
		private ushort uintFormID;		//フォーム ID
		private byte ubytResetKind;		//リセット種別

		public frmMainteMasterReset()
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
			this.rdoMasterReset = new RadioButton();
			this.rdoFactoryReset = new RadioButton();
			this.rdoFactorySet = new RadioButton();
			this.btnOK = new Button();
			this.btnCancel = new Button();
			this.SuspendLayout();
			this.rdoMasterReset.Checked = true;
			this.rdoMasterReset.Location = new Point(24, 16);
			this.rdoMasterReset.Name = "rdoMasterReset";
			this.rdoMasterReset.Size = new Size(288, 24);
			this.rdoMasterReset.TabIndex = 2;
			this.rdoMasterReset.TabStop = true;
			this.rdoMasterReset.Text = "Master Reset";
			this.rdoFactoryReset.Location = new Point(24, 48);
			this.rdoFactoryReset.Name = "rdoFactoryReset";
			this.rdoFactoryReset.Size = new Size(288, 24);
			this.rdoFactoryReset.TabIndex = 3;
			this.rdoFactoryReset.Text = "Master Reset (Factory Settings)";
			this.rdoFactorySet.Location = new Point(24, 80);
			this.rdoFactorySet.Name = "rdoFactorySet";
			this.rdoFactorySet.Size = new Size(288, 24);
			this.rdoFactorySet.TabIndex = 4;
			this.rdoFactorySet.Text = "Set Current Values as Factory Settings";
			this.btnOK.Location = new Point(136, 120);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(80, 32);
			this.btnOK.TabIndex = 0;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new EventHandler(this.SetWriteParam);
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
			this.Controls.Add(this.rdoMasterReset);
			this.Controls.Add(this.rdoFactoryReset);
			this.Controls.Add(this.rdoFactorySet);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmMainteMasterReset";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.Manual;
			this.Text = "Master Reset";
			this.KeyDown += new KeyEventHandler(this.FormKeyDown);
			this.ResumeLayout(false);
		}

		//フォームの初期設定を行います。
		private void InitFormSetting()
		{
			CControls cControls = new CControls();

			this.uintFormID = 88;
			//フォントをシステムフォントにかえる
			cControls.SetFont(this);
		}

		//マスタリセット (1:マスタリセット 2:工場出荷設定へ 3:現在設定値を工場出荷設定値に)
		private void SetWriteParam(object sender, EventArgs e)
		{
			CControls cControls = new CControls();

			// Maps the checked radio button to 1, 2 or 3, and falls back to 3 when neither of the
			// first two is checked. Message IDs are offset by the kind: choosing the
			// factory-settings reset gives kind 2, so confirmation message 1010 and completion
			// message 2010.
			this.ubytResetKind = (byte)(this.rdoMasterReset.Checked ? 1 : (this.rdoFactoryReset.Checked ? 2 : 3));
			if (cControls.ShowMsgBoxConfirmOK((ushort)(1008 + this.ubytResetKind), this.Text) == true)
			{
				// The kind is written before SetSendCommand so it is already stored when command
				// 209 is queued.
				CDrareVex.gobjParam[2091] = this.ubytResetKind;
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
						ubytCmdNo = 209;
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
					cControls.ShowMsgBoxConfirmOK((ushort)(2008 + this.ubytResetKind), this.Text);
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

			this.Visible = false;
			CDrareVex.frmNMDIMain.EnableMenuBar(this.uintFormID, true);
			//送信キューを消去
			cHart.RemoveCmdQue(this.uintFormID);
		}
	}
}
