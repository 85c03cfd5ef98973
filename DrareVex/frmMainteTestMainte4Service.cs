/*
 * Reads and writes a simulated override setting: an override status from a dropdown plus phase
 * differential, drive frequency and two temperatures. StartProcess clears the fields, shows the
 * form, locks the menu bar and controls, and sends command 191 through CHart. ReceiveData gets
 * each reply, moves to the UI thread if needed, and fills the fields from CDrareVex.gobjParam
 * slots 1911 to 1915. OK validates, asks for confirmation, copies the fields into those same slots
 * and sends command 192. CloseForm hides the form and drops queued commands for this form ID.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace DrareVex
{
	public partial class frmMainteTestMainte4Service
	{
		//Form uintFormID
		private ushort uintFormID = 85;

	    [DebuggerNonUserCode]
		public frmMainteTestMainte4Service() : base()
		{
		    try
		    {
		        InitializeComponent();
		        InitFormSetting();
            }
		    catch
		    {
		        // Releases the partly built form before rethrowing, so a failure in setup leaves
		        // no live components behind.
		        Dispose(true);
		        throw;
		    }
        }

		//Initializing Screen
		private void InitFormSetting()
		{
			CControls objCommon = null;
			objCommon = new CControls();
			// Locale 0 gets the Japanese warning text; any other value gets the English one.
			if (CDrareVex.gubytLocale == 0) {
				lblCommentA.Text = "<警告>" + "\r\n" + "画面を閉じてもドロップダウンリストの状態を参照して動作します。";
			} else {
				lblCommentA.Text = "<WARNING>" + "\r\n" + "Closing this window leaves the transmitter in the current override state.";
			}
			objCommon.SetFont(this);
			// List key "1032" maps between dropdown index and code here, in SetWriteStart and in
			// ReceiveData, so all three must use the same key.
			objCommon.CreateComboBoxList(cboRawInput, "1032");
		}
		private void SetWriteStart(object sender, System.EventArgs e)
		{
			CControls objCommon = null;
			objCommon = new CControls();
			if (objCommon.ExistsInvalidText(this)) {
				objCommon.ShowMsgBoxConfirmOK(2100, this.Text);
			} else if (objCommon.ExistsInvalidSelIndex(this)) {
				objCommon.ShowMsgBoxConfirmOK(2100, this.Text);
			} else {
				ushort uintMsgId = 0;
				// Index 1 asks with message 1017, any other index with 1001; ReceiveData picks its
				// completion message by the same index test.
				if (Convert.ToByte(cboRawInput.SelectedIndex) == 1) {
					uintMsgId = 1017;
				} else {
					uintMsgId = 1001;
				}
				// The parameter slots are written only after confirmation, and the form stays
				// disabled until ReceiveData re-enables it.
				if (objCommon.ShowMsgBoxConfirmOK(uintMsgId, this.Text)) {
					//**********写信用CMDバッファにデータセット
					CDrareVex.gobjParam[1911] = objCommon.GetComboBoxSelectCode("1032", (short)cboRawInput.SelectedIndex);
					CDrareVex.gobjParam[1912] = txtPhaseDiffInput.Text;
					CDrareVex.gobjParam[1913] = txtDriveFreqInput.Text;
					CDrareVex.gobjParam[1914] = txtTempInnerInput.Text;
					CDrareVex.gobjParam[1915] = txtTempOuterInput.Text;
					this.Cursor = Cursors.WaitCursor;
					objCommon.EnableControls(this, false);
					SetSendCommand(2, 1);
				}
			}
		}
		private void SetSendCommand(byte ubyt1stSortNo, byte ubytSendNum)
		{
			byte ubytCmdNo = 0;
			byte ubytSortNo = 0;
			byte ubytStepNum = 0;
			byte[] bytMsgBuff = null;
			CHart.dgtSendToRecv objSendToRecv = null;
			CHart objHart = null;
			objSendToRecv = null;
			bytMsgBuff = null;
			objHart = new CHart();
			objSendToRecv = ReceiveData;
			// The eight-byte buffer is sent as created, all zeros, for both commands.
			bytMsgBuff = new byte[8];
			//送信 ＋ 受信処理の呼び出し
			ubytSortNo = ubyt1stSortNo;
			// Sends ubytSendNum commands, raising the sort number each step; for example (2, 1)
			// sends one command, 192, tagged with sort 2. A sort number other than 1 or 2 keeps
			// the previous command number, 0 on the first step.
			for (ubytStepNum = 0; ubytStepNum < ubytSendNum; ubytStepNum++) {
				switch (ubytSortNo) {
					case 1:
						ubytCmdNo = 191;
						break;
					case 2:
						ubytCmdNo = 192;
						break;
				}
				objHart.SendCommand(uintFormID, ubytCmdNo, bytMsgBuff, objSendToRecv, ubytSortNo);
				ubytSortNo = Convert.ToByte(ubytSortNo + 1);
			}
		
		}
		private void ReceiveData(byte ubytSortNo, byte ubytCmdNo, byte ubytResCode)
		{
			CGeneral objCommon;
			CControls objControls;
			int intSortNo = 0;
			ushort uintMsgId = 0;
			CHart.dgtSendToRecv objSendToRecv = null;
			CHart objHart = null;
			objHart = new CHart();
			objControls = new CControls();
			objCommon = new CGeneral();
			//送信元の画面にメッセージがきたときは、受信電文処理へ渡す
			if (this.InvokeRequired) {
				try {
					objSendToRecv = ReceiveData;
					this.Invoke(objSendToRecv, new object[] {
						ubytSortNo,
						ubytCmdNo,
						ubytResCode
					});
				} catch (ObjectDisposedException) {
				}
			} else {
				intSortNo = ubytSortNo;
				switch (intSortNo) {
					// Sort 0 clears this form's command queue and shows a message built from the
					// command and response code.
					case 0:
						//コマンド制御テーブルのクリア
						objHart.RemoveCmdQue(uintFormID);
						this.Cursor = Cursors.Default;
						objControls.EnableControls(this, true);
						//温度出力レンジがＣＮであれば入力不可
						if (objCommon.IsSensorTypeCN()) {
							lblTempOuterInputA.Enabled = false;
							txtTempOuterInput.Enabled = false;
						}
						btnCancel.Focus();
						objControls.ShowMsgBoxResCode(ubytCmdNo, ubytResCode, this.Text);
						break;
					// Reply to the read command 191: shows the stored values, formatted per slot.
					case 1:
						cboRawInput.SelectedIndex = objControls.GetComboBoxListIndex("1032", CDrareVex.gobjParam[1911]);
						txtPhaseDiffInput.Text = string.Format(objCommon.GetDispFormat(1912), CDrareVex.gobjParam[1912]);
						txtDriveFreqInput.Text = string.Format(objCommon.GetDispFormat(1913), CDrareVex.gobjParam[1913]);
						txtTempInnerInput.Text = string.Format(objCommon.GetDispFormat(1914), CDrareVex.gobjParam[1914]);
						txtTempOuterInput.Text = string.Format(objCommon.GetDispFormat(1915), CDrareVex.gobjParam[1915]);
						this.Cursor = Cursors.Default;
						objControls.EnableControls(this, true);
						//温度出力レンジがＣＮであれば入力不可
						if (objCommon.IsSensorTypeCN()) {
							lblTempOuterInputA.Enabled = false;
							txtTempOuterInput.Enabled = false;
						}
						btnOK.Focus();
						break;
					// Reply to the write command 192: shows the values read back, then message
					// 2028 for index 1 or 2016 otherwise.
					case 2:
						cboRawInput.SelectedIndex = objControls.GetComboBoxListIndex("1032", CDrareVex.gobjParam[1911]);
						txtPhaseDiffInput.Text = string.Format(objCommon.GetDispFormat(1912), CDrareVex.gobjParam[1912]);
						txtDriveFreqInput.Text = string.Format(objCommon.GetDispFormat(1913), CDrareVex.gobjParam[1913]);
						txtTempInnerInput.Text = string.Format(objCommon.GetDispFormat(1914), CDrareVex.gobjParam[1914]);
						txtTempOuterInput.Text = string.Format(objCommon.GetDispFormat(1915), CDrareVex.gobjParam[1915]);
						this.Cursor = Cursors.Default;
						objControls.EnableControls(this, true);
						//温度出力レンジがＣＮであれば入力不可
						if (objCommon.IsSensorTypeCN()) {
							lblTempOuterInputA.Enabled = false;
							txtTempOuterInput.Enabled = false;
						}
						btnCancel.Focus();
						if (Convert.ToByte(cboRawInput.SelectedIndex) == 1) {
							uintMsgId = 2028;
						} else {
							uintMsgId = 2016;
						}
						objControls.ShowMsgBoxConfirmOK(uintMsgId, this.Text);
						break;
					default:
						//DO NOTHING
						break;
				}
			}
		}
		private void FormKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// KeyPreview lets the form see Escape before the focused control does.
			if (e.KeyCode == System.Windows.Forms.Keys.Escape) {
				CloseForm(sender, e);
			}
		
		}
		private void SelectAllText(object sender, System.EventArgs e)
		{
			TextBox control = null;
			control = (TextBox)sender;
			control.SelectAll();
		}
		private void LimitKeyInput(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			CControls objCommon = null;
			objCommon = new CControls();
			//入力文字を大文字固定にしておく
			e.KeyChar = char.ToUpper(e.KeyChar);
			e.Handled = objCommon.IsInvalidKey((TextBox)sender, e);
		}
		public void StartProcess()
		{
			CControls objCommon = null;
			objCommon = new CControls();
			// Fields are cleared before the read so stale values never show while waiting.
			cboRawInput.SelectedIndex = -1;
			txtPhaseDiffInput.Text = "";
			txtDriveFreqInput.Text = "";
			txtTempInnerInput.Text = "";
			lblTempInnerInputUnit.Text = CDrareVex.gstrUnitDegC;
			txtTempOuterInput.Text = "";
			lblTempOuterInputUnit.Text = CDrareVex.gstrUnitDegC;
			//画面表示
			this.Visible = true;
			// The menu bar stays locked under this form ID until CloseForm unlocks it.
			CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID, false);
			this.Cursor = Cursors.WaitCursor;
			objCommon.EnableControls(this, false);
			//送信処理開始
			SetSendCommand(1, 1);
		}
		public void CloseForm(object sender, System.EventArgs e)
		{
			CHart objHart = null;
			objHart = new CHart();
			// Hiding instead of disposing lets StartProcess reuse this instance.
			this.Visible = false;
			CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID, true);
			//送信中に「Exit」を押して、プロセス処理を終了したときの再送をしないようにする
			objHart.RemoveCmdQue(uintFormID);
		}
	}
}
