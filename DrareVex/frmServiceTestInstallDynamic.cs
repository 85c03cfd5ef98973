/*
 * Runs a flow-stability diagnostic through the communication class CHart as a chain of numbered
 * steps. OK asks for confirmation, locks the controls, starts a one-minute timeout and sends step
 * 1. ReceiveData is the callback for each step: it moves the work onto the UI thread, then goes
 * from step 1 to step 2 to step 3, and repeats step 3 until the result slot turns nonzero or the
 * timeout fires. Each way a run ends (response error, the step 1 status bit, completion, timeout)
 * stops the timer, hides the progress bar and restores the cursor and controls. StartProcess shows
 * the form and locks the main menu under the form ID, and CloseForm hides it and releases both.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace DrareVex
{
	/// <summary>
	/// Summary description for frmServiceTestInstallDynamic.
	/// </summary>
	public class frmServiceTestInstallDynamic : System.Windows.Forms.Form
	{
		#region Windows Forms Designer Member Declarations
		// ---- Required by the Windows Form Designer ----
		private System.Windows.Forms.Label lblDynamicResult;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.ProgressBar pgbSelfDiag;
		private System.Windows.Forms.Label lblCommentA;
		private System.Windows.Forms.Timer tmrTimeOut;
		private System.ComponentModel.IContainer components;
		#endregion Windows Forms Designer Member Declarations
		
		/// <summary>
		/// Set to 52 in InitFormSetting and passed to SendCommand, RemoveCmdQue and EnableMenuBar,
		/// so queued commands and the menu lock are keyed to this form.
		/// </summary>
		private ushort uintFormID;	// Form ID

		#region Windows Forms Designer Methods
		// ---- Required by the Windows Form Designer ----
		public frmServiceTestInstallDynamic()
		{
			// Stays false if InitializeComponent or InitFormSetting throws, so the finally block
			// disposes the half-built form while the exception still propagates.
			bool blnCreated = false;
			try
			{
				// required for Win Form Designer support --
				InitializeComponent();

				///-- Additional Constructor Code After instanciated ---
				InitFormSetting();	// Initialize Form 

				blnCreated = true;
			}
			finally
			{
				if( blnCreated == false )
				{
					base.Dispose(true);		// Indicates That this Insance is under Garbage Collection.
				}
			}
		}

		// ---- コンポーネントの解放 ----
		private void DisposeComponents()
		{
			if( components != null )
			{
				components.Dispose();
			}
		}

		#pragma warning disable 0693
		[ HandleProcessCorruptedStateExceptions ]	// オンラインマニュアル参照(V6ｸﾛｽﾌﾟ対策)
		protected override void Dispose( [ MarshalAs( UnmanagedType.U1 ) ]bool disposing ) // 2.50 Delphi-->C# Conversion Support
		{
			// On an explicit dispose the designer components are released first; the finally block
			// makes sure the base form is disposed even if that step throws.
			if( disposing == true )
			{
				try
				{
					DisposeComponents();
				}
				finally
				{
					base.Dispose(true);		// Indicates That this Insance is under Garbage Collection.
				}
			}
			else
			{
				base.Dispose(false);		// Indicates That this Insance is Not under Garbage Collection.
			}
		}
		    
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.lblDynamicResult = new System.Windows.Forms.Label();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.pgbSelfDiag = new System.Windows.Forms.ProgressBar();
			this.lblCommentA = new System.Windows.Forms.Label();
			this.tmrTimeOut = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// lblDynamicResult
			// 
			this.lblDynamicResult.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblDynamicResult.ForeColor = System.Drawing.Color.Red;
			this.lblDynamicResult.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDynamicResult.Location = new System.Drawing.Point(0, 144);
			this.lblDynamicResult.Name = "lblDynamicResult";
			this.lblDynamicResult.Size = new System.Drawing.Size(440, 16);
			this.lblDynamicResult.TabIndex = 51;
			this.lblDynamicResult.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnOK
			// 
			this.btnOK.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnOK.Location = new System.Drawing.Point(280, 112);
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
			this.btnCancel.Location = new System.Drawing.Point(360, 112);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 1;
			this.btnCancel.Text = "Close";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.CloseForm);
			// 
			// pgbSelfDiag
			// 
			this.pgbSelfDiag.Location = new System.Drawing.Point(16, 96);
			this.pgbSelfDiag.Maximum = 30;
			this.pgbSelfDiag.Name = "pgbSelfDiag";
			this.pgbSelfDiag.Size = new System.Drawing.Size(248, 15);
			this.pgbSelfDiag.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			this.pgbSelfDiag.TabIndex = 50;
			// 
			// lblCommentA
			// 
			this.lblCommentA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.lblCommentA.Location = new System.Drawing.Point(12, 16);
			this.lblCommentA.Name = "lblCommentA";
			this.lblCommentA.Size = new System.Drawing.Size(416, 64);
			this.lblCommentA.TabIndex = 49;
			this.lblCommentA.Text = "Set up stable flow.";
			// 
			// tmrTimeOut
			// 
			this.tmrTimeOut.Interval = 60000;
			this.tmrTimeOut.Tick += new System.EventHandler(this.tmrTimeout_Timer);
			// 
			// frmServiceTestInstallDynamic
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(440, 160);
			this.ControlBox = false;
			this.Controls.Add(this.lblDynamicResult);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.pgbSelfDiag);
			this.Controls.Add(this.lblCommentA);
			this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmServiceTestInstallDynamic";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Flowing Test for Pulsation";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
			this.ResumeLayout(false);

		}
		#pragma warning restore 0693
		#endregion Windows Forms Designer Methods

		#region Initialization
		private void InitFormSetting() 
		{
			CControls clsControls = null;

			clsControls = new CControls();	// インスタンス生成(通信を行うｸﾗｽ)

			//Form固有のIDを設定(ﾒﾆｭｰの制御に使用する。制御しない場合は0)
			uintFormID = 52;	// Form ID

			// A locale value of 0 selects the Japanese prompt, and any other value selects
			// English.
			if( CDrareVex.gubytLocale == 0 )
			{
				lblCommentA.Text = "流体を、安定させてからOKﾎﾞﾀﾝを押して下さい。";
			}
			else
			{
				lblCommentA.Text = "Open valves and allow flow through the meter.";
			}

			clsControls.SetFont(this);	// 呼び出し先は必ずThisで渡すこと

		}
		#endregion Initialization

		#region Execute/Button-Click
		// ***OKﾎﾞﾀﾝをｸﾘｯｸ時の処理を実行
		private void SetWriteCommand(object sender, System.EventArgs e)
		{
			CControls clsControls = null;

			clsControls = new CControls();	// インスタンス生成(通信を行うｸﾗｽ)

			//書き込み要求確認ﾒｯｾｰｼﾞ
			if(clsControls.ShowMsgBoxConfirmOK( 1006, this.Text ) )
			{
				// 「OK」が選択された場合
				lblDynamicResult.Text = "";
				// Resets the result label to its plain look; a finished run later recolours it and
				// enlarges it together with the form.
				lblDynamicResult.ForeColor = Color.Black;
				lblDynamicResult.Height = 16;

				// Sets the base height for a run, and ReceiveData grows it to 203 or 223 to fit
				// the result text.
				this.Height = 189;
				this.Cursor = Cursors.WaitCursor;	// カーソルを砂時計に
				clsControls.EnableControls( this, false );	// ｺﾝﾄﾛｰﾙを使用不可(ﾓｰﾀﾞﾙ化)
				// Started only here and never restarted while polling, so the 60000 ms interval
				// bounds the whole step sequence and not each reply.
				tmrTimeOut.Enabled = true;				// ﾀｲﾑｱｳﾄﾀｲﾏｰ開始

				// プログレスバー準備
				pgbSelfDiag.Value = pgbSelfDiag.Minimum;
				pgbSelfDiag.Visible = true;

				// 第1ｺﾏﾝﾄﾞを送信
				this.SetSendCommand( 1, 1 );	//送信ｺﾏﾝﾄﾞ(第1ｺﾏﾝﾄﾞ)
			}
		}
		#endregion Execute/Button-Click

		#region Methods/Functions/etc.
		//**************************************************************************
		//		Method Name		:SetSendCommand
		//		Process				:送信ｺﾏﾝﾄﾞを作成して送信
		//		Argument			:
		//		 INPUT				:ubyt1stSortNo(先頭ｺﾏﾝﾄﾞ順No)，ubytSendNum(送信数)
		//		 OUTPUT				:
		//		Caller				:SetWriteCommand()，ReceiveData()
		//		Call					:CHart.SendCommand()
		//**************************************************************************
		private void SetSendCommand( byte ubyt1stSortNo, byte ubytSendNum )
		{
			byte ubytCmdNo = 0;
			byte ubytWtBuf = 0;
			byte[] aubytWtBuff = null;
			CHart.dgtSendToRecv rcvDelegate = null;	// dgtSendToRecv型ﾃﾞﾘｹﾞｰﾄ
			CHart clsHart = null;
			clsHart = null;
			aubytWtBuff = null;

			clsHart = new CHart();		// インスタンス生成(通信を行うｸﾗｽ)
			rcvDelegate = new CHart.dgtSendToRecv( ReceiveData );
			// Eight zeroed bytes; only step 2 writes an argument (byte 0 = 4), and steps 1 and 3
			// send the buffer as zeros.
			aubytWtBuff = new byte[ 8 ];

			ubytWtBuf = ubyt1stSortNo;  //先頭ｺﾏﾝﾄﾞ順Noを設定
			// Sends ubytSendNum consecutive steps starting at ubyt1stSortNo. Every caller here
			// passes a count of 1, so for example (2, 1) sends command 144 once with sort number
			// 2.
			for( byte i = 0; i < ubytSendNum; i++ )
			//FORｽﾃｯﾌﾟ送信数ますﾙｰﾌﾟ
			{
				switch( ubytWtBuf )
				{
					case 1:
					{
						// 第1ｺﾏﾝﾄﾞ(自己診断ﾚｼﾞｽﾀの第1ｽﾃｰﾀｽの読み込み)
						ubytCmdNo = 48;
						break;
					}
					case 2:
					{
						// 第2ｺﾏﾝﾄﾞ(自己診断実行の書き込み)
						aubytWtBuff[ 0 ] = 4;	// 引数[0]
						ubytCmdNo = 144;
						break;
					}
					case 3:
					{
						// 第3ｺﾏﾝﾄﾞ(ﾌｫｰｽ診断結果ﾃﾞｰﾀの読み込み)
						ubytCmdNo = 243;
						break;
					}
				}
				// The sort number travels with the ReceiveData delegate, and the switch in
				// ReceiveData uses the same 1–3 numbering, with 0 handled as a response-code
				// error.
				clsHart.SendCommand( uintFormID, ubytCmdNo, aubytWtBuff, rcvDelegate, ubytWtBuf );
				ubytWtBuf++;
			}
		}
		#endregion Methods/Functions/etc.

		#region Callbacks
		//**************************************************************************
		//		Method Name		:ReceiveData
		//		Process				:受信ｺﾏﾝﾄﾞ処理
		//		Argument			:
		//		 INPUT				:ubytSortNo(ｺﾏﾝﾄﾞ順No)，ubytCmdNo(ｺﾏﾝﾄﾞ種別)，ubytResCode(受信応答ｺｰﾄﾞ)
		//		 OUTPUT				:
		//		Caller				:ｺﾏﾝﾄﾞ送信元
		//**************************************************************************
		private void ReceiveData( byte ubytSortNo, byte ubytCmdNo, byte ubytResCode )
		{
			CControls clsControls = null;
			int _Tmp1 = 0, _Tmp2 = 0;
			object[] dwkParam = null;	// 送信するﾊﾟﾗﾒｰﾀを格納

			CHart.dgtSendToRecv rcvDelegate = null;	// dgtSendToRecv型ﾃﾞﾘｹﾞｰﾄ
			CHart clsHart = null;
			clsHart = null;
			clsControls = null;

			clsHart = new CHart();		// インスタンス生成(通信を行うｸﾗｽ)
			clsControls = new CControls();	// インスタンス生成(通信を行うｸﾗｽ)

			CGeneral clsGeneral = new CGeneral();	// 汎用処理

			// A reply can arrive off the UI thread. The method then calls itself through Invoke
			// with the same three arguments and returns, so the control updates below only ever
			// run on the form's thread.
			if( this.InvokeRequired )
			{
				// 受信処理がﾒｲﾝﾌｫｰﾑのﾊﾝﾄﾞﾙで処理されていない場合
				try
				{
					rcvDelegate = new CHart.dgtSendToRecv( ReceiveData );
					dwkParam = new object[ 3 ];
					dwkParam[ 0 ] = ubytSortNo;
					dwkParam[ 1 ] = ubytCmdNo;
					dwkParam[ 2 ] = ubytResCode;
					// Invoke throws ObjectDisposedException if the form has been disposed
					// meanwhile; the reply is then dropped without any action.
					this.Invoke( rcvDelegate, dwkParam );	// ﾒｲﾝﾌｫｰﾑをInvokeで呼び出す
				}
				catch( System.ObjectDisposedException )
				{
					//何もしません
				}
				return;	// 終了
			}

			switch( ubytSortNo )
			{
				// 受信応答ｺｰﾄﾞｴﾗｰの場合
				case 0:
				{
					// Clears this form's pending commands so no later step of the failed run is
					// sent, then restores the UI before showing the error message.
					clsHart.RemoveCmdQue( uintFormID );		// 送信ﾊﾞｯﾌｧからﾌｫｰﾑIDのﾃﾞｰﾀを削除
					tmrTimeOut.Enabled = false;		// ﾀｲﾑｱｳﾄﾀｲﾏｰ停止
					pgbSelfDiag.Visible = false;      //進捗状況プログレスバーを非表示
					this.Cursor = Cursors.Default;		// カーソルを元に戻す
					clsControls.EnableControls( this, true );    // ｺﾝﾄﾛｰﾙ使用可(ﾓｰﾀﾞﾙ化解除)
					btnCancel.Focus();
					clsControls.ShowMsgBoxResCode( ubytCmdNo, ubytResCode, this.Text);	// 応答ｺｰﾄﾞｴﾗｰﾒｯｾｰｼﾞ
					break;
				}
				// 問合わせ第1ｺﾏﾝﾄﾞの応答ﾃﾞｰﾀ
				// 自己診断ﾚｼﾞｽﾀの第1ｽﾃｰﾀｽ
				case 1:
				{
					// If bit 0x2 of parameter slot 4815 is set, the run stops here with message
					// 2025 instead of going on to step 2.
					if( ( Convert.ToByte( CDrareVex.gobjParam[ 4815 ] ) & 0x2 ) != 0x0 )
					{
						tmrTimeOut.Enabled = false;		// ﾀｲﾑｱｳﾄﾀｲﾏｰ停止
						pgbSelfDiag.Visible = false;      //進捗状況プログレスバーを非表示
						//IO確認ﾒｯｾｰｼﾞ
						clsControls.ShowMsgBoxConfirmOK( 2025, this.Text );
						this.Cursor = Cursors.Default;		// カーソルを元に戻す
						clsControls.EnableControls( this, true );    // ｺﾝﾄﾛｰﾙ使用可(ﾓｰﾀﾞﾙ化解除)
						btnOK.Focus();
					}
					else
					{
						this.SetSendCommand( 2, 1 );    //送信ｺﾏﾝﾄﾞ(自己診断実行の書き込み)
					}
					break;
				}
				case 2:
				{
					this.SetSendCommand( 3, 1 );    //送信ｺﾏﾝﾄﾞ(フォース診断結果ﾃﾞｰﾀの読み込み)
					break;
				}
				case 3:
				{
					// The bar runs from 0 to 30 and shows 30 minus slot 2444; a slot value of 12
					// gives 18. The slot must stay within 0–30 for ProgressBar.Value to accept the
					// result.
					_Tmp1 = 30 - Convert.ToByte( CDrareVex.gobjParam[ 2444 ] );
					pgbSelfDiag.Value = _Tmp1;

					_Tmp2 = Convert.ToByte( CDrareVex.gobjParam[ 2442 ] );

					// Slot 2442 values 1–3 choose the result text and how far the label and form
					// grow. Other values leave the label as it was.
					switch( _Tmp2 )
					{
						case 1:
						{
							lblDynamicResult.Text = "Stable flow.";
							lblDynamicResult.Height = 30;
							this.Height = 203;
							break;
						}
						case 2:
						{
							lblDynamicResult.Text = "Fairly stable flow.";
							lblDynamicResult.Height = 30;
							this.Height = 203;
							break;
						}
						case 3:
						{
							// Result 3 needs two lines, so the label is 50 high and the form 223,
							// compared with 30 and 203 for results 1 and 2.
							lblDynamicResult.Text = "Unstable flow." + "\r\n" + "WARNING: Accuracy may be impaired.";
							lblDynamicResult.ForeColor = Color.Red;
							lblDynamicResult.Height = 50;
							this.Height = 223;
							break;
						}
					}

					// Any nonzero result ends the run, including values above 3 that showed no
					// text. A zero result sends step 3 again, but only while the timer is running,
					// so polling stops once the timeout has fired.
					if( Convert.ToByte( CDrareVex.gobjParam[ 2442 ] ) > 0 )
					//'ﾌﾛ-停滞又は完了ｺﾏﾝﾄﾞの終了判定ﾋﾞｯﾄが１
					{
						this.Cursor = Cursors.Default;	// カーソルを元に戻す
						clsControls.EnableControls( this, true );    // ｺﾝﾄﾛｰﾙ使用可(ﾓｰﾀﾞﾙ化解除)
						btnOK.Focus();
						pgbSelfDiag.Visible = false;    //進捗状況プログレスバーを非表示
						tmrTimeOut.Enabled = false;		// ﾀｲﾑｱｳﾄﾀｲﾏｰ停止
						//完了ﾒｯｾｰｼﾞ
						clsControls.ShowMsgBoxConfirmOK( 2006, this.Text );
					}
					else if( tmrTimeOut.Enabled )
					//'ﾌﾛ-停滞又は完了ｺﾏﾝﾄﾞの終了判定ﾋﾞｯﾄが０
					{
						//'ﾌﾛ-停滞又は完了ｺﾏﾝﾄﾞに再送する
						this.SetSendCommand( 3, 1 );    //送信ｺﾏﾝﾄﾞ(ﾌｫｰｽ診断結果ﾃﾞｰﾀの読み込み)
					}
					break;
				}
				default:
				{
					break;
				}
			}
		}
		#endregion Callbacks

		#region Other UI methods
		// ---- フォーム上でKeyPreviewをTrueにした場合のキーイベント処理 ----
		private void FormKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// ESCキー押下でEscボタンクリックイベント
			if( e.KeyCode == Keys.Escape )
			{
				// KeyPreview lets the form see Escape before the focused control does, and Escape
				// then closes the form the same way the Close button does.
				CloseForm( sender, e );
			}
		}
		#endregion Other UI methods

		#region Timer
		//**************************************************************************
		//    Function Name  : tmrTimeout_Timer
		//    Process Overview  : 通信ﾀｲﾑｱｳﾄ時のイベント
		//--------------------------------------------------------------------------
		//    Argument  : Sender:イベント発生オブジェクト
		//*** 試験中ﾀｲﾑｱｳﾄ時に使用 ***
		//送信ﾊﾞｯﾌｧからﾌｫｰﾑIDのﾃﾞｰﾀを削除している。
		//--------------------------------------------------------------------------
		//    Returned Value  : なし
		//**************************************************************************
		private void tmrTimeout_Timer(System.Object sender, System.EventArgs e)
		{
			CControls clsControls;
			CHart clsHart = null;

			clsHart = new CHart();
			clsControls = new CControls();

			// Stops the timer first so it fires only once, then restores the UI and drops this
			// form's queued commands before showing message 2018.
			tmrTimeOut.Enabled = false;					// ﾀｲﾑｱｳﾄﾀｲﾏｰ停止
			pgbSelfDiag.Visible = false;      //プログレスバー非表示
			this.Cursor = Cursors.Default;					// カーソルを元に戻す
			clsControls.EnableControls( this, true );   // ｺﾝﾄﾛｰﾙ使用可(ﾓｰﾀﾞﾙ化解除)
			btnOK.Focus();
			clsHart.RemoveCmdQue( uintFormID );

			//ｵﾝﾗｲﾝｴﾗｰﾒｯｾｰｼﾞ
			clsControls.ShowMsgBoxConfirmOK( 2018, this.Text );
		}
		#endregion Timer

		#region Launch and Exit
		//**************************************************************************
		//    Function Name  : StartProcess
		//    Process Overview  : 本ﾌｫｰﾑを表示する
		//--------------------------------------------------------------------------
		//    Argument  : なし
		//--------------------------------------------------------------------------
		//    Returned Value  :
		// なし
		//**************************************************************************
		public void StartProcess()
		{
			CControls clsControls = new CControls();
			// The form is hidden, not disposed, on close, so each call resets the bar and label
			// left over from the last run.
			pgbSelfDiag.Minimum = 0;
			pgbSelfDiag.Maximum = 30;
			pgbSelfDiag.Visible = false;
			lblDynamicResult.Text = "";
			lblDynamicResult.ForeColor = Color.Black;
			lblDynamicResult.Height = 16;

			lblDynamicResult.Font = new Font( "Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ( ( System.Byte )( 0 ) ) );
			this.Height = 188;

			this.Visible = true;                                                // フォーム表示
			// Locks the main menu under this form's ID; CloseForm unlocks it with the same ID.
			CDrareVex.frmNMDIMain.EnableMenuBar( uintFormID, false );		// ﾒﾆｭｰﾊﾞｰの制御
			this.Cursor = Cursors.Default;									// カーソルを通常に
			clsControls.EnableControls( this, true );    // ｺﾝﾄﾛｰﾙ使用可(ﾓｰﾀﾞﾙ化解除)
			btnOK.Focus();
		}
		//**************************************************************************
		//		Method Name		:CloseForm
		//		Process			:ﾌｫｰﾑ終了
		//		Argument		:
		//		 INPUT			:sender(ｵﾌﾞｼﾞｪｸﾄ)，e(ｲﾍﾞﾝﾄ引数)
		//		 OUTPUT			:
		//		Caller			:btnCancel.Click，FormKeyDown()
		//**************************************************************************
		public void CloseForm( System.Object sender, System.EventArgs e )
		{
			CHart clsHart = null;

			clsHart = new CHart();		// インスタンス生成(通信を行うｸﾗｽ)

			// Stopping the timer before hiding keeps the timeout message from appearing after the
			// form is gone, and removing the queue leaves no pending step to call back into it.
			tmrTimeOut.Enabled = false;					// ﾀｲﾑｱｳﾄﾀｲﾏｰ停止
			this.Visible = false;			// フォームを非表示
			CDrareVex.frmNMDIMain.EnableMenuBar( uintFormID, true );		// ﾒﾆｭｰﾊﾞｰの開放
			clsHart.RemoveCmdQue( uintFormID );		// 送信ﾊﾞｯﾌｧからﾌｫｰﾑIDを引数に持つﾃﾞｰﾀを削除する
		}
		#endregion Launch and Exit

	}
}
