/*
 * Runs a sensor stability check dialog that starts one adjustment when OK is pressed and polls
 * until it ends. StartProcess only shows the form and disables its menu entry. OK, once confirmed,
 * copies gobjParam[10] into gobjParam[2531] and sends step 1. The step-1 reply sends step 2.
 * ReceiveData keeps re-sending step 2 while bit 0x02 of gobjParam[4813] is set, then unlocks the
 * form and picks the result message from bit 0x02 of gobjParam[4805]. Closing hides the form and
 * clears its command queue.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Resources;

namespace DrareVex
{
	public class frmServiceCalStabCheck : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblCommentA;
		private System.Windows.Forms.Label lblStatus;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Set to 67 in InitFormSetting; it is passed with every command and also keys the command
		/// queue and the main menu bar entry.
		/// </summary>
		private ushort uintFormID;

		public frmServiceCalStabCheck()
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
			this.lblCommentA = new System.Windows.Forms.Label();
			this.lblStatus = new System.Windows.Forms.Label();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblCommentA
			// 
			this.lblCommentA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.lblCommentA.Location = new System.Drawing.Point(16, 16);
			this.lblCommentA.Name = "lblCommentA";
			this.lblCommentA.Size = new System.Drawing.Size(416, 40);
			this.lblCommentA.TabIndex = 53;
			this.lblCommentA.Text = "Perform Sensor Stability check.";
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
			// frmServiceCalStabCheck
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(440, 120);
			this.ControlBox = false;
			this.Controls.Add(this.lblStatus);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.lblCommentA);
			this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmServiceCalStabCheck";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Sensor stab check";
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

			uintFormID = 67;		//フォームＩＤ
			
			// A locale of 0 selects the Japanese text; any other value selects English.
			if(CDrareVex.gubytLocale == 0){
				lblCommentA.Text = "ｾﾝｻｰｽﾀﾋﾞﾘﾃｨﾁｪｯｸを行います。";
			}
			else{
				lblCommentA.Text = "Perform Sensor Stability Check.";
			}
			
			clsFormAct.SetFont(this);
		}

		private void SetWriteStart(object sender, EventArgs e)
		{
			CControls clsFormAct = null;	//フォーム設定処理クラス
			
			clsFormAct = new CControls();
			
			// Nothing is sent unless message 1013 is confirmed. Parameter 10 is copied into 2531
			// before the first command goes out.
			if (clsFormAct.ShowMsgBoxConfirmOK(1013, Text)){
				CDrareVex.gobjParam[2531]
				= CDrareVex.gobjParam[10];

				Cursor = Cursors.WaitCursor;
				clsFormAct.EnableControls(this, false);		//すべてのコントロールを非活性にする

				//コマンド送信
				SetSendCommand(1,1);				
			}
		}

		/// <summary>
		/// コマンド送信を行います。
		/// </summary>
		/// <param name="ubyt1stSortNo">シーケンス番号</param>
		/// <param name="ubytSendNum">送信回数</param>
		private void SetSendCommand(byte ubyt1stSortNo,byte ubytSendNum)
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
			// Sends ubytSendNum consecutive steps starting at ubyt1stSortNo. Step 1 maps to
			// command 253 and step 2 to command 48, and the step number travels with the command
			// so ReceiveData can tell the replies apart.
			for(ubytLoopCnt = 0; ubytLoopCnt < ubytSendNum; ubytLoopCnt++,ubytSortNo++){
				
				switch (ubytSortNo){
					case 1 :
						ubytCmdNo = 253;
						break;
					case 2 :
						ubytCmdNo = 48;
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
						// The step-1 reply starts the polling by sending step 2.
						SetSendCommand(2, 1);
						
						lblStatus.Enabled = true;

						break;
					case 2 :
						//調整要求中フラグがオフになるまで繰り返し送信
						if ((Convert.ToByte(CDrareVex.gobjParam[4813]) & 0x02) != 0){
							if(CDrareVex.gubytLocale == 0){
								lblStatus.Text = "調整中です。お待ちください。";
							}
							else{
								lblStatus.Text = "Adjusting. Please wait...";
							}
						
							SetSendCommand(2,1);
						
						}
						else{
							lblStatus.Text = "";			//調整中の表示もここで消す
						
							Cursor = Cursors.Default;
							clsControls.EnableControls(this, true);	//すべてのコントロールを活性にする
						
							btnCancel.Focus();
							// Bit 0x02 of parameter 4805 selects message 2026; without it, message
							// 2012 is shown.
							if ((Convert.ToByte(CDrareVex.gobjParam[4805]) & 0x02)!=0){
								clsControls.ShowMsgBoxConfirmOK(2026, Text);
							}
							else{		//通常
								clsControls.ShowMsgBoxConfirmOK(2012, Text);
							}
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
			// Escape takes the same path as the Cancel button.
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
			// Starting only clears the status and shows the form; no command is sent until OK is
			// confirmed.
			lblStatus.Text = "";

			Visible = true;		//フォームを表示する
			CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID, false);
			
		}

		/// <summary>
		/// フォームを閉じる
		/// </summary>
		public void CloseForm(object sender, System.EventArgs e)
		{
			CHart clsHart = null;
			clsHart = new CHart();

			Visible = false;		//フォームを非表示にする
			// The menu entry disabled in StartProcess is re-enabled here, whether the form is
			// closed by Cancel or by Escape.
			CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID, true);
			
			clsHart.RemoveCmdQue(this.uintFormID);				//送信要求キューの削除
		}
		#endregion

	}
}
