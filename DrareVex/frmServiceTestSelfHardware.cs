/*
 * Runs a hardware self-test dialog. StartProcess shows it and disables the main menu bar for this
 * form's ID. The OK button starts a command sequence through CHart, and ReceiveData handles each
 * reply on the UI thread. Sort 1 triggers sort 2, and sort 2 is resent until the temperature
 * status in the shared CDrareVex.gobjParam array becomes nonzero. tmrTimeOut bounds that polling
 * to 60 seconds; completion, timeout, a communication error or Close each stop it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace DrareVex
{
	/// <summary>
	/// frmServiceTestSelfHardware の概要の説明です。
	/// </summary>
	public class frmServiceTestSelfHardware : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Label lblCommentA;
		private System.Windows.Forms.Label lblInputTemp;
		private System.Windows.Forms.Label lblInputTempA;
		private System.Windows.Forms.Label lblInputAmplitude;
		private System.Windows.Forms.Label lblInputAmplitudeA;
		private System.Windows.Forms.Label lblInputPhaseDiff;
		private System.Windows.Forms.Label lblInputPhaseDiffA;
		private System.Windows.Forms.Label lblInputFreq;
		private System.Windows.Forms.Label lblInputFreqA;
		private System.Windows.Forms.Label lblDSPVoltage;
		private System.Windows.Forms.Label lblDSPVoltageA;
		/// <summary>
		/// Besides timing out after 60000 ms, its Enabled state is the flag ReceiveData checks
		/// before polling again, so disabling it ends the poll loop.
		/// </summary>
		private System.Windows.Forms.Timer tmrTimeOut;
		private System.ComponentModel.IContainer components;	// 必須のデザイナ変数です。

		/// <summary>
		/// 画面ID
		/// </summary>
		private ushort uintFormID = 0;

		public frmServiceTestSelfHardware()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
			// Must run after InitializeComponent because it overwrites the designer text of
			// lblCommentA and sets the form ID used by every CHart call and menu-bar toggle.
			InitFormSetting();
		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected override void Dispose( bool disposing )
		{
			// Owned components, including the timer, are disposed only on the explicit path, and
			// the finally still disposes the base form if that throws.
			if( disposing )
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
					base.Dispose( disposing );
				}
			}
			else
			{
				base.Dispose( disposing );
			}
		}

		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.lblCommentA = new System.Windows.Forms.Label();
			this.lblInputTemp = new System.Windows.Forms.Label();
			this.lblInputTempA = new System.Windows.Forms.Label();
			this.lblInputAmplitude = new System.Windows.Forms.Label();
			this.lblInputAmplitudeA = new System.Windows.Forms.Label();
			this.lblInputPhaseDiff = new System.Windows.Forms.Label();
			this.lblInputPhaseDiffA = new System.Windows.Forms.Label();
			this.lblInputFreq = new System.Windows.Forms.Label();
			this.lblInputFreqA = new System.Windows.Forms.Label();
			this.lblDSPVoltage = new System.Windows.Forms.Label();
			this.lblDSPVoltageA = new System.Windows.Forms.Label();
			this.tmrTimeOut = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// btnOK
			// 
			this.btnOK.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnOK.Location = new System.Drawing.Point(280, 248);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(72, 24);
			this.btnOK.TabIndex = 0;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.SetWriteCommand);
			// 
			// btnCancel
			// 
			this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnCancel.Location = new System.Drawing.Point(360, 248);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 1;
			this.btnCancel.Text = "Close";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.CloseForm);
			// 
			// lblCommentA
			// 
			this.lblCommentA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.lblCommentA.Location = new System.Drawing.Point(16, 16);
			this.lblCommentA.Name = "lblCommentA";
			this.lblCommentA.Size = new System.Drawing.Size(416, 56);
			this.lblCommentA.TabIndex = 12;
			this.lblCommentA.Text = "Close the downstream valve, stop the flow, and hold zero-flow condition.";
			// 
			// lblInputTemp
			// 
			this.lblInputTemp.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblInputTemp.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblInputTemp.ForeColor = System.Drawing.Color.Black;
			this.lblInputTemp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblInputTemp.Location = new System.Drawing.Point(264, 216);
			this.lblInputTemp.Name = "lblInputTemp";
			this.lblInputTemp.Size = new System.Drawing.Size(120, 24);
			this.lblInputTemp.TabIndex = 44;
			this.lblInputTemp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblInputTempA
			// 
			this.lblInputTempA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblInputTempA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblInputTempA.Location = new System.Drawing.Point(16, 216);
			this.lblInputTempA.Name = "lblInputTempA";
			this.lblInputTempA.Size = new System.Drawing.Size(240, 24);
			this.lblInputTempA.TabIndex = 43;
			this.lblInputTempA.Text = "Input Temperature";
			this.lblInputTempA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblInputAmplitude
			// 
			this.lblInputAmplitude.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblInputAmplitude.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblInputAmplitude.ForeColor = System.Drawing.Color.Black;
			this.lblInputAmplitude.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblInputAmplitude.Location = new System.Drawing.Point(264, 184);
			this.lblInputAmplitude.Name = "lblInputAmplitude";
			this.lblInputAmplitude.Size = new System.Drawing.Size(120, 24);
			this.lblInputAmplitude.TabIndex = 42;
			this.lblInputAmplitude.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblInputAmplitudeA
			// 
			this.lblInputAmplitudeA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblInputAmplitudeA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblInputAmplitudeA.Location = new System.Drawing.Point(16, 184);
			this.lblInputAmplitudeA.Name = "lblInputAmplitudeA";
			this.lblInputAmplitudeA.Size = new System.Drawing.Size(240, 24);
			this.lblInputAmplitudeA.TabIndex = 41;
			this.lblInputAmplitudeA.Text = "Input Amplitude";
			this.lblInputAmplitudeA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblInputPhaseDiff
			// 
			this.lblInputPhaseDiff.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblInputPhaseDiff.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblInputPhaseDiff.ForeColor = System.Drawing.Color.Black;
			this.lblInputPhaseDiff.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblInputPhaseDiff.Location = new System.Drawing.Point(264, 152);
			this.lblInputPhaseDiff.Name = "lblInputPhaseDiff";
			this.lblInputPhaseDiff.Size = new System.Drawing.Size(120, 24);
			this.lblInputPhaseDiff.TabIndex = 40;
			this.lblInputPhaseDiff.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblInputPhaseDiffA
			// 
			this.lblInputPhaseDiffA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblInputPhaseDiffA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblInputPhaseDiffA.Location = new System.Drawing.Point(16, 152);
			this.lblInputPhaseDiffA.Name = "lblInputPhaseDiffA";
			this.lblInputPhaseDiffA.Size = new System.Drawing.Size(240, 24);
			this.lblInputPhaseDiffA.TabIndex = 39;
			this.lblInputPhaseDiffA.Text = "Input Phase Differential";
			this.lblInputPhaseDiffA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblInputFreq
			// 
			this.lblInputFreq.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblInputFreq.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblInputFreq.ForeColor = System.Drawing.Color.Black;
			this.lblInputFreq.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblInputFreq.Location = new System.Drawing.Point(264, 120);
			this.lblInputFreq.Name = "lblInputFreq";
			this.lblInputFreq.Size = new System.Drawing.Size(120, 24);
			this.lblInputFreq.TabIndex = 38;
			this.lblInputFreq.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblInputFreqA
			// 
			this.lblInputFreqA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblInputFreqA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblInputFreqA.Location = new System.Drawing.Point(16, 120);
			this.lblInputFreqA.Name = "lblInputFreqA";
			this.lblInputFreqA.Size = new System.Drawing.Size(240, 24);
			this.lblInputFreqA.TabIndex = 37;
			this.lblInputFreqA.Text = "Input Frequency";
			this.lblInputFreqA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblDSPVoltage
			// 
			this.lblDSPVoltage.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblDSPVoltage.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblDSPVoltage.ForeColor = System.Drawing.Color.Black;
			this.lblDSPVoltage.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDSPVoltage.Location = new System.Drawing.Point(264, 88);
			this.lblDSPVoltage.Name = "lblDSPVoltage";
			this.lblDSPVoltage.Size = new System.Drawing.Size(120, 24);
			this.lblDSPVoltage.TabIndex = 36;
			this.lblDSPVoltage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblDSPVoltageA
			// 
			this.lblDSPVoltageA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblDSPVoltageA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDSPVoltageA.Location = new System.Drawing.Point(16, 88);
			this.lblDSPVoltageA.Name = "lblDSPVoltageA";
			this.lblDSPVoltageA.Size = new System.Drawing.Size(240, 24);
			this.lblDSPVoltageA.TabIndex = 35;
			this.lblDSPVoltageA.Text = "DSP Voltage";
			this.lblDSPVoltageA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tmrTimeOut
			// 
			this.tmrTimeOut.Interval = 60000;
			this.tmrTimeOut.Tick += new System.EventHandler(this.tmrTimeout_Timer);
			// 
			// frmServiceTestSelfHardware
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(440, 280);
			this.ControlBox = false;
			this.Controls.Add(this.lblInputTemp);
			this.Controls.Add(this.lblInputTempA);
			this.Controls.Add(this.lblInputAmplitude);
			this.Controls.Add(this.lblInputAmplitudeA);
			this.Controls.Add(this.lblInputPhaseDiff);
			this.Controls.Add(this.lblInputPhaseDiffA);
			this.Controls.Add(this.lblInputFreq);
			this.Controls.Add(this.lblInputFreqA);
			this.Controls.Add(this.lblDSPVoltage);
			this.Controls.Add(this.lblDSPVoltageA);
			this.Controls.Add(this.lblCommentA);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmServiceTestSelfHardware";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Hardware Test";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// コントロールの初期設定
		/// </summary>
		private void InitFormSetting() 
		{ 
			DrareVex.CControls cControls = null; 

			cControls = new CControls();

			// Identifies this screen to the CHart command queue and to EnableMenuBar; every send,
			// queue removal and menu toggle in this form passes it.
			uintFormID = 47;

			// CommentA
			if (CDrareVex.gubytLocale == (byte)CGeneral.dgeLocaleCode.Japanese) {
				// Only the Japanese locale replaces the text; every other locale gets the English
				// instruction, which matches the designer default.
				this.lblCommentA.Text = "流体を、完全に停止させてからOKﾎﾞﾀﾝを押して下さい。";
			}
			else {
				this.lblCommentA.Text = "Close the downstream valve, stop the flow, and hold zero-flow condition.";
			}

			cControls.SetFont(this);
		}

		/// <summary>
		/// 書込コマンド送信
		/// </summary>
		private void SetWriteCommand(object sender, EventArgs e) 
		{ 
			DrareVex.CControls cControls = null; 

			cControls = new CControls();

			// Confirm OK
			if (cControls.ShowMsgBoxConfirmOK((ushort)CErrCodeMsg.dgeErrCodeMsg.LOCALID_INF_OK, this.Text) == false)
				return;

			// Clears earlier results so a rerun starts blank and black, because ReceiveData writes
			// only labels whose status is 1 or 2.
			this.lblDSPVoltage.Text = "";
			this.lblInputFreq.Text = "";
			this.lblInputPhaseDiff.Text = "";
			this.lblInputAmplitude.Text = "";
			this.lblInputTemp.Text = "";
			this.lblDSPVoltage.ForeColor = System.Drawing.Color.Black;
			this.lblInputFreq.ForeColor = System.Drawing.Color.Black;
			this.lblInputPhaseDiff.ForeColor = System.Drawing.Color.Black;
			this.lblInputAmplitude.ForeColor = System.Drawing.Color.Black;
			this.lblInputTemp.ForeColor = System.Drawing.Color.Black;

			this.Cursor = Cursors.WaitCursor;
			// Controls stay disabled until completion, timeout or a communication error re-enables
			// them; the timer starts before the first send so the Enabled check in ReceiveData
			// allows polling.
			cControls.EnableControls(this, false);
			this.tmrTimeOut.Enabled = true;

			// Sends only sort 1; its reply then triggers sort 2.
			SetSendCommand(1, 1);
		}

		/// <summary>
		/// コマンド送信
		/// </summary>
		/// <param name="ubyt1stSortNo">送信 SortNo の開始</param>
		/// <param name="ubytSendNum">データ送信数</param>
		private void SetSendCommand(byte ubyt1stSortNo, byte ubytSendNum)
		{
			byte	ubytCmdNo = 0;
			byte	i, j;
			byte[]	ubytSetData = null;
			CHart cHart = null; 
			CHart.dgtSendToRecv cbSendToRecv = null;

			cHart = new CHart(); 
			cbSendToRecv = new CHart.dgtSendToRecv(ReceiveData); 
			// A fresh zeroed 8-byte buffer each call, so sort 2 sends all zeros and only sort 1
			// sets byte 0 explicitly.
			ubytSetData = new byte[8];

			i = ubyt1stSortNo;

			// 送信数パケット送信
			for (j = 0; j < ubytSendNum; j++){	
				// i starts at ubyt1stSortNo and rises by one per packet, so SetSendCommand(1, 2)
				// would send sort 1 then sort 2; the sort number goes with the callback, and
				// ReceiveData dispatches on the sort number it receives.
				switch (i){
					case 1:
						ubytSetData[0] = 0x00;
						ubytCmdNo = 0x90; break;
					case 2:
						ubytCmdNo = 0xF3; break;
				}
				cHart.SendCommand(uintFormID, ubytCmdNo, ubytSetData, cbSendToRecv, i);

				i++;
			}
		}

		/// <summary>
		/// Hart Communication からのコールバック関数
		/// </summary>
		/// <param name="ubytSortNo">Hart Comm の管理用 key No.</param>
		/// <param name="ubytCmdNo">送信したコマンド No.</param>
		/// <param name="ubytResCode">Response Code</param>
		private void ReceiveData(byte ubytSortNo, byte ubytCmdNo, byte ubytResCode)
		{
			// InvokeRequired required compares the thread ID of the calling thread to the thread ID of the creating thread.
			if (this.InvokeRequired)
			{
				
				try
				{
					// Re-enters ReceiveData on the thread that created the form, since controls
					// may only be touched there; if the form is already disposed the reply is
					// dropped.
					DrareVex.CHart.dgtSendToRecv dc = new DrareVex.CHart.dgtSendToRecv(this.ReceiveData);
					this.Invoke(dc, new object[] { ubytSortNo, ubytCmdNo, ubytResCode });
				}
				catch (ObjectDisposedException)
				{
					// The Dispose method was called.
				}
			}
			else {
				DrareVex.CControls cControls = null; 
				CHart cHart = new DrareVex.CHart();
				byte ubyt_Status= 0;
				cControls = new CControls();
				CGeneral cGeneral = new CGeneral();

				switch (ubytSortNo) {
					// Sort 0 is treated as a communication error: queued commands for this form
					// are removed, polling stops, controls return, and the command and response
					// code are shown.
					case 0:
						// 通信エラー
						cHart.RemoveCmdQue(uintFormID);
						this.tmrTimeOut.Enabled = false;
						this.Cursor = System.Windows.Forms.Cursors.Default;
						cControls.EnableControls(this, true);
						btnCancel.Focus();
						cControls.ShowMsgBoxResCode(ubytCmdNo, ubytResCode, this.Text);
						break;
					case 1:
						// The reply to sort 1 starts the result poll with sort 2.
						SetSendCommand(2, 1);
						break;
					case 2:
						// Test result For DSP Voltage
						ubyt_Status = System.Convert.ToByte(CDrareVex.gobjParam[2435]);
						switch (ubyt_Status) {
							case 1:	// OK
								this.lblDSPVoltage.Text = "OK";
								break;
							case 2:	// NG
								this.lblDSPVoltage.Text = "FAIL";
								this.lblDSPVoltage.ForeColor = System.Drawing.Color.Red;
								break;
						}

						// Test result For Input Frequency
						ubyt_Status = System.Convert.ToByte(CDrareVex.gobjParam[2436]);
						switch (ubyt_Status) {
							case 1:	// OK
								this.lblInputFreq.Text = "OK";
								break;
							case 2:	// NG
								this.lblInputFreq.Text = "FAIL";
								this.lblInputFreq.ForeColor = System.Drawing.Color.Red;
								break;
						}

						// Test result For Input Phase Differential
						ubyt_Status = System.Convert.ToByte(CDrareVex.gobjParam[2437]);
						switch (ubyt_Status) {
							case 1:	// OK
								this.lblInputPhaseDiff.Text = "OK";
								break;
							case 2:	// NG
								this.lblInputPhaseDiff.Text = "FAIL";
								this.lblInputPhaseDiff.ForeColor = System.Drawing.Color.Red;
								break;
						}

						// Test result For Input Amplitude
						ubyt_Status = System.Convert.ToByte(CDrareVex.gobjParam[2438]);
						switch (ubyt_Status) {
							case 1:	// OK
								this.lblInputAmplitude.Text = "OK";
								break;
							case 2:	// NG
								this.lblInputAmplitude.Text = "FAIL";
								this.lblInputAmplitude.ForeColor = System.Drawing.Color.Red;
								break;
						}

						// Test result For Input Temperature
						ubyt_Status = System.Convert.ToByte(CDrareVex.gobjParam[2439]);
						switch (ubyt_Status) {
							case 1:	// OK
								this.lblInputTemp.Text = "OK";
								break;
							case 2:	// NG
								this.lblInputTemp.Text = "FAIL";
								this.lblInputTemp.ForeColor = System.Drawing.Color.Red;
								break;
						}

						// Completion depends only on the temperature status: 0 keeps polling while
						// the timer runs, but 1 or 2 ends the test even if other labels are still
						// blank.
						if (System.Convert.ToByte(CDrareVex.gobjParam[2439]) > 0)
						{
							this.Cursor = System.Windows.Forms.Cursors.Default;
							cControls.EnableControls(this, true);
							btnOK.Focus();

							// 終了通知
							this.tmrTimeOut.Enabled = false;
							cControls.ShowMsgBoxConfirmOK((ushort)CErrCodeMsg.dgeErrCodeMsg.LOCALID_INF_SELF_COMPLETE, this.Text);
						}
						else if (this.tmrTimeOut.Enabled)
						{
							// 次のコマンド送信
							SetSendCommand(2, 1);
						}

						break;
				}
			}
		}

		/// <summary>
		/// Form キーダウンイベント
		/// </summary>
		private void FormKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// KeyPreview is set, so the form sees Escape before the focused control and closes as
			// the Close button does.
			if (e.KeyCode == Keys.Escape)
			{
				CloseForm(sender, e);
			}
		}

		/// <summary>
		/// Timeout for polling
		/// </summary>
		private void tmrTimeout_Timer(object sender, System.EventArgs e) 
		{ 
			CControls cControls = null; 
			CHart cHart = new DrareVex.CHart();

			cControls = new CControls();
			
			// Timeout;
			this.tmrTimeOut.Enabled = false;
			// Disabling the timer first prevents a second tick while the message box is open, and
			// stops ReceiveData from sending sort 2 again.
			this.Cursor = System.Windows.Forms.Cursors.Default;
			cControls.EnableControls(this, true);
			btnOK.Focus();
			cHart.RemoveCmdQue(uintFormID);
			// Timeout error message
			cControls.ShowMsgBoxConfirmOK((ushort)CErrCodeMsg.dgeErrCodeMsg.LOCALID_INF_TIME_OUT,
				this.Text);
		}

		/// <summary>
		/// 画面起動
		/// </summary>
		public void StartProcess()
		{
			DrareVex.CControls cControls = null; 

			cControls = new CControls();

			this.lblDSPVoltage.Text = "";
			this.lblInputFreq.Text = "";
			this.lblInputPhaseDiff.Text = "";
			this.lblInputAmplitude.Text = "";
			this.lblInputTemp.Text = "";
			this.lblDSPVoltage.ForeColor = System.Drawing.Color.Black;
			this.lblInputFreq.ForeColor = System.Drawing.Color.Black;
			this.lblInputPhaseDiff.ForeColor = System.Drawing.Color.Black;
			this.lblInputAmplitude.ForeColor = System.Drawing.Color.Black;
			this.lblInputTemp.ForeColor = System.Drawing.Color.Black;

			// Shows the form and disables the main menu bar for this form ID until CloseForm
			// re-enables it.
			this.Visible = true;
			CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID, false);
			this.Cursor = Cursors.Default;
			cControls.EnableControls(this, true);
			btnOK.Focus();
		}

		/// <summary> 
		/// 「Close」ボタン押下
		/// </summary>
		public void CloseForm(object sender, System.EventArgs e)
		{
			CHart cHart = new DrareVex.CHart();

			// Stops polling before hiding so a late reply cannot resend sort 2, then restores the
			// menu bar and removes queued commands; the form is hidden, not disposed.
			this.tmrTimeOut.Enabled = false;
			this.Visible = false;
			CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID, true);
			cHart.RemoveCmdQue(uintFormID);
		}
	}
}
