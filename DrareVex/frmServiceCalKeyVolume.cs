/*
 * Runs a calibration dialog for the left and right key volumes by sending numbered steps through
 * CHart and reacting to each reply by step number. StartProcess sends step 5 to read the current
 * left and right values and show them. OK sends step 1, and ReceiveData then chains the steps: 1
 * leads to 2, 2 leads to 6, and step 6 is re-sent until parameter 2471 reports failure or
 * completion. SetSendCommand maps each step to a command number, and for steps 1 to 3 it first
 * writes a value into the shared gobjParam table. Closing by Cancel or Escape always sends steps 3
 * and 4, and the step-4 reply clears this form's command queue.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Resources;

namespace DrareVex
{
	public class frmServiceCalKeyVolume : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblSWRight;
		private System.Windows.Forms.Label lblSWRightA;
		private System.Windows.Forms.Label lblSWLeft;
		private System.Windows.Forms.Label lblSWLeftA;
		private System.Windows.Forms.Label lblStatus;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Set to 68 in InitFormSetting; it is passed with every command and also keys the command
		/// queue and the main menu bar entry.
		/// </summary>
		private ushort uintFormID;

		/// <summary>
		/// Set only after OK is confirmed. While it is true, the step-4 reply re-enables the
		/// controls and shows message 2003, then clears it, so a close without OK ends silently.
		/// </summary>
		private bool blnSelectOK;

		public frmServiceCalKeyVolume()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			try{
				// If building the controls or applying the settings throws, the half-built form is
				// disposed before the exception is rethrown.
				InitializeComponent();

				InitFormSetting();
			}
			catch{
				Dispose();
				throw;
			}
		}

		/// <summary>
		/// 使用されているすべてのリソースを解放します。
		/// </summary>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected override void Dispose( [MarshalAs(UnmanagedType.U1)] bool disposing )
		{
			if( disposing )
			{
				// base.Dispose sits in finally so the form is still torn down if disposing the
				// component container throws.
				try
				{
					if(components != null)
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
			this.lblSWRight = new System.Windows.Forms.Label();
			this.lblSWRightA = new System.Windows.Forms.Label();
			this.lblSWLeft = new System.Windows.Forms.Label();
			this.lblSWLeftA = new System.Windows.Forms.Label();
			this.lblStatus = new System.Windows.Forms.Label();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblSWRight
			// 
			this.lblSWRight.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblSWRight.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblSWRight.ForeColor = System.Drawing.Color.Black;
			this.lblSWRight.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblSWRight.Location = new System.Drawing.Point(200, 40);
			this.lblSWRight.Name = "lblSWRight";
			this.lblSWRight.Size = new System.Drawing.Size(120, 16);
			this.lblSWRight.TabIndex = 28;
			this.lblSWRight.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblSWRightA
			// 
			this.lblSWRightA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblSWRightA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblSWRightA.Location = new System.Drawing.Point(16, 40);
			this.lblSWRightA.Name = "lblSWRightA";
			this.lblSWRightA.Size = new System.Drawing.Size(176, 16);
			this.lblSWRightA.TabIndex = 27;
			this.lblSWRightA.Text = "Right key volume";
			this.lblSWRightA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblSWLeft
			// 
			this.lblSWLeft.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblSWLeft.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblSWLeft.ForeColor = System.Drawing.Color.Black;
			this.lblSWLeft.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblSWLeft.Location = new System.Drawing.Point(200, 16);
			this.lblSWLeft.Name = "lblSWLeft";
			this.lblSWLeft.Size = new System.Drawing.Size(120, 16);
			this.lblSWLeft.TabIndex = 26;
			this.lblSWLeft.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblSWLeftA
			// 
			this.lblSWLeftA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblSWLeftA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblSWLeftA.Location = new System.Drawing.Point(16, 16);
			this.lblSWLeftA.Name = "lblSWLeftA";
			this.lblSWLeftA.Size = new System.Drawing.Size(168, 16);
			this.lblSWLeftA.TabIndex = 25;
			this.lblSWLeftA.Text = "Left key volume";
			this.lblSWLeftA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblStatus
			// 
			this.lblStatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblStatus.ForeColor = System.Drawing.Color.Black;
			this.lblStatus.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblStatus.Location = new System.Drawing.Point(0, 96);
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new System.Drawing.Size(440, 24);
			this.lblStatus.TabIndex = 106;
			this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnOK
			// 
			this.btnOK.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnOK.Location = new System.Drawing.Point(280, 64);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(72, 24);
			this.btnOK.TabIndex = 0;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.SetWriteStart);
			// 
			// btnCancel
			// 
			this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnCancel.Location = new System.Drawing.Point(360, 64);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 1;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.CloseForm);
			// 
			// frmServiceCalKeyVolume
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(440, 120);
			this.ControlBox = false;
			this.Controls.Add(this.lblStatus);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.lblSWRight);
			this.Controls.Add(this.lblSWRightA);
			this.Controls.Add(this.lblSWLeft);
			this.Controls.Add(this.lblSWLeftA);
			this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmServiceCalKeyVolume";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Key volume";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// 初期フォームの設定
		/// </summary>
		private void InitFormSetting()
		{
			CControls clsFormAct = null;	//フォーム設定処理クラス

			clsFormAct = new CControls();

			uintFormID = 68;		//フォームＩＤ
			
			clsFormAct.SetFont(this);
		}

		private void SetWriteStart(object sender, EventArgs e)
		{
			CControls clsFormAct = null;	//フォーム設定処理クラス
			
			clsFormAct = new CControls();
			
			// Nothing is sent unless the user confirms message 1004.
			if (clsFormAct.ShowMsgBoxConfirmOK(1004, this.Text)){
				blnSelectOK = true;
				Cursor = Cursors.WaitCursor;
				clsFormAct.EnableControls(this, false);		//すべてのコントロールを非活性にする
				
				//SWの左右の音量を接触で実施する為、ロータリの近くから離れて画面のどこかをクリックしても
				//音が変わるように出力中は活性のままにする。
				lblSWLeft.Enabled = true;
				lblSWRight.Enabled = true;

				
				//コマンド送信
				SetSendCommand(1, 1);				
			}
		}

		/// <summary>
		/// コマンド送信を行います。
		/// </summary>
		/// <param name="ubyt1stSortNo">シーケンス番号</param>
		/// <param name="ubytSendNum">送信回数</param>
		private void SetSendCommand(byte ubyt1stSortNo, byte ubytSendNum)
		{
			byte ubytCmdNo = 0;		//コマンド
			byte ubytSortNo;		//シーケンスナンバー
			byte ubytLoopCnt;
			byte[] ubytDataArray = null;	//送信データ配列

			CHart.dgtSendToRecv dgtSendRecv = null;
			CHart clsSend = null;
	
			//インスタンス
			clsSend = new CHart();
			
			dgtSendRecv = new CHart.dgtSendToRecv(ReceiveData);
			ubytDataArray = new byte[8];

			ubytSortNo = ubyt1stSortNo;

				
			// Sends ubytSendNum consecutive steps starting at ubyt1stSortNo, and passes each step
			// number with its command so the reply can be routed. For example, (3, 2) sends step 3
			// as command 244 and then step 4 as command 248.
			for(ubytLoopCnt = 0; ubytLoopCnt < ubytSendNum; ubytLoopCnt++,ubytSortNo++){
				
				// Steps 1 to 3 all send command 244 and differ only in the value stored in
				// gobjParam[2431] just before the send.
				switch (ubytSortNo){
					case 1 :		//左ＳＷ
						CDrareVex.gobjParam[2431] = 1;
						ubytCmdNo = 244;
						break;
					case 2 :		//右ＳＷ
						CDrareVex.gobjParam[2431] = 2;
						ubytCmdNo = 244;
						break;
					case 3 :		//大気圧出力
						CDrareVex.gobjParam[2431] = (Byte)0x00;
						ubytCmdNo = 244;
						break;
					case 4 :
						ubytCmdNo = 248;
						break;
					case 5 :
						ubytCmdNo = 243;
						break;
					case 6 :
						ubytCmdNo = 247;
						break;
					case 7 :
						ubytCmdNo = 243;
						break;
				}
				clsSend.SendCommand(this.uintFormID,ubytCmdNo, ubytDataArray, dgtSendRecv, ubytSortNo);
			}
		}

		/// <summary>
		/// 実際の受信処理部分です。
		/// </summary>
		/// <param name="ubytSortNo">ステータス</param>
		/// <param name="ubytCmdNo">コマンド番号</param>
		/// <param name="ubytResCode">レスポンスコード</param>
		private void ReceiveData(byte ubytSortNo,byte ubytCmdNo, byte ubytResCode)
		{
			CHart clsRcv = null;					//送受信クラス
			CControls clsControls = null;			//共通処理クラス
			CGeneral clsGeneral = null;				//フォーマットクラス
			CHart.dgtSendToRecv dgtSendRecv = null;

			//インスタンス
			clsRcv = new CHart();
			clsControls = new CControls();
			clsGeneral = new CGeneral();
			
			// Replies may arrive off the UI thread, so the call is re-run on the form's thread
			// with the same arguments. An ObjectDisposedException from an already disposed form is
			// swallowed.
			if (this.InvokeRequired){
				try {
					dgtSendRecv = new CHart.dgtSendToRecv(ReceiveData);
					object[] param = new object[3]{ubytSortNo,ubytCmdNo,ubytResCode};
					this.Invoke(dgtSendRecv,param);
				}
				catch(System.ObjectDisposedException){
				}
			}
			else {

				switch (ubytSortNo){
					// For step 0 the queue is cleared, the form is made usable again and a message
					// built from the command and response code is shown.
					case 0 :
						clsRcv.RemoveCmdQue(uintFormID);
						Cursor = Cursors.Default;
						clsControls.EnableControls(this, true);	//すべてのコントロールを活性にする
						btnCancel.Focus();
						clsControls.ShowMsgBoxResCode(ubytCmdNo, ubytResCode, Text);
						break;
					case 1 :
						lblStatus.Enabled = true;
						Cursor = Cursors.Default;
						btnCancel.Enabled = true;			//Escでフォームを閉じることもできるように[Cancel]ボタンを活性にする。
						btnCancel.Focus();
						
						// Message 2024 is shown before step 2, the second side, is sent.
						clsControls.ShowMsgBoxConfirmOK(2024, Text);
						
						SetSendCommand(2, 1);
						break;
					case 2 :
						Cursor = Cursors.Default;
						btnCancel.Enabled = true;			//Escでフォームを閉じることもできるように[Cancel]ボタンを活性にする。
						btnCancel.Focus();
						
						// Step 2 hands over to step 6, which does the polling.
						SetSendCommand(6, 1);
						break;
					// The step-3 reply needs no action; the step-4 reply, sent right after it,
					// does the clean-up.
					case 3 :
						break;
					case 4 :
						clsRcv.RemoveCmdQue(uintFormID);
						if(blnSelectOK == true){
							blnSelectOK = false;
							clsControls.EnableControls(this, true);	//すべてのコントロールを活性にする
							
							clsControls.ShowMsgBoxConfirmOK(2003, Text);
						}
						break;
					case 5 :
						// This is the reply to the read sent by StartProcess. It formats
						// parameters 2432 and 2433 for display and unlocks the form for OK.
						lblSWLeft.Text = String.Format(clsGeneral.GetDispFormat(2432),CDrareVex.gobjParam[2432]);
						lblSWRight.Text = String.Format(clsGeneral.GetDispFormat(2433),CDrareVex.gobjParam[2433]);
						Cursor = Cursors.Default;
						clsControls.EnableControls(this, true);	//すべてのコントロールを活性にする
						btnOK.Focus();
						break;
					case 6 :
						lblSWLeft.Text = String.Format(clsGeneral.GetDispFormat(2472),CDrareVex.gobjParam[2472]);
						lblSWRight.Text = String.Format(clsGeneral.GetDispFormat(2473),CDrareVex.gobjParam[2473]);
						// Parameter 2471 decides the next step. A value of 0 or 1 re-sends step 6,
						// so polling continues and the values from 2472 and 2473 refresh each
						// time. A value of 2 reports failure and sends steps 3 and 4. A value of 3
						// sends step 7 and then steps 3 and 4. Any other value sends nothing.
						switch (Convert.ToByte(CDrareVex.gobjParam[2471]))
						{
							case 0x00 :
							case 0x01 :
								// A locale of 0 selects the Japanese text; any other value selects
								// English.
								if(CDrareVex.gubytLocale == 0){
									lblStatus.Text = "調整中です。";
								}
								else{
									lblStatus.Text = "Switch is being adjusted.";
								}
								//送信要求を繰り返し行う
								SetSendCommand(6, 1);
								break;
							case 0x02 :
								//スイッチ調整に失敗
								if(CDrareVex.gubytLocale == 0){
									lblStatus.Text = "調整中に失敗しました。";
								}
								else{
									lblStatus.Text = "Calibration process is failed.";
								}
								SetSendCommand(3, 2);
								break;
							case 0x03 :
								//スイッチ調整完了
								lblStatus.Text = "";
								// The step-7 reply falls to the default case, so only the replies
								// to steps 3 and 4 that follow change the form.
								SetSendCommand(7, 1);
								SetSendCommand(3, 2);
								break;
						}
						break;
					default :
						break;
				}
				
			}
		}

		/// <summary>
		/// key down
		/// </summary>
		private void FormKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Escape takes the same path as Cancel, so steps 3 and 4 are sent either way.
			if (e.KeyCode == Keys.Escape){	//Escape
				CloseForm(sender, e);
			}
		}

		#region Public メソッド

		/// <summary>
		/// 各フォームより呼び出し
		/// </summary>
		public void StartProcess()
		{
			CControls clsFormAct = null;	//フォーム設定処理クラス

			clsFormAct = new CControls();
			
			//ラベルの事前クリア
			lblSWLeft.Text = "";
			lblSWRight.Text = "";
			
			// Reset on every start so a flag left from an earlier OK run cannot bring up the
			// completion message.
			blnSelectOK = false;
			lblStatus.Text = "";

			Visible = true;		//フォームを表示する
			// The menu entry for this form ID stays disabled until CloseForm re-enables it.
			CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID, false);
			
			Cursor = Cursors.WaitCursor;
			// The controls stay disabled until the step-5 reply, or a step-0 reply, re-enables
			// them.
			clsFormAct.EnableControls(this, false);		//すべてのコントロールを非活性にする

			//コマンド送信
			SetSendCommand(5, 1);				
		}

		/// <summary>
		/// フォームを閉じる
		/// </summary>
		public void CloseForm(object sender, System.EventArgs e)
		{
			CHart clsHart = null;
			clsHart = new CHart();

			// The form is only hidden, not closed or disposed.
			Visible = false;		//フォームを非表示にする
			CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID, true);

			//必ず[OK]ボタンでフォームを閉じるのではなく[Cancel]ボタンや[ESC]キーを使って
			//閉じることもあるのでここでキャンセルする
			SetSendCommand(3, 2);				
												
		}
		#endregion
	}
}
