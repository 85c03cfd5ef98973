/*
 * A fixed dialog lets the user pick a pulse operation mode from a combo box and exchange it with a
 * device through CHart. StartProcess shows the form, disables the menu bar for this form ID and
 * its own controls, and sends sort number 1. CHart answers through ReceiveData, which moves onto
 * the UI thread, re-selects the combo entry from the shared slot CDrareVex.gobjParam[1671] and
 * re-enables the controls. OK checks the selection, asks for confirmation, writes the chosen code
 * into that slot and sends sort number 2. CloseForm hides the form, restores the menu bar and
 * clears this form's command queue.
 */
namespace DrareVex
{
	using System;
	using System.Drawing;
	using System.Runtime.ExceptionServices;
	using System.Windows.Forms;

	public class frmSetupOutputPulseOpeMode : Form
	{

		private Button btnOK;
		private Button btnCancel;
        private ComboBox cboPulseOpeMode;
        private Label lblPulseOpeModeA;
		private System.ComponentModel.Container components;
		private ushort uintFormID;

		public frmSetupOutputPulseOpeMode()
		{
			// If either setup call throws, the finally disposes the half-built form before the
			// exception propagates.
			bool blnInitialized = false;

			try {
				InitializeComponent();

				InitFormSetting();

				blnInitialized = true;
			} finally {
				if (!blnInitialized) {
					base.Dispose(true);
				}
			}
		}

		//Form はコンポーネント一覧に後処理を実行するため dispose をオーバーライドします。
        [HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing)
		{
			// The try/finally runs base.Dispose even if disposing the components throws.
			try {
				if (disposing) {
					if (components != null) {
						components.Dispose();
					}
				}
			} finally {
				base.Dispose(disposing);
			}
		}

		private void InitializeComponent()
		{
			this.btnOK = new Button();
			this.btnCancel = new Button();
			this.cboPulseOpeMode = new ComboBox();
			this.lblPulseOpeModeA = new Label();
			this.SuspendLayout();
			//
			//btnOK
			//
			this.btnOK.Font = new Font("ＭＳ ゴシック", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			this.btnOK.Location = new Point(280, 48);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(72, 24);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new EventHandler(this.SetWriteParam);
			//
			//btnCancel
			//
			this.btnCancel.ImeMode = ImeMode.NoControl;
			this.btnCancel.Location = new Point(360, 48);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(72, 24);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "Close";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new EventHandler(this.CloseForm);
			//
			//cboPulseOpeMode
			//
			this.cboPulseOpeMode.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboPulseOpeMode.FormattingEnabled = true;
			this.cboPulseOpeMode.Location = new Point(208, 18);
			this.cboPulseOpeMode.MaxDropDownItems = 16;
			this.cboPulseOpeMode.Name = "cboPulseOpeMode";
			this.cboPulseOpeMode.Size = new Size(224, 20);
			this.cboPulseOpeMode.TabIndex = 0;
			//
			//lblPulseOpeModeA
			//
			this.lblPulseOpeModeA.Font = new Font("ＭＳ ゴシック", 9f);
			this.lblPulseOpeModeA.ImeMode = ImeMode.NoControl;
			this.lblPulseOpeModeA.Location = new Point(12, 16);
			this.lblPulseOpeModeA.Name = "lblPulseOpeModeA";
			this.lblPulseOpeModeA.Size = new Size(188, 24);
			this.lblPulseOpeModeA.TabIndex = 33;
			this.lblPulseOpeModeA.Text = "Pulse Operation Mode";
			this.lblPulseOpeModeA.TextAlign = ContentAlignment.MiddleLeft;
			//
			//frmSetupOutputPulseOpeMode
			//
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new SizeF(6f, 12f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(448, 80);
			this.ControlBox = false;
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.cboPulseOpeMode);
			this.Controls.Add(this.lblPulseOpeModeA);
			this.Font = new Font("ＭＳ ゴシック", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmSetupOutputPulseOpeMode";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.Manual;
			this.Text = "Pulse Operation Mode";
			this.KeyDown += new KeyEventHandler(this.FormKeyDown);
			this.ResumeLayout(false);
		}

		//画面の初期設定
		private void InitFormSetting()
		{
			CControls objControls = null;

			objControls = new CControls();

			// CHart's command queue and the main menu both know this form by this ID, so
			// StartProcess and CloseForm depend on the constructor having run.
			uintFormID = 22;

			objControls.SetFont(this);
			// The list key "1061" is reused in SetWriteParam and ReceiveData to map between a
			// combo index and a code.
			objControls.CreateComboBoxList(cboPulseOpeMode, "1061");
		}

		//Click イベント
		private void SetWriteParam(System.Object sender, System.EventArgs e)
		{
			CControls objControls = null;

			objControls = new CControls();

			//コンボボックス列で未選択の列が存在する場合
			if (objControls.ExistsInvalidSelIndex(this)) {
				//コンボボックス列の選択を促すメッセージを表示
				objControls.ShowMsgBoxConfirmOK(2100, this.Text);
				// Nothing is sent here, so the controls stay enabled.
				return;
			}

			//入力された内容で処理を続行してよいか確認
			if (!objControls.ShowMsgBoxConfirmOK(1001, this.Text)) {
				return;
			}

			// ReceiveData later reads this same slot back to re-select the combo entry.
			CDrareVex.gobjParam[1671] = objControls.GetComboBoxSelectCode("1061", (short)cboPulseOpeMode.SelectedIndex);

			this.Cursor = Cursors.WaitCursor;
			// The cursor and controls stay in this busy state until ReceiveData handles the reply.
			objControls.EnableControls(this, false);

			SetSendCommand(2, 1);
		}

		//コマンド送信処理
		//ubyt1stSortNo ：区分No.(1～)
		//ubytSendNum   ：送信回数
		private void SetSendCommand(byte ubyt1stSortNo, byte ubytSendNum)
		{
			CHart objRequest = null;
			CHart.dgtSendToRecv dgtSendToRecv = null;
			byte ubytSortNo;
			byte ubytCmd = 0;
			byte[] ubytSendData = null;
			byte ubytNum;

			objRequest = new CHart();
			dgtSendToRecv = new CHart.dgtSendToRecv(ReceiveData);
			// One zero-filled 8-byte buffer goes unchanged to every send.
			ubytSendData = new byte[8];

			ubytSortNo = ubyt1stSortNo;
			// The loop sends ubytSendNum commands with consecutive sort numbers. (2,1) sends only
			// command 168, while (1,2) would send 167 and then 168. A sort number outside 1 and 2
			// reuses the previous ubytCmd, which is 0 on the first pass.
			for (ubytNum = 0; ubytNum < ubytSendNum; ubytNum++) {
				switch (ubytSortNo) {
					case 1:
						//コマンド：パルス出力動作モードの取得
						ubytCmd = 167;
						break;
					case 2:
						//コマンド：パルス出力動作モードの設定
						ubytCmd = 168;
						break;
				}

				objRequest.SendCommand(uintFormID, ubytCmd, ubytSendData, dgtSendToRecv, ubytSortNo);

				ubytSortNo++;
			}
		}

		//デリゲート関数
		//ubytSortNo     ：区分No.(0～)
		//ubytCmdNo      ：コマンド番号
		//ubytResCode    ：応答コード
		private void ReceiveData(byte ubytSortNo, byte ubytCmdNo, byte ubytResCode)
		{
			CHart objRequest = null;
			CControls objControls = null;
			CHart.dgtSendToRecv dgtSendToRecv = null;

			objRequest = new CHart();
			objControls = new CControls();

			//非同期通信の場合の処理(委譲を実行)
			if (this.InvokeRequired) {
				try {
					dgtSendToRecv = new CHart.dgtSendToRecv(ReceiveData);

					this.Invoke(dgtSendToRecv, new object[] { ubytSortNo, ubytCmdNo, ubytResCode });
				} catch (ObjectDisposedException) {
				}
				return;
			}

			switch (ubytSortNo) {
				// This branch drops the queued commands, re-enables the controls, focuses Close
				// and reports the command and its response code.
				case 0:
					//送信先にエラーが生じた場合
					objRequest.RemoveCmdQue(uintFormID);

					this.Cursor = Cursors.Default;
					objControls.EnableControls(this, true);
					btnCancel.Focus();

					objControls.ShowMsgBoxResCode(ubytCmdNo, ubytResCode, this.Text);
					break;
				case 1:
					//コンボボックスに履歴設定値を再表示
					cboPulseOpeMode.SelectedIndex = objControls.GetComboBoxListIndex("1061", CDrareVex.gobjParam[1671]);

					this.Cursor = Cursors.Default;
					objControls.EnableControls(this, true);
					btnOK.Focus();
					break;
				case 2:
					//コンボボックスに履歴設定値を再表示
					cboPulseOpeMode.SelectedIndex = objControls.GetComboBoxListIndex("1061", CDrareVex.gobjParam[1671]);

					this.Cursor = Cursors.Default;
					objControls.EnableControls(this, true);
					btnOK.Focus();

					//完了メッセージを表示する
					objControls.ShowMsgBoxConfirmOK(2001, this.Text);

					//出力パルス設定の周波数設定画面が表示中の場合
					if (CForms.frmNSetupOutputPulse1.Visible) {
						//周波数設定画面の開始処理を実行
						CForms.frmNSetupOutputPulse1.StartProcess();
					}
					//出力パルス設定の分周比設定画面が表示中の場合
					if (CForms.frmNSetupOutputPulse2.Visible) {
						//分周比設定画面の開始処理を実行
						CForms.frmNSetupOutputPulse2.StartProcess();
					}
					break;
			}
		}

		//Keydown イベント
		private void FormKeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			switch (e.KeyCode) {
				// KeyPreview lets Escape reach the form from any control, which matters because
				// the form has no control box.
				case Keys.Escape:
					this.CloseForm(sender, e);
					break;
			}
		}

		//外部プロシージャ用メソッド
		//'[概要]
		//'呼出元からクリックされた際の処理
		//'
		//'[引数]
		//'なし
		//'
		//'[戻り値]
		//'なし
		//'
		//'[エラー処理方針]
		//'専用のエラーハンドリング処理はありません。
		public void StartProcess()
		{
			CControls objControls = null;

			objControls = new CControls();

			// The selection is cleared so no stale value shows before the reply re-selects it.
			cboPulseOpeMode.SelectedIndex = -1;

			this.Visible = true;
			CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID, false);

			this.Cursor = Cursors.WaitCursor;
			objControls.EnableControls(this, false);

			this.SetSendCommand(1, 1);
		}

		//Click イベント
		public void CloseForm(System.Object sender, System.EventArgs e)
		{
			CHart objRequest;

			objRequest = new CHart();

			// The form is only hidden, not disposed, so StartProcess can show the same instance
			// again.
			this.Visible = false;
			CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID, true);

			objRequest.RemoveCmdQue(uintFormID);
		}
	}
}
