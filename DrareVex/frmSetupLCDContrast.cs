/*
 * Reads one contrast parameter from a device, lets the user edit it with a text box or a track
 * bar, and writes it back. StartProcess clears and locks the form, then sends sort number 1
 * (command 241). CHart calls ReceiveData back with the reply, which loads both controls from
 * CDrareVex.gobjParam[3430] and unlocks the form. OK stores the text into gobjParam[3430] after
 * confirmation and sends sort number 2 (command 242). The text box holds 1 to 63 and the track bar
 * 0 to 62, always one apart. CloseForm hides the form and clears its queued commands.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DrareVex
{
	/// <summary>
	/// 液晶ｺﾝﾄﾗｽﾄ設定画面ｸﾗｽ
	/// </summary>
	public class frmSetupLCDContrast : Form
	{
		private Label lblLCDContrastA;
		private Button btnOK;
		private Button btnCancel;
		private Label lblCommentA;
		private TrackBar tcbContrast;
		private TextBox txtContrast;
		private Label lblLightestA;
		private Label lblDarkestA;
		private IContainer components = null;

		/// <summary>
		/// Set to 44 in InitFormSetting; it keys this screen's menu-bar state and its entries in
		/// the CHart command queue.
		/// </summary>
		private ushort uintFormID;

		/// <summary>
		/// ｺﾝｽﾄﾗｸﾀ
		/// </summary>
		public frmSetupLCDContrast()
		{
			try
			{
				// この呼び出しはﾃﾞｻﾞｲﾅで必要です。
				InitializeComponent();
				// 初期画面設定
				InitFormSetting();
			}
			catch
			{
				// A form that fails during setup is disposed before the exception is rethrown, so
				// its controls are not left alive.
				Dispose();
				throw;
			}
		}

		/// <summary>
		/// ｺﾝﾎﾟｰﾈﾝﾄｱﾝﾌﾟﾛｰﾄﾞ。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					if (components != null)
					{
						components.Dispose();
					}
				}
				finally
				{
					// The finally block makes the base dispose run even if disposing the component
					// container throws.
					base.Dispose(disposing);
				}
			}
			else
			{
				base.Dispose(disposing);
			}
		}

		/// <summary>
		/// Initialize component
		/// </summary>
		private void InitializeComponent()
		{
			lblLCDContrastA = new Label();
			btnOK = new Button();
			btnCancel = new Button();
			lblCommentA = new Label();
			tcbContrast = new TrackBar();
			txtContrast = new TextBox();
			lblLightestA = new Label();
			lblDarkestA = new Label();
			((ISupportInitialize)tcbContrast).BeginInit();
			SuspendLayout();
			// 
			// lblLCDContrastA
			// 
			lblLCDContrastA.Font = new Font("ＭＳ ゴシック", 9F);
			lblLCDContrastA.ImeMode = ImeMode.NoControl;
			lblLCDContrastA.Location = new Point(16, 72);
			lblLCDContrastA.Name = "lblLCDContrastA";
			lblLCDContrastA.Size = new Size(144, 24);
			lblLCDContrastA.TabIndex = 88;
			lblLCDContrastA.Text = "Contrast";
			lblLCDContrastA.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// btnOK
			// 
			btnOK.Font = new Font("ＭＳ ゴシック", 9F, FontStyle.Regular, GraphicsUnit.Point,
				((byte)(0)));
			btnOK.Location = new Point(280, 200);
			btnOK.Name = "btnOK";
			btnOK.Size = new Size(72, 24);
			btnOK.TabIndex = 2;
			btnOK.Text = "OK";
			btnOK.UseVisualStyleBackColor = true;
			btnOK.Click += SetWriteParam;
			// 
			// btnCancel
			// 
			btnCancel.ImeMode = ImeMode.NoControl;
			btnCancel.Location = new Point(360, 200);
			btnCancel.Name = "btnCancel";
			btnCancel.Size = new Size(72, 24);
			btnCancel.TabIndex = 3;
			btnCancel.Text = "Close";
			btnCancel.UseVisualStyleBackColor = true;
			btnCancel.Click += CloseForm;
			// 
			// lblCommentA
			// 
			lblCommentA.Font = new Font("ＭＳ ゴシック", 9F, FontStyle.Bold, GraphicsUnit.Point,
				((byte)(128)));
			lblCommentA.Location = new Point(12, 16);
			lblCommentA.Name = "lblCommentA";
			lblCommentA.Size = new Size(416, 40);
			lblCommentA.TabIndex = 89;
			lblCommentA.Text = "Increase value to darken. Decrease value to lighten.";
			// 
			// tcbContrast
			// 
			tcbContrast.LargeChange = 1;
			tcbContrast.Location = new Point(8, 104);
			tcbContrast.Maximum = 62;
			tcbContrast.Name = "tcbContrast";
			tcbContrast.Size = new Size(344, 45);
			tcbContrast.TabIndex = 1;
			tcbContrast.Value = 1;
			tcbContrast.Scroll += ContrastTcbScroll;
			// 
			// txtContrast
			// 
			txtContrast.Location = new Point(280, 74);
			txtContrast.MaxLength = 2;
			txtContrast.Name = "txtContrast";
			txtContrast.Size = new Size(64, 19);
			txtContrast.TabIndex = 0;
			txtContrast.TextChanged += ContrastTextChanged;
			txtContrast.KeyPress += LimitKeyInput;
			txtContrast.Enter += SelectAllText;
			// 
			// lblLightestA
			// 
			lblLightestA.Font = new Font("ＭＳ ゴシック", 9F);
			lblLightestA.ImeMode = ImeMode.NoControl;
			lblLightestA.Location = new Point(16, 152);
			lblLightestA.Name = "lblLightestA";
			lblLightestA.Size = new Size(88, 24);
			lblLightestA.TabIndex = 90;
			lblLightestA.Text = "Lightest";
			lblLightestA.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// lblDarkestA
			// 
			lblDarkestA.Font = new Font("ＭＳ ゴシック", 9F);
			lblDarkestA.ImeMode = ImeMode.NoControl;
			lblDarkestA.Location = new Point(296, 152);
			lblDarkestA.Name = "lblDarkestA";
			lblDarkestA.Size = new Size(88, 24);
			lblDarkestA.TabIndex = 91;
			lblDarkestA.Text = "Darkest";
			lblDarkestA.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// frmSetupLCDContrast
			// 
			AcceptButton = btnOK;
			AutoScaleDimensions = new SizeF(6F, 12F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(440, 232);
			ControlBox = false;
			Controls.Add(lblDarkestA);
			Controls.Add(lblLightestA);
			Controls.Add(txtContrast);
			Controls.Add(tcbContrast);
			Controls.Add(lblCommentA);
			Controls.Add(btnOK);
			Controls.Add(btnCancel);
			Controls.Add(lblLCDContrastA);
			Font = new Font("ＭＳ ゴシック", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			FormBorderStyle = FormBorderStyle.FixedDialog;
			KeyPreview = true;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "frmSetupLCDContrast";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.Manual;
			Text = "LCD Contrast";
			KeyDown += FormKeyDown;
			((ISupportInitialize)tcbContrast).EndInit();
			ResumeLayout(false);
			PerformLayout();

		}

		#region "Method"
		/// <summary>
		/// 初期画面設定
		/// </summary>
		private void InitFormSetting()
		{
			CControls objCmn = null;
			objCmn = new CControls();

			// Form ID
			this.uintFormID = 44;

			// Only the value 0 selects the Japanese prompt; any other locale value shows the
			// English one.
			if (CDrareVex.gubytLocale == 0)
			{
				this.lblCommentA.Text = "暗くする場合は値を大きく、" + "\r\n" + "明るくする場合は値を小さくします。";
			}
			else
			{
				this.lblCommentA.Text = "Increase value to darken." + "\r\n" + "Decrease value to lighten.";
			}

			objCmn.SetFont(this);

			// 入力ﾃﾞｰﾀ型
			this.txtContrast.Tag = "INTEGER";
		}

		/// <summary>
		/// ｺﾝﾄﾗｽﾄｺﾝﾄﾛｰﾙﾃｷｽﾄﾎﾞｯｸｽ内容変更時処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ContrastTextChanged(object sender, EventArgs e)
		{
			// Empty text is ignored, so the user can clear the box while typing and the track bar
			// keeps its old position.
			if (this.txtContrast.Text != "")
			{
				short sintValue;
				// Text that does not parse as a short, such as a lone "-", leaves everything
				// unchanged.
				if (!short.TryParse(this.txtContrast.Text, out sintValue))
				{
					return;
				}

				// Clamps to 1..63: "0" becomes "1" and "99" becomes "63". Assigning Text raises
				// TextChanged again, and that nested call sets the track bar from the clamped
				// value.
				if (Convert.ToInt16(this.txtContrast.Text) <= 0)
				{
					this.txtContrast.Text = "1";
				}

				if (Convert.ToInt16(this.txtContrast.Text) > 63)
				{
					this.txtContrast.Text = "63";
				}
				// The track bar is one below the text: "63" gives 62 and "1" gives 0.
				this.tcbContrast.Value = Convert.ToInt16(this.txtContrast.Text) - 1;
			}
		}

		/// <summary>
		/// ｺﾝﾄﾗｽﾄｺﾝﾄﾛｰﾙｽｸﾛｰﾙ時処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ContrastTcbScroll(object sender, EventArgs e)
		{
			// Scroll fires only on user movement, so the TextChanged this causes sets Value back
			// to the same number without looping. For example, position 0 shows "1".
			this.txtContrast.Text = Convert.ToString(Convert.ToInt16(this.tcbContrast.Value) + 1);
		}

		/// <summary>
		/// 設定送出ﾊﾟﾗﾒｰﾀ生成,送出指示処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void SetWriteParam(object sender, EventArgs e)
		{
			CControls objCmn = null;
			CGeneral objFormat = null;

			objCmn = new CControls();
			objFormat = new CGeneral();

			// An empty box on OK falls back to the stored parameter, formatted for parameter 3430,
			// so the current value is resent.
			if (this.txtContrast.Text == "")
			{
				this.txtContrast.Text = string.Format(objFormat.GetDispFormat(3430u),
					CDrareVex.gobjParam[3430]);
			}

			// Only a confirmed write stores the value and sends it. The cursor and controls stay
			// locked until ReceiveData handles sort number 2 or an error.
			if (objCmn.ShowMsgBoxConfirmOK(1017, this.Text) == true)
			{
				CDrareVex.gobjParam[3430] = this.txtContrast.Text;

				//  Changing cursor shape
				this.Cursor = Cursors.WaitCursor;
				//  Disabling controls which are not usable while sending commands
				objCmn.EnableControls(this, false);
				// 設定送出処理
				SetSendCommand(2, 1);
			}
		}

		/// <summary>
		/// 設定送出処理
		/// </summary>
		/// <param name="ubyt1stSortNo">先頭ｿｰﾄ№</param>
		/// <param name="ubytSendNum">送出件数</param>
		private void SetSendCommand(byte ubyt1stSortNo, byte ubytSendNum)
		{
			byte ubytCmdNo = 0;
			byte ubytLoopCnt = 0;
			byte ubytSortNo = 0;
			int intSortNo = 0;
			byte[] ubytCmdData = null;
			CHart.dgtSendToRecv dgtSendToRecv = null;
			CHart objHart = null;

			dgtSendToRecv = null;
			ubytCmdData = null;
			objHart = new CHart();
			dgtSendToRecv = new CHart.dgtSendToRecv(ReceiveData);
			// The eight-byte buffer is passed unmodified with every command.
			ubytCmdData = new byte[8];

			// Walks ubytSendNum consecutive sort numbers from ubyt1stSortNo. Only 1 (read, 241)
			// and 2 (write, 242) are mapped, and callers pass (1,1) or (2,1).
			ubytSortNo = ubyt1stSortNo;
			for (ubytLoopCnt = 0; ubytLoopCnt < ubytSendNum; ubytLoopCnt++, ubytSortNo++)
			{
				intSortNo = ubytSortNo;
				switch (intSortNo)
				{
					case 1:        // ｿｰﾄ№1
						ubytCmdNo = 241;
						break;
					case 2:        // ｿｰﾄ№2
						ubytCmdNo = 242;
						break;
				}

				// The sort number travels with the command, so the reply reaches ReceiveData
				// tagged with it.
				objHart.SendCommand(this.uintFormID, ubytCmdNo, ubytCmdData, dgtSendToRecv, ubytSortNo);
			}
		}

		/// <summary>
		/// 受信データ処理
		/// </summary>
		/// <param name="ubytSortNo">受信応答ﾃﾞｰﾀｿｰﾄ№</param>
		/// <param name="ubytCmdNo">受信ｺﾏﾝﾄﾞ№</param>
		/// <param name="ubytResCode">受信応答ｺｰﾄﾞ(※異常時はubytResCode展開後は下記となる)
		///                                      ﾊﾟｹｯﾄﾁｪｯｸｴﾗｰ:   XXH
		///                                      ｺﾏﾝﾄﾞﾀｲﾑｱｳﾄｴﾗｰ: YYH
		///                                      ｺﾏﾝﾄﾞｴｺｰﾊﾞｯｸ不正:ZZZZH</param>
		private void ReceiveData(byte ubytSortNo, byte ubytCmdNo, byte ubytResCode)
		{
			CControls objCmn = null;
			CGeneral objFormat = null;
			CHart.dgtSendToRecv dgtSendToRecv = null;
			CHart objHart = null;

			objHart = new CHart();
			objCmn = new CControls();
			objFormat = new CGeneral();
			// 非同期処理
			if (this.InvokeRequired)
			{
				// Calls from another thread are re-run on the UI thread with the same arguments.
				// If the form was disposed meanwhile, the ObjectDisposedException is swallowed.
				try
				{
					dgtSendToRecv = new CHart.dgtSendToRecv(ReceiveData);
					this.Invoke(dgtSendToRecv, new object[] { ubytSortNo, ubytCmdNo, ubytResCode });
				}
				catch (ObjectDisposedException)
				{
				}

				return;
			}


			switch (ubytSortNo)
			{
				#region "ｽﾃｰﾄﾏｼﾝ"
				// Reply to the read: both controls are filled from the parameter, for example "32"
				// puts the track bar at 31, and then the form is unlocked.
				case 1:		// ｿｰﾄ№1
					txtContrast.Text = string.Format(objFormat.GetDispFormat(3430u), CDrareVex.gobjParam[3430]);
					this.tcbContrast.Value = Convert.ToInt16(CDrareVex.gobjParam[3430]) - 1;

					//  Restoring the cursor shape
					this.Cursor = Cursors.Default;
					//  Enabling all controls
					objCmn.EnableControls(this, true);
					// focus
					this.btnOK.Focus();
					break;
				// Reply to the write: it refreshes and unlocks the same way, then shows message
				// 2016.
				case 2:		// ｿｰﾄ№2
					// ﾊﾟﾗﾒｰﾀ更新
					this.txtContrast.Text = string.Format(objFormat.GetDispFormat(3430u), CDrareVex.gobjParam[3430]);
					this.tcbContrast.Value = Convert.ToInt16(CDrareVex.gobjParam[3430]) - 1;

					//  Restoring the cursor shape
					this.Cursor = Cursors.Default;
					//  Enabling all controls
					objCmn.EnableControls(this, true);
					// focus
					this.btnOK.Focus();
					objCmn.ShowMsgBoxConfirmOK(2016, this.Text);
					break;
					#endregion
			}

			// The remaining queued commands for this form are dropped, the form is unlocked, focus
			// moves to Close, and the response code is shown for the failed command.
			if (ubytSortNo == 0)		// 異常時のみ処理する(ｺﾏﾝﾄﾞﾀｲﾑｱｳﾄｴﾗｰ／ﾊﾟｹｯﾄﾁｪｯｸｴﾗｰ／ﾃﾞｰﾀ不正)
			{
				// 送信ｺﾏﾝﾄﾞｷｭｰ削除
				objHart.RemoveCmdQue(uintFormID);

				//  Restoring the cursor shape
				this.Cursor = Cursors.Default;
				//  Enabling all controls
				objCmn.EnableControls(this, true);
				// focus
				this.btnCancel.Focus();
				// ｴﾗｰﾒｯｾｰｼﾞ表示
				objCmn.ShowMsgBoxResCode(ubytCmdNo, ubytResCode, this.Text);
			}
		}

		/// <summary>
		/// ﾌｫｰﾑｷｰ処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void FormKeyDown(object sender, KeyEventArgs e)
		{
			// ESCｷｰ
			if (e.KeyCode == Keys.Escape)
			{
				// Escape hides the form as the Close button does; KeyPreview lets the form see the
				// key before the focused control does.
				CloseForm(sender, e);
			}
		}

		/// <summary>
		/// ﾃｷｽﾄﾎﾞｯｸｽの文字列全選択処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void SelectAllText(object sender, EventArgs e)
		{
			TextBox objTB = null;

			objTB = (TextBox)sender;

			// 文字列全選択
			objTB.SelectAll();
		}

		/// <summary>
		/// ｷｰ入力制限処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void LimitKeyInput(object sender, KeyPressEventArgs e)
		{
			CControls objCmn = null;

			objCmn = new CControls();

			//入力文字を大文字に変換する
			e.KeyChar = char.ToUpper(e.KeyChar);

			// The key is upper-cased before the check; Handled set to true discards it.
			e.Handled = objCmn.IsInvalidKey((TextBox)sender, e);
		}
		#endregion

		#region "外部ﾌｧﾝｸｼｮﾝ"
		/// <summary>
		/// 起動処理
		/// </summary>
		public void StartProcess()
		{
			CControls objCmn = null;

			objCmn = new CControls();

			// 表示項目初期化
			this.txtContrast.Text = "";
			// Both controls are reset before showing so old values are not displayed while the
			// read is in progress. Empty text is skipped by ContrastTextChanged, and position 0
			// matches contrast 1.
			this.tcbContrast.Value = 0;

			// 画面表示状態ﾌﾗｸﾞを更新
			this.Visible = true;

			// ﾒﾆｭｰﾊﾞｰ制御
			CDrareVex.frmNMDIMain.EnableMenuBar(this.uintFormID, false);
			//  Changing cursor shape
			this.Cursor = Cursors.WaitCursor;
			//  Disabling controls which are not usable while sending commands
			objCmn.EnableControls(this, false);

			// 設定読込処理
			SetSendCommand(1, 1);
		}

		/// <summary>
		/// 画面を閉じる
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void CloseForm(System.Object sender, System.EventArgs e)
		{
			CHart objHart = null;

			objHart = new CHart();

			// ﾌｫｰﾑ表示状態
			this.Visible = false;

			// ﾒﾆｭｰﾊﾞｰ制御
			CDrareVex.frmNMDIMain.EnableMenuBar(this.uintFormID, true);

			// 送信ｺﾏﾝﾄﾞｷｭｰ削除
			objHart.RemoveCmdQue(this.uintFormID);
		}
		#endregion
	}
}
