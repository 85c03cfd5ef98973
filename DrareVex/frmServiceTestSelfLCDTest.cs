/*
 * Runs a display test on a selected target. After confirmation, the OK handler stores the chosen
 * radio button (1 for Backlight, 2 for LED, 3 for LCD) in shared parameter 2071. It then queues
 * one command through CHart with ReceiveData as the reply callback. ReceiveData marshals itself to
 * the UI thread and, on the reply for sort number 1 or the error path for 0, re-enables the
 * controls. StartProcess shows the form with Backlight preselected and locks the menu bar for this
 * form ID; CloseForm hides it, unlocks the menu and clears the queued commands.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DrareVex
{
	/// <summary>
	/// frmServiceTestSelfLCDTest の概要の説明です。
	/// </summary>
	public class frmServiceTestSelfLCDTest : System.Windows.Forms.Form
	{
		private System.Windows.Forms.RadioButton rdbBackLight;
		private System.Windows.Forms.RadioButton rdbLCD;
		private System.Windows.Forms.RadioButton rdbLED;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Label lblCommentA;

		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Set to 50 in InitFormSetting; it keys the menu bar lock and the removal of this form's
		/// queued commands.
		/// </summary>
		private UInt16 uintFormID;

		/// <summary>
		/// A failure in setup disposes the form before the exception is rethrown.
		/// </summary>
		public frmServiceTestSelfLCDTest()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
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

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		private void DisposeComponents()
		{
			if (components != null)
			{
				components.Dispose();
			}
		}

	
		#region Windows フォーム デザイナ で生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.rdbBackLight = new System.Windows.Forms.RadioButton();
			this.rdbLCD = new System.Windows.Forms.RadioButton();
			this.rdbLED = new System.Windows.Forms.RadioButton();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.lblCommentA = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// rdbBackLight
			// 
			this.rdbBackLight.Location = new System.Drawing.Point(16, 104);
			this.rdbBackLight.Name = "rdbBackLight";
			this.rdbBackLight.Size = new System.Drawing.Size(144, 32);
			this.rdbBackLight.TabIndex = 0;
			this.rdbBackLight.TabStop = true;
			this.rdbBackLight.Text = "Backlight";
			this.rdbBackLight.UseVisualStyleBackColor = true;
			// 
			// rdbLCD
			// 
			this.rdbLCD.Location = new System.Drawing.Point(16, 184);
			this.rdbLCD.Name = "rdbLCD";
			this.rdbLCD.Size = new System.Drawing.Size(144, 32);
			this.rdbLCD.TabIndex = 2;
			this.rdbLCD.TabStop = true;
			this.rdbLCD.Text = "LCD";
			this.rdbLCD.UseVisualStyleBackColor = true;
			// 
			// rdbLED
			// 
			this.rdbLED.Location = new System.Drawing.Point(16, 144);
			this.rdbLED.Name = "rdbLED";
			this.rdbLED.Size = new System.Drawing.Size(144, 32);
			this.rdbLED.TabIndex = 1;
			this.rdbLED.TabStop = true;
			this.rdbLED.Text = "LED";
			this.rdbLED.UseVisualStyleBackColor = true;
			// 
			// btnOK
			// 
			this.btnOK.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnOK.Location = new System.Drawing.Point(312, 224);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(72, 24);
			this.btnOK.TabIndex = 3;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.SetWriteCommand);
			// 
			// btnCancel
			// 
			this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnCancel.Location = new System.Drawing.Point(392, 224);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 4;
			this.btnCancel.Text = "Close";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.CloseForm);
			// 
			// lblCommentA
			// 
			this.lblCommentA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblCommentA.Location = new System.Drawing.Point(16, 16);
			this.lblCommentA.Name = "lblCommentA";
			this.lblCommentA.Size = new System.Drawing.Size(440, 80);
			this.lblCommentA.TabIndex = 100;
			this.lblCommentA.Text = "Display Test is in progress while the green LED is flashing on the transmitter.";
			// 
			// frmServiceTestSelfLCDTest
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(472, 256);
			this.ControlBox = false;
			this.Controls.Add(this.lblCommentA);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.rdbLED);
			this.Controls.Add(this.rdbLCD);
			this.Controls.Add(this.rdbBackLight);
			this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmServiceTestSelfLCDTest";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Display Test";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
			this.ResumeLayout(false);

		}
		#endregion

		private void InitFormSetting()
		{
			CControls cControls = null;

			cControls = new CControls();

			// A locale of 0 picks the Japanese text; any other value picks the English text.
			uintFormID = 50;

			//表示文言の設定 SUB START
			if (CDrareVex.gubytLocale == 0)
			{
				//日本語
				lblCommentA.Text = "緑色のLEDが送信機の点滅している間は、ディスプレイのテストが進行中です。";
			}
			else
			{
				//英語
				lblCommentA.Text = "Display Test is in progress while the green LED is flashing on the transmitter.";
			}
			//表示文言の設定 SUB END

			//フォントの切換え SUB START
			cControls.SetFont(this);
			//フォントの切換え SUB END
		}

		/// <summary>
		///     機　能： パラメータ設定コマンド送信要求
		///     返　値： なし
		///     引　数： object    sender    : イベント発生オブジェクト
		///              EventArgs e         : 発生イベント
		/// </summary>
		private void SetWriteCommand(object sender, System.EventArgs e)
		{
			CControls cControls = null;

			cControls = new CControls();

			//確認要求 SUB START
			if (cControls.ShowMsgBoxConfirmOK(1012, this.Text))
			{
				//備　考：
				//テスト要求を表示したディスプレイ テスト?を開始しますか? -> [はい(Y)]-[いいえ(N)]

				//パラメータ対象確認処理 SUB START
				//Backlight
				if (rdbBackLight.Checked == true)
				{
					// The checks are independent, so if no radio button is checked, parameter 2071
					// keeps its previous value. The value is written before the command is queued.
					CDrareVex.gobjParam[2071] = 1;
				}
				//LED
				if (rdbLED.Checked == true)
				{
					CDrareVex.gobjParam[2071] = 2;
				}
				//LCD
				if (rdbLCD.Checked == true)
				{
					CDrareVex.gobjParam[2071] = 3;
				}
				//パラメータ対象確認処理 SUB END

				//コントロール初期化 SUB START
				this.Cursor = Cursors.WaitCursor;
				// The controls stay disabled until ReceiveData handles the reply or an error.
				cControls.EnableControls(this, false);
				//コントロール初期化 SUB END

				//コマンド送信処理 SUB START
				SetSendCommand(1, 1);
				//コマンド送信処理 SUB END
			}
			//確認要求 SUB END
		}

		/// <summary>
		///     機　能： コマンド送信処理
		///     返　値： なし
		///     引　数： Byte ubyt1stSortNo       ：１番目コマンド通信IDオブジェクト
		///              Byte ubytSendNum         ：コマンド送信回数
		///     処理説明：
		/// </summary>
		private void SetSendCommand(byte ubyt1stSortNo, byte ubytSendNum)
		{
			// Queues ubytSendNum commands from sort number ubyt1stSortNo upward. Only sort number
			// 1 has a command code, and the payload is an unused zeroed 8-byte buffer.
			byte ubytCmdNo = 0;
			byte ubytLoopCnt;
			byte ubytSortNo;
			byte[] ubytSendData = null;
			CHart.dgtSendToRecv updtProcRecv = null;
			CHart cHart = null;

			//オブジェクトの初期化
			cHart = new CHart();
			updtProcRecv = new CHart.dgtSendToRecv(ReceiveData);
			ubytSendData = new byte[8];

			ubytSortNo = ubyt1stSortNo;

			for (ubytLoopCnt = 0; ubytLoopCnt < ubytSendNum; ubytLoopCnt++, ubytSortNo++)
			{
				switch (ubytSortNo)
				{
					case 0x01:
						ubytCmdNo = 0xCF;
						break;
					default:
						break;
				}

				//コマンド送信
				cHart.SendCommand(uintFormID, ubytCmdNo, ubytSendData, updtProcRecv, ubytSortNo);
			}
		}

		/// <summary>
		///     機　能： コマンド受信処理
		///     返　値： なし
		///     引　数： Byte ubytSortNo       ：送信時のコマンド通信ID
		///              Byte ubytCmdNo        ：受信コマンド番号
		///              Byte ubytResCode      ：受信レスポンスコード
		///     処理説明：
		/// </summary>
		private void ReceiveData(byte ubytSortNo, byte ubytCmdNo, byte ubytResCode)
		{
			// When called off the UI thread, it re-invokes itself there and ignores
			// ObjectDisposedException if the form is already gone. On the UI thread it acts on the
			// sort number the command was sent with.
			object[] obj;
			CHart cHart = null;
			CHart.dgtSendToRecv updtProcRecv = null;
			CControls cControls = null;

			cHart = null;
			cControls = null;
			CGeneral cGeneral = null;
			updtProcRecv = null;

			//オブジェクトの初期化
			cHart = new CHart();
			cControls = new CControls();
			cGeneral = new CGeneral();

			//スレッドメッセージ待ち受け SUB START
			if (this.InvokeRequired)
			{
				try
				{
					updtProcRecv = new CHart.dgtSendToRecv(ReceiveData);
					obj = new object[] { ubytSortNo, ubytCmdNo, ubytResCode };
					this.Invoke(updtProcRecv, obj);
				}
				//既に閉じられた場合は処理不要
				catch (ObjectDisposedException)
				{
				}
			}
			//スレッドメッセージ待ち受け SUB END
			else
			{
				//送信時のコマンド通信ID判定
				switch (ubytSortNo)
				{
					// The single reply finishes the test; unlike the static test, there is no
					// polling or timeout.
					case 0x01:
						//コントロール初期化 SUB START
						this.Cursor = Cursors.Default;
						cControls.EnableControls(this, true);
						btnOK.Focus();
						//コントロール初期化 SUB END

						break;

					// Error path: drops this form's queued commands and shows a message built from
					// the command number and response code.
					case 0x00:
						cHart.RemoveCmdQue(uintFormID);

						//コントロール初期化 SUB START
						this.Cursor = Cursors.Default;
						cControls.EnableControls(this, true);
						btnCancel.Focus();
						//コントロール初期化 SUB END

						//エラーメッセージ表示（共通メッセージ）２行目を表示
						cControls.ShowMsgBoxResCode(ubytCmdNo, ubytResCode, this.Text);
						break;

					default:
						break;
				}
			}
		}

		/// <summary>
		///     機　能： 閉じるボタン押下時の処理
		/// </summary>
		private void FormKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// KeyPreview lets Escape close the form by the same path as the Close button.
			if (e.KeyCode == Keys.Escape)
			{
				CloseForm(sender, e);
			}
		}

		/// <summary>
		///     機　能：   パラメータ設定フォームの起動処理
		///     参　照：   なし
		///     説　明：   なし
		/// </summary>
		public void StartProcess()
		{
			CControls cControls = null;

			//オブジェクトの初期化
			cControls = new CControls();

			//通信サービス共通 SUB START
			//初期情報表示
			rdbBackLight.Checked = true;
			// Leaves exactly one target selected each time the form is opened.
			rdbLED.Checked = false;
			rdbLCD.Checked = false;
			//初期情報表示

			this.Visible = true;

			//入力メニュー使用不可
			CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID, false);

			this.Cursor = Cursors.Default;
			// Re-enables controls in case the last run ended while they were disabled.
			cControls.EnableControls(this, true);

			//フォーカス移動
			btnOK.Focus();

			//通信サービス共通 SUB END
		}

		/// <summary>
		///     機　能： 閉じるボタン押下時の処理
		/// </summary>
		public void CloseForm(object sender, System.EventArgs e)
		{
			// Hides the form instead of disposing it so StartProcess can reopen it. It then
			// unlocks the menu bar and clears any commands still queued for this form.
			CHart cHart = null;

			//オブジェクトの初期化
			cHart = new CHart();

			//フォンの非表示
			this.Visible = false;

			//入力メニュー使用可
			CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID, true);

			//コマンドのキューの削除要求
			cHart.RemoveCmdQue(uintFormID);
		}

		/// <summary>
		/// フリーリソースの強制解放
		/// </summary>
		protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			// The base Dispose runs in finally, so it runs even if disposing the components
			// throws.
			if (disposing)
			{
				try
				{
					DisposeComponents();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(disposing);
			}
		}
	}
} // name space end
