/*
 * Edits the frequency factor and rate factor of a pulse output through a base form. A subclass
 * configures it with a form ID, title, read and write commands, assignment slot, assignment list
 * and factor slot. Opening clears the fields and sends sort numbers 1–3: assignment, pulse
 * operation mode, then both factors with the rate unit. ReceiveData shows each reply as it
 * returns. OK validates and confirms the text, stores both factors and sends the write as sort 4.
 * That reply redisplays the values and shows a completion message, and a sort 0 reply aborts with
 * the response code.
 */
namespace DrareVex
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	//Setup > Outputs > Pulse Output 1：周波数設定画面（周波数係数 / レート係数、コマンド139 読込み / 135 書込み）
	public class frmSetupOutputPulse1 : frmSetupOutputPulse
	{
		/// <summary>
		/// Output 1 uses form ID 23, read command 139, write command 135, assignment slot 503 and
		/// list "1T08". Factor slot 1391 puts the rate unit at 1392 and the rate factor at 1393.
		/// </summary>
		public frmSetupOutputPulse1() : base(23, "Pulse Output 1", 139, 135, 503, "1T08", 1391)
		{
		}
	}

	//パルス出力1/2 共通：周波数係数（uintFactorIndex）/ レート係数単位（+1）/ レート係数（+2）
	public class frmSetupOutputPulse : Form
	{
		private Button btnOK;
		private Button btnCancel;
		private Label lblAssignA;
		private Label lblAssign;
		private Label lblPulseOpeModeA;
		private Label lblPulseOpeMode;
		private Label lblFreqFactorA;
		private TextBox txtFreqFactor;
		private Label lblFreqFactorUnit;
		private Label lblRateFactorA;
		private TextBox txtRateFactor;
		private Label lblRateFactorUnit;
		private ushort uintFormID;
		/// <summary>
		/// Command numbers supplied by the subclass; SetSendCommand uses them for sort numbers 3
		/// and 4.
		/// </summary>
		private byte ubytReadCmd;
		private byte ubytWriteCmd;
		/// <summary>
		/// Slot holding the output's assignment code, shown as text through strAssignListID.
		/// </summary>
		private ushort uintAssignIndex;
		private string strAssignListID;
		private ushort uintFactorIndex;

		/// <summary>
		/// Fields are set before the control and font setup runs. Name comes from the runtime type,
		/// so each subclass gets its own.
		/// </summary>
		protected frmSetupOutputPulse(ushort uintID, string strText, byte ubytRead, byte ubytWrite, ushort uintAssign, string strAssignList, ushort uintFactor)
		{
			uintFormID = uintID;
			ubytReadCmd = ubytRead;
			ubytWriteCmd = ubytWrite;
			uintAssignIndex = uintAssign;
			strAssignListID = strAssignList;
			uintFactorIndex = uintFactor;

			InitializeComponent();
			this.Name = this.GetType().Name;
			this.Text = strText;

			InitFormSetting();
		}

		/// <summary>
		/// Creates a left-aligned label 24 pixels high, adds it to the form and returns it so the
		/// caller can keep a field reference.
		/// </summary>
		private Label NewLabel(string strName, string strText, int intX, int intY, int intWidth)
		{
			Label lblNew = new Label();

			lblNew.Name = strName;
			lblNew.Text = strText;
			lblNew.Location = new Point(intX, intY);
			lblNew.Size = new Size(intWidth, 24);
			lblNew.TextAlign = ContentAlignment.MiddleLeft;
			this.Controls.Add(lblNew);
			return lblNew;
		}

		/// <summary>
		/// Every box sits at x 208, 2 pixels below its row's label, takes at most 12 characters,
		/// and selects all on entry.
		/// </summary>
		private TextBox NewTextBox(string strName, int intY, int intTabIndex)
		{
			TextBox txtNew = new TextBox();

			txtNew.Name = strName;
			txtNew.Location = new Point(208, intY + 2);
			txtNew.Size = new Size(112, 19);
			txtNew.MaxLength = 12;
			txtNew.TabIndex = intTabIndex;
			txtNew.TextAlign = HorizontalAlignment.Right;
			txtNew.Enter += new EventHandler(this.SelectAllText);
			txtNew.KeyPress += new KeyPressEventHandler(this.LimitKeyInput);
			this.Controls.Add(txtNew);
			return txtNew;
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.lblAssignA = NewLabel("lblAssignA", "Assignment", 12, 12, 188);
			this.lblAssign = NewLabel("lblAssign", "", 208, 12, 224);
			this.lblPulseOpeModeA = NewLabel("lblPulseOpeModeA", "Pulse Operation Mode", 12, 40, 188);
			this.lblPulseOpeMode = NewLabel("lblPulseOpeMode", "", 208, 40, 224);
			this.lblFreqFactorA = NewLabel("lblFreqFactorA", "Frequency Factor", 12, 68, 188);
			this.txtFreqFactor = NewTextBox("txtFreqFactor", 68, 0);
			this.lblFreqFactorUnit = NewLabel("lblFreqFactorUnit", "Hz", 328, 68, 104);
			this.lblRateFactorA = NewLabel("lblRateFactorA", "Rate Factor", 12, 96, 188);
			this.txtRateFactor = NewTextBox("txtRateFactor", 96, 1);
			this.lblRateFactorUnit = NewLabel("lblRateFactorUnit", "", 328, 96, 104);
			//
			//btnOK
			//
			this.btnOK = new Button();
			this.btnOK.Location = new Point(280, 132);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(72, 24);
			this.btnOK.TabIndex = 2;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new EventHandler(this.SetWriteParam);
			//
			//btnCancel
			//
			this.btnCancel = new Button();
			this.btnCancel.Location = new Point(360, 132);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(72, 24);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "Close";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new EventHandler(this.CloseForm);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			//
			//frmSetupOutputPulse
			//
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new SizeF(6f, 12f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(448, 164);
			this.ControlBox = false;
			this.Font = new Font("ＭＳ ゴシック", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.Manual;
			this.KeyDown += new KeyEventHandler(this.FormKeyDown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		//画面の初期設定
		private void InitFormSetting()
		{
			CControls objControls = null;

			objControls = new CControls();

			objControls.SetFont(this);
		}

		//Click イベント
		private void SetWriteParam(System.Object sender, System.EventArgs e)
		{
			CControls objControls = null;

			objControls = new CControls();

			//テキストボックスに未入力・不正値が存在する場合
			if (objControls.ExistsInvalidText(this)) {
				objControls.ShowMsgBoxConfirmOK(2100, this.Text);
				return;
			}

			//入力された内容で処理を続行してよいか確認
			if (!objControls.ShowMsgBoxConfirmOK(1001, this.Text)) {
				return;
			}

			CDrareVex.gobjParam[uintFactorIndex] = txtFreqFactor.Text;
			// Slot +1 is not written here, so the rate unit stays as last read.
			CDrareVex.gobjParam[uintFactorIndex + 2] = txtRateFactor.Text;

			this.Cursor = Cursors.WaitCursor;
			objControls.EnableControls(this, false);

			// Only sort 4 is sent; its reply refreshes both boxes from the slots and shows the
			// completion message.
			SetSendCommand(4, 1);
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
			// One zeroed array is passed for every send in the loop.
			ubytSendData = new byte[8];

			ubytSortNo = ubyt1stSortNo;
			for (ubytNum = 0; ubytNum < ubytSendNum; ubytNum++) {
				switch (ubytSortNo) {
					case 1:
						//コマンド：出力割付けの取得
						ubytCmd = 50;
						break;
					case 2:
						//コマンド：パルス出力動作モードの取得
						ubytCmd = 167;
						break;
					case 3:
						//コマンド：周波数係数/レート係数の取得
						ubytCmd = ubytReadCmd;
						break;
					case 4:
						//コマンド：周波数係数/レート係数の設定
						ubytCmd = ubytWriteCmd;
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
			CGeneral objGeneral = null;
			CHart.dgtSendToRecv dgtSendToRecv = null;

			objRequest = new CHart();
			objControls = new CControls();
			objGeneral = new CGeneral();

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
				case 0:
					//送信先にエラーが生じた場合
					objRequest.RemoveCmdQue(uintFormID);

					this.Cursor = Cursors.Default;
					objControls.EnableControls(this, true);
					btnCancel.Focus();

					objControls.ShowMsgBoxResCode(ubytCmdNo, ubytResCode, this.Text);
					break;
				case 1:
					lblAssign.Text = objControls.CommonCodeToString(strAssignListID, CDrareVex.gobjParam[uintAssignIndex]);
					break;
				case 2:
					// The mode is always read from slot 1671 with list "1061", whichever output
					// this form serves.
					lblPulseOpeMode.Text = objControls.CommonCodeToString("1061", CDrareVex.gobjParam[1671]);
					break;
				case 3:
				// Read (3) and write (4) replies share this display step, so after a write the
				// boxes show what the slots then hold.
				case 4:
					txtFreqFactor.Text = string.Format(objGeneral.GetDispFormat(uintFactorIndex), CDrareVex.gobjParam[uintFactorIndex]);
					txtRateFactor.Text = string.Format(objGeneral.GetDispFormat((uint)(uintFactorIndex + 2)), CDrareVex.gobjParam[uintFactorIndex + 2]);
					lblRateFactorUnit.Text = objControls.CommonCodeToString("1099", CDrareVex.gobjParam[uintFactorIndex + 1]);

					this.Cursor = Cursors.Default;
					objControls.EnableControls(this, true);
					btnOK.Focus();

					if (ubytSortNo == 4) {
						//完了メッセージを表示する
						objControls.ShowMsgBoxConfirmOK(2001, this.Text);
					}
					break;
			}
		}

		//Keydown イベント
		private void FormKeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			switch (e.KeyCode) {
				case Keys.Escape:
					this.CloseForm(sender, e);
					break;
			}
		}

		private void SelectAllText(System.Object sender, System.EventArgs e)
		{
			((TextBox)sender).SelectAll();
		}

		private void LimitKeyInput(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			CControls objControls = null;

			objControls = new CControls();

			e.KeyChar = char.ToUpper(e.KeyChar);
			e.Handled = objControls.IsInvalidKey((TextBox)sender, e);
		}

		//外部プロシージャ用メソッド：呼出元からクリックされた際の処理
		public void StartProcess()
		{
			CControls objControls = null;

			objControls = new CControls();

			// Cleared first so stale values aren't shown while the reads are pending.
			lblAssign.Text = "";
			lblPulseOpeMode.Text = "";
			txtFreqFactor.Text = "";
			txtRateFactor.Text = "";
			lblRateFactorUnit.Text = "";

			this.Visible = true;
			CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID, false);

			this.Cursor = Cursors.WaitCursor;
			objControls.EnableControls(this, false);

			// Controls stay disabled until the reply to 3, or a sort 0 error, re-enables them.
			this.SetSendCommand(1, 3);
		}

		//Click イベント
		public void CloseForm(System.Object sender, System.EventArgs e)
		{
			CHart objRequest;

			objRequest = new CHart();

			// Hides rather than disposes, so the same instance is reused on the next StartProcess.
			this.Visible = false;
			CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID, true);

			objRequest.RemoveCmdQue(uintFormID);
		}
	}
}
