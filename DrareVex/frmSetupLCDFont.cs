/*
 * Shows a fixed dialog that reads one LCD setting from the device into a drop-down list and writes
 * the user's choice back. StartProcess clears the selection, locks the controls and queues a read
 * command. SetWriteParam stores the chosen code in the shared parameter table at index 3422 and
 * queues a write command. Both requests go out through SetSendCommand, and their replies reach
 * ReceiveData, possibly on another thread, which moves to the UI thread before restoring the
 * cursor and controls. The form ID ties the menu-bar lock and the command queue to this form, and
 * CloseForm hides the form and releases both.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace DrareVex
{
	public class frmSetupLCDFont : System.Windows.Forms.Form
	{
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ComboBox cboLCDFont;
        private System.Windows.Forms.Label lblLCDFontA;
        /// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Set to 41 in InitFormSetting. Every menu-bar and command-queue call passes it, so
		/// CloseForm and the error path of ReceiveData release what StartProcess and SetSendCommand
		/// registered under it.
		/// </summary>
		private ushort uintFormID;				// フォーム識別番号

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public frmSetupLCDFont()
        {
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			try 
			{
				InitializeComponent();
				// 初期設定
				InitFormSetting();
			}
			catch
			{
				// If designer setup or list building throws, the partly built form is disposed
				// before the exception is rethrown to the caller.
				Dispose();
				throw;
			}
		}

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		protected override void Dispose( bool bolDispFlag )
		{
			if (bolDispFlag == true)
			{
				// The container is disposed inside try, so base.Dispose in the finally block still
				// runs if that throws.
				try
				{
					if (components != null)
					{
						components.Dispose();
					}
				}
				finally
				{
					base.Dispose(bolDispFlag);
				}
			}
			else
			{
				base.Dispose(bolDispFlag);
			}
		}

		#region Windows フォーム デザイナで生成されたコード 
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.cboLCDFont = new System.Windows.Forms.ComboBox();
            this.lblLCDFontA = new System.Windows.Forms.Label();
            this.SuspendLayout();

            // btnOK
            this.btnOK.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnOK.Location = new System.Drawing.Point(280, 48);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(72, 24);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.SetWriteParam);

            // btnCancel
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCancel.Location = new System.Drawing.Point(360, 48);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 24);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Close";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.CloseForm);

            // cboLCDFont
            this.cboLCDFont.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLCDFont.FormattingEnabled = true;
            this.cboLCDFont.Location = new System.Drawing.Point(184, 18);
            this.cboLCDFont.MaxDropDownItems = 16;
            this.cboLCDFont.Name = "cboLCDFont";
            this.cboLCDFont.Size = new System.Drawing.Size(216, 20);
            this.cboLCDFont.TabIndex = 0;

            // lblLCDFontA
            this.lblLCDFontA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblLCDFontA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLCDFontA.Location = new System.Drawing.Point(16, 16);
            this.lblLCDFontA.Name = "lblLCDFontA";
            this.lblLCDFontA.Size = new System.Drawing.Size(160, 24);
            this.lblLCDFontA.TabIndex = 48;
            this.lblLCDFontA.Text = "Character Size";
            this.lblLCDFontA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			// frmSetupLCDFont
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 80);
            this.ControlBox = false;
            this.Controls.Add(this.cboLCDFont);
            this.Controls.Add(this.lblLCDFontA);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetupLCDFont";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "LCD Character Size";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
            this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// 初期設定関数
		/// </summary>
		private void InitFormSetting()
		{
			// The combo list is built from list code B002, the same code SetWriteParam and
			// ReceiveData use to convert between list index and stored value, so all three must
			// change together.
			CControls objControls = null;			// コントロール操作用クラス
			objControls = new CControls();

			// フォーム識別番号の設定
			uintFormID = 41;

			// フォントの設定
			objControls.SetFont(this);

			// 液晶表示切替えコンボボックスの作成
			objControls.CreateComboBoxList(this.cboLCDFont, "B002");
		}

		/// <summary>
		/// OKボタンクリック時処理
		/// </summary>
		private void SetWriteParam(object sender, System.EventArgs e)
		{
			CControls objControls = null;		// コントロール操作用クラス

			// If ExistsInvalidSelIndex reports a bad selection, message 2100 is shown and nothing
			// is written. Otherwise the user must confirm message 1017. Only after that is the
			// selected code stored in the shared table and the write command queued with sort
			// number 2.
			objControls = new CControls();

			// 無効な選択しているコンボボックスの判定
			if (objControls.ExistsInvalidSelIndex(this))
			{
				// エラーメッセージ表示
				objControls.ShowMsgBoxConfirmOK(2100, this.Text);
			}
			else
			{
				// 書き込み確認メッセージ表示
				if (objControls.ShowMsgBoxConfirmOK(1017, this.Text))
				{
					// 液晶表示切替えの値を変更
					CDrareVex.gobjParam[3422] =
						objControls.GetComboBoxSelectCode("B002", (short)(this.cboLCDFont.SelectedIndex));

                    // カーソルを砂時計にする
					this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
					// コントロールの無効化
					objControls.EnableControls(this, false);

					// 送信コマンド
					SetSendCommand(2, 1);
				}
			}
		}

		/// <summary>
		/// 送信コマンド作成
		/// </summary>
		private void SetSendCommand(byte ubyt1stSortNo, byte ubytSendNum)
		{
			// Sort numbers run upward from ubyt1stSortNo, one per command. StartProcess passes
			// (1,1), which sends one command with sort 1 and code 0xF1. SetWriteParam passes
			// (2,1), which sends sort 2 with code 0xF2. Each command is handed over with
			// ReceiveData as its reply delegate.
			byte btCmdNo = default(byte);				// 送信コマンド
			byte btSortNo;				// 1回目以降の送信時のソート番号
			byte btSendCnt;				// コマンド送信回数
			int iCaseNo;
			byte[] objSendData;
			CHart.dgtSendToRecv objDlgCls;
			CHart objHart = null;
			objDlgCls = null;
			objSendData = null;

			objHart = new CHart();
			objDlgCls = ReceiveData;			// 受信処理デリゲート

			// The payload is a new 8-byte array left all zero.
			objSendData = new byte[8];

			// 1回目以降ループ
			btSortNo = ubyt1stSortNo;
			for (btSendCnt = 0; btSendCnt < ubytSendNum; btSendCnt++, btSortNo++)
			{
				iCaseNo = btSortNo;

				switch (iCaseNo)
				{
					case 1:		// 液晶表示切替えの読み込みの場合
						btCmdNo = 0xF1;
						break;
					case 2:		// 液晶表示切替えの書き込みの場合
						btCmdNo = 0xF2;
						break;
				}

				// 送信コマンド作成
				objHart.SendCommand(this.uintFormID, btCmdNo, objSendData, objDlgCls, btSortNo);
			}
		}

		/// <summary>
		/// 受信処理
		/// </summary>
		private void ReceiveData(byte ubytSortNo, byte ubytCmdNo, byte ubytResCode)
		{
			CControls objControls;
			object[] objParam;
			int iCaseNo;
			CHart.dgtSendToRecv objDlgCls;
			CHart objHart = null;
			objControls = null;
			CGeneral objGeneral = null;
			objDlgCls = null;

			objHart = new CHart();
			objControls = new CControls();
			objGeneral = new CGeneral();

			// 受信スレッドとUIスレッドが異なる場合の処理
			if (this.InvokeRequired)
			{
				// Off the UI thread, the same method is invoked again on the UI thread with its
				// three arguments in order. Invoke waits for it to finish. An
				// ObjectDisposedException is ignored, so a reply that comes after the form is
				// disposed does nothing.
				try
				{
					objDlgCls = ReceiveData;
					objParam = new object[3];
					objParam[0] = ubytSortNo;
					objParam[1] = ubytCmdNo;
					objParam[2] = ubytResCode;

					// スレッド間の処理切り替え
					this.Invoke(objDlgCls, objParam);
				}
				catch (ObjectDisposedException)
				{
				}
			}
			else
			{
				iCaseNo = ubytSortNo;

				switch (iCaseNo)
				{
					// Sort 0 breaks into the error path below the switch. That path is the only
					// one here that clears this form's command queue and shows the result-code
					// message. Sorts 1 and 2 return after restoring the UI, and any other value
					// returns without touching cursor or controls.
					case 0:	// ソート番号が範囲外、またはコマンド受信失敗の場合
						break;
					case 1:	// 液晶表示切替えの読み込みの場合
                        // 液晶表示切替えのコンボボックスの項目決定
                        this.cboLCDFont.SelectedIndex = (int)(objControls.GetComboBoxListIndex("B002", CDrareVex.gobjParam[3422]));
						// カーソルを元に戻す
						this.Cursor = System.Windows.Forms.Cursors.Default;
						// コントロール有効化
						objControls.EnableControls(this, true);

						// OKﾎﾞﾀﾝにﾌｫｰｶｽを合わせる
						this.btnOK.Focus();

						return;
					// The write reply repeats the read-reply steps and then shows success message
					// 2016.
					case 2:	// 液晶表示切替えの書き込みの場合
                        // 液晶表示切替えのコンボボックスの項目決定
                        this.cboLCDFont.SelectedIndex = (int)(objControls.GetComboBoxListIndex("B002", CDrareVex.gobjParam[3422]));
						// カーソルを元に戻す
						this.Cursor = System.Windows.Forms.Cursors.Default;
						// コントロール有効化
						objControls.EnableControls(this, true);

						// OKﾎﾞﾀﾝにﾌｫｰｶｽを合わせる
						this.btnOK.Focus();

						// 書き込み成功メッセージ表示
						objControls.ShowMsgBoxConfirmOK(2016, this.Text);

						return;
					default:
						return;
				}

				// コマンドキューのリムーブ
				objHart.RemoveCmdQue(uintFormID);
				// カーソルを元に戻す
				this.Cursor = System.Windows.Forms.Cursors.Default;
				// コントロール有効化
				objControls.EnableControls(this, true);

				// 閉じるﾎﾞﾀﾝにﾌｫｰｶｽを合わせる
				this.btnCancel.Focus();

				// エラー結果メッセージ表示
				objControls.ShowMsgBoxResCode(ubytCmdNo, ubytResCode, this.Text);
			}
		}

		/// <summary>
		/// キー押下処理
		/// </summary>
		private void FormKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Escape is caught here even while a control has focus, because KeyPreview is on. With
			// ControlBox off, Escape and the Close button are the ways offered to close.
			if (e.KeyCode == System.Windows.Forms.Keys.Escape)
			{			// ESCキー押下
				CloseForm(sender, e);
			}
		}

		/// <summary>
		/// フォーム開始処理
		/// </summary>
		public void StartProcess()
		{
			// Setting the selection to -1 leaves the list blank until the read reply selects an
			// entry. The controls stay disabled until ReceiveData re-enables them.
			CControls objControls = null;			// コントロール操作用クラス
			objControls = new CControls();

			// コンボボックスの項目決定
            this.cboLCDFont.SelectedIndex = -1;

			// フォームを表示
			this.Visible = true;

			// メニューバー、コンテキストメニューの使用設定
			CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID, false);

            // カーソルを砂時計にする
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			// コントロールの無効化
			objControls.EnableControls(this, false);

			// 送信コマンド
			SetSendCommand(1, 1);
		}

		/// <summary>
		/// フォーム終了処理
		/// </summary>
		public void CloseForm(System.Object sender, System.EventArgs e)
		{
			// The form is hidden, not disposed, so StartProcess can show the same instance again.
			// The menu bar is re-enabled and this form's queued commands are removed.
			CHart objHart = null;
			objHart = new CHart();

			// フォームの表示を消す
			this.Visible = false;
			// メニューバー、コンテキストメニューの使用設定
			CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID, true);
			// コマンドキューのリムーブ
			objHart.RemoveCmdQue(uintFormID);
		}
	}
}
