/*
 * Runs a guided static test for one form: the OK button asks for confirmation, then SetSendCommand
 * queues commands through CHart with ReceiveData as the reply callback. Each reply carries the
 * sort number it was sent with, and ReceiveData uses it to chain to the next step: 1, then 2, then
 * 3. Step 3 is resent until a result is reported or the 60-second timer runs out. The progress
 * bar, result label, timer and uintFormID are shared by these handlers. StartProcess shows the
 * form and CloseForm hides it, with the main menu bar locked for this form ID in between.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DrareVex
{
	/// <summary>
	/// frmServiceTestInstallStatic の概要の説明です。
	/// </summary>
	public class frmServiceTestInstallStatic : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.ProgressBar pgbSelfDiag;
		private System.Windows.Forms.Label lblCommentA;
		private System.Windows.Forms.Label lblStaticResult;
		/// <summary>
		/// Its 60000 ms interval limits how long the step-3 polling may run; ReceiveData only
		/// re-polls while this timer is enabled.
		/// </summary>
		private System.Windows.Forms.Timer tmrTimeOut;
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Set to 51 in InitFormSetting; it keys both the main menu bar lock and the removal of
		/// this form's queued commands.
		/// </summary>
		private UInt16 uintFormID;

		/// <summary>
		/// If designer setup or form settings throw, the partly built form is disposed before the
		/// exception is rethrown.
		/// </summary>
		public frmServiceTestInstallStatic()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			try
			{
				InitializeComponent();

				// フォーム設定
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
			this.components = new System.ComponentModel.Container();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.pgbSelfDiag = new System.Windows.Forms.ProgressBar();
			this.lblCommentA = new System.Windows.Forms.Label();
			this.lblStaticResult = new System.Windows.Forms.Label();
			this.tmrTimeOut = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// btnOK
			// 
			this.btnOK.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
			this.pgbSelfDiag.TabIndex = 45;
			// 
			// lblCommentA
			// 
			this.lblCommentA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblCommentA.Location = new System.Drawing.Point(12, 16);
			this.lblCommentA.Name = "lblCommentA";
			this.lblCommentA.Size = new System.Drawing.Size(416, 64);
			this.lblCommentA.TabIndex = 42;
			this.lblCommentA.Text = "Close the downstream valve, stop the flow, and hold zero-flow condition.";
			// 
			// lblStaticResult
			// 
			this.lblStaticResult.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblStaticResult.ForeColor = System.Drawing.Color.Red;
			this.lblStaticResult.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblStaticResult.Location = new System.Drawing.Point(0, 144);
			this.lblStaticResult.Name = "lblStaticResult";
			this.lblStaticResult.Size = new System.Drawing.Size(440, 16);
			this.lblStaticResult.TabIndex = 46;
			this.lblStaticResult.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tmrTimeOut
			// 
			this.tmrTimeOut.Interval = 60000;
			this.tmrTimeOut.Tick += new System.EventHandler(this.tmrTimeout_Timer);
			// 
			// frmServiceTestInstallStatic
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(440, 160);
			this.ControlBox = false;
			this.Controls.Add(this.lblStaticResult);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.pgbSelfDiag);
			this.Controls.Add(this.lblCommentA);
			this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmServiceTestInstallStatic";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Static Test for Pipeline Vibration";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		///     機　能： フォーム設定
		///     返　値： なし
		///     引　数： なし
		///     処理説明：
		/// </summary>
		private void InitFormSetting()
		{
			CControls cControls = null;

			cControls = new CControls();

			uintFormID = 51;

			// A locale of 0 selects the Japanese instruction; any other value keeps the English
			// text.
			if (CDrareVex.gubytLocale == 0)
			{
				//日本語
				lblCommentA.Text = "流体を、完全に停止させてからOKﾎﾞﾀﾝを押して下さい。";
			}
			else
			{
				//英語
				lblCommentA.Text = "Close the downstream valve, stop the flow, and hold zero-flow condition.";
			}

			// Runs after the label text is chosen, so the font switch covers the final text.
			cControls.SetFont(this);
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
			if (cControls.ShowMsgBoxConfirmOK(1006, this.Text))
			{
				//備　考：
				//テスト要求を表示したインストール スタティック テスト?を開始しますか? -> [はい(Y)]-[いいえ(N)]

				//表示クリア
				lblStaticResult.Text = "";
				// Clears any red from an earlier "Poor condition" result before the new run.
				lblStaticResult.ForeColor = Color.Black;
				lblStaticResult.Height = 16;
				// The form height is kept at the label height plus 173: 16 gives 189, 30 gives 203
				// and 50 gives 223.
				this.Height = 189;

				this.Cursor = Cursors.WaitCursor;
				// Controls stay disabled until a finished result, an error reply, the field-output
				// check or the timeout enables them again.
				cControls.EnableControls(this, false);

				tmrTimeOut.Enabled = true;
				// The bar starts at its minimum; step-3 replies then set it directly.
				pgbSelfDiag.Value = pgbSelfDiag.Minimum;
				pgbSelfDiag.Visible = true;


				//試験開始処理 SUB START
				SetSendCommand(1, 1);
				//試験開始処理 SUB END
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
			// Queues ubytSendNum commands starting at sort number ubyt1stSortNo and increments the
			// sort number per command. Every caller passes a count of 1, so the sequence advances
			// one reply at a time.
			byte ubytCmdNo = 0;
			byte ubytLoopCnt;
			byte ubytSortNo;
			byte[] ubytSendData = null;
			CHart.dgtSendToRecv updtProcRecv = null;
			CHart cHart = null;

			//オブジェクトの初期化
			cHart = new CHart();
			updtProcRecv = new CHart.dgtSendToRecv(ReceiveData);
			// A fresh zeroed 8-byte payload; only sort number 2 writes into it.
			ubytSendData = new byte[8];

			ubytSortNo = ubyt1stSortNo;

			for (ubytLoopCnt = 0; ubytLoopCnt < ubytSendNum; ubytLoopCnt++, ubytSortNo++)
			{
				switch (ubytSortNo)
				{
					case 0x01:
						ubytCmdNo = 0x30;
						break;
					
					case 0x02:
						ubytSendData[0] = 0x03;
						ubytCmdNo = 0x90;
						break;

					case 0x03:
						ubytCmdNo = 0xF3;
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
			// May be called from any thread. Off the UI thread it re-enters itself through Invoke
			// with the same arguments, so all control updates run in the else branch.
			CControls cControls = null;
			object[] obj;
			int intSortNo;
			CHart cHart = null;
			CHart.dgtSendToRecv updtProcRecv = null;

			cControls = null;
			cHart = null;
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
					// Invoke waits for the UI-thread call. The ObjectDisposedException is
					// swallowed because a reply arriving after the form is gone needs no handling.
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
					// If bit 0x02 of parameter 4815 is set, the test stops with message 2025 and
					// the controls are returned to the user. Otherwise the sequence moves on to
					// step 2.
					case 0x01:

						// フィールド無線用送信出力？
						if ((Convert.ToByte(CDrareVex.gobjParam[4815]) & 0x02) != 0)
						{
							//停止試験状態表示OFF
							tmrTimeOut.Enabled = false;
							pgbSelfDiag.Visible = false;

							//フィールド無線用テスト実行不可メッセージ表示
							cControls.ShowMsgBoxConfirmOK(2025, this.Text);

							//コントロール初期化 SUB START
							this.Cursor = Cursors.Default;
							cControls.EnableControls(this, true);
							btnOK.Focus();
							//コントロール初期化 SUB END
						}
						else
						{
							SetSendCommand(0x02, 1);
						}

						break;

					case 0x02:
						// The step-2 reply starts the step-3 poll.
						SetSendCommand(0x03, 1);
						break;

					case 0x03:

						// 結果表示&試験状態表示
						intSortNo = 30 - Convert.ToByte(CDrareVex.gobjParam[2444]);
						// Progress counts up as the parameter counts down: a value of 12 gives 18
						// of 30. The bar accepts only 0 to 30, so the parameter must stay within 0
						// to 30.
						pgbSelfDiag.Value = intSortNo;

						// 結果表示指示
						intSortNo = Convert.ToByte(CDrareVex.gobjParam[2441]);
						// Only values 1 to 4 change the label. Any other value, including 0,
						// leaves it as it was.
						switch (intSortNo)
						{
							// Sortデータ判定処理
							case 1:
								lblStaticResult.Text = "Best condition.";
								lblStaticResult.Height = 30;
								this.Height = 203;

								break;
							
							case 2:
								lblStaticResult.Text = "Good condition.";
								lblStaticResult.Height = 30;
								this.Height = 203;

								break;
							
							case 3:
								lblStaticResult.Text = "Fair condition.";
								lblStaticResult.Height = 30;
								this.Height = 203;

								break;
							
							case 4:
								lblStaticResult.Text = "Poor condition." + "\r\n" + "WARNING: Accuracy may be impaired.";
								// Only the poor result is drawn in red; the other results keep the
								// black set when the test started.
								lblStaticResult.ForeColor = Color.Red;
								lblStaticResult.Height = 50;
								this.Height = 223;
								
								break;
						}

						// 停止試験結果が判定済みならば
						if (Convert.ToByte(CDrareVex.gobjParam[2441]) > 0)
						{
							//コントロール初期化 SUB START
							this.Cursor = Cursors.Default;
							cControls.EnableControls(this, true);
							btnOK.Focus();
							//コントロール初期化 SUB END
							
							//停止試験終了状態表示ON
							pgbSelfDiag.Visible = false;
							tmrTimeOut.Enabled = false;

							//試験終了メッセージ表示
							cControls.ShowMsgBoxConfirmOK(2006, this.Text);
						}
						else if(tmrTimeOut.Enabled.Equals(true))
						{
							SetSendCommand(0x03, 1);
						}

						break;

					// Sort number 0 is the error path. It drops this form's queued commands, stops
					// the timer and shows a message built from the command number and response
					// code.
					case 0x00:
						cHart.RemoveCmdQue(uintFormID);
						tmrTimeOut.Enabled = false;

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

// フォームイベント SUB START
		/// <summary>
		///     機　能： 閉じるボタン押下時の処理
		/// </summary>
		private void FormKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// With KeyPreview on, Escape reaches the form first and takes the same path as the
			// Close button.
			if (e.KeyCode == Keys.Escape)
			{
				CloseForm(sender, e);
			}
		}

		/// <summary>
		/// Fires once after 60 s without a finished result. It clears the queue so no further poll
		/// is sent, then shows message 2018.
		/// </summary>
		private void tmrTimeout_Timer(object sender, System.EventArgs e)
		{
			CControls cControls = null;
			CHart cHart = null;

			//オブジェクトの初期化
			cHart = new CHart();
			cControls = new CControls();

			tmrTimeOut.Enabled = false;
			pgbSelfDiag.Visible = false;

			//コントロール初期化 SUB START
			this.Cursor = Cursors.Default;
			cControls.EnableControls(this, true);
			btnOK.Focus();
			//コントロール初期化 SUB END

			//タイムアウト時キューリセット
			cHart.RemoveCmdQue(uintFormID);

			//終了メッセージ表示
			cControls.ShowMsgBoxConfirmOK(2018, this.Text);
		}

// フォームイベント SUB END

// 通信サービス SUB START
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

			// プログレスバーの初期化
			pgbSelfDiag.Minimum = 0;
			// Matches the 30 used in the step-3 progress calculation.
			pgbSelfDiag.Maximum = 30;
			pgbSelfDiag.Visible = false;

			// 診断結果欄をクリア
			lblStaticResult.Text = "";
			lblStaticResult.ForeColor = Color.Black;
			lblStaticResult.Height = 16;
			// Applied after SetFont in InitFormSetting, so the result label keeps this font.
			lblStaticResult.Font = new System.Drawing.Font("Arial", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.Height = 188;

			this.Visible = true;

			//入力メニュー使用不可
			CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID, false);

			this.Cursor = Cursors.Default;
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
			CHart cHart = null;

			//オブジェクトの初期化
			cHart = new CHart();

			// The timer is stopped first so no timeout fires on a hidden form. The form is only
			// hidden, not disposed, so StartProcess can show it again.
			tmrTimeOut.Enabled = false;
			//フォンの非表示
			this.Visible = false;

			//入力メニュー使用可
			CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID, true);

			//コマンドのキューの削除要求
			cHart.RemoveCmdQue(uintFormID);
		}
// 通信サービス SUB END

		/// <summary>
		/// フリーリソースの強制解放
		/// </summary>
		protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			// The base Dispose sits in finally so it runs even when disposing the components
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
