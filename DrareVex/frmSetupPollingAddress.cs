/*
 * Shows a dialog for a device's polling address and loop current mode, and reads and writes those
 * values through CHart. StartProcess clears the fields, shows the form, locks the main menu and
 * the controls, and queues sort number 1 (command 7). OK checks the input, stores the values in
 * CDrareVex.gobjParam slots 63 and 64, and queues sort number 2 (command 6). ReceiveData moves
 * itself onto the UI thread and branches on the sort number: 0 reports an error, while 1 and 2
 * reload the fields from slots 61 and 62 and unlock the controls. CloseForm hides the form,
 * unlocks the menu and releases the queue for form ID 46.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using DrareVex;


namespace DrareVex
{
	public class frmSetupPollingAddress : System.Windows.Forms.Form
	{
        // フォームで使用する変数を定義
        ushort uintFormID;       //このフォームの識別ＩＤ
        

		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.TextBox txtPollingAddress;
		private System.Windows.Forms.Label lblPollingAddressA;
		private System.Windows.Forms.ComboBox cboLoopCurrentMode;
		private System.Windows.Forms.Label lblLoopCurrentModeA;
		private System.Windows.Forms.Label lblCommentA;
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// If InitializeComponent or InitFormSetting throws, mbRet stays false and the finally
		/// disposes the partly built form before the exception propagates.
		/// </summary>
		public frmSetupPollingAddress()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
            bool mbRet = false;
            try
            {
                //２－２－３－４
                InitializeComponent();

                //2-2-3-6 フォームの設定
                InitFormSetting();
                mbRet = true;
            }
            finally
            {
                if (mbRet == false)
                {
                    base.Dispose(true);
                }
            }
            
            
		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		private void lr()
		{
			if( components != null )
				components.Dispose();
		}

		/// <summary>
		/// 使用されているリソースを解放します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The finally makes base.Dispose(true) run even when lr throws while disposing
			// components.
			if( disposing )
			{
				try
				{
					lr();
				}
				finally
				{
					base.Dispose( true );
				}
			}
			else
			{
				base.Dispose( false );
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
            this.txtPollingAddress = new System.Windows.Forms.TextBox();
            this.lblPollingAddressA = new System.Windows.Forms.Label();
            this.cboLoopCurrentMode = new System.Windows.Forms.ComboBox();
            this.lblLoopCurrentModeA = new System.Windows.Forms.Label();
            this.lblCommentA = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Location = new System.Drawing.Point(280, 142);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(72, 24);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler( this.SetWriteParam );
            // 
            // btnCancel
            // 
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCancel.Location = new System.Drawing.Point(360, 142);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 24);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Close";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler( this.CloseForm );
            // 
            // txtPollingAddress
            // 
            this.txtPollingAddress.Location = new System.Drawing.Point(232, 80);
            this.txtPollingAddress.MaxLength = 2;
            this.txtPollingAddress.Name = "txtPollingAddress";
            this.txtPollingAddress.Size = new System.Drawing.Size(120, 19);
            this.txtPollingAddress.TabIndex = 0;
            this.txtPollingAddress.KeyPress += new System.Windows.Forms.KeyPressEventHandler( this.LimitKeyInput );
            this.txtPollingAddress.Enter += new System.EventHandler( this.SelectAllText );
            // 
            // lblPollingAddressA
            // 
            this.lblPollingAddressA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblPollingAddressA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPollingAddressA.Location = new System.Drawing.Point(16, 78);
            this.lblPollingAddressA.Name = "lblPollingAddressA";
            this.lblPollingAddressA.Size = new System.Drawing.Size(208, 24);
            this.lblPollingAddressA.TabIndex = 80;
            this.lblPollingAddressA.Text = "Polling Address";
            this.lblPollingAddressA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboLoopCurrentMode
            // 
            this.cboLoopCurrentMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLoopCurrentMode.FormattingEnabled = true;
            this.cboLoopCurrentMode.Location = new System.Drawing.Point(232, 112);
            this.cboLoopCurrentMode.MaxDropDownItems = 16;
            this.cboLoopCurrentMode.Name = "cboLoopCurrentMode";
            this.cboLoopCurrentMode.Size = new System.Drawing.Size(152, 20);
            this.cboLoopCurrentMode.TabIndex = 1;
            // 
            // lblLoopCurrentModeA
            // 
            this.lblLoopCurrentModeA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblLoopCurrentModeA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLoopCurrentModeA.Location = new System.Drawing.Point(16, 110);
            this.lblLoopCurrentModeA.Name = "lblLoopCurrentModeA";
            this.lblLoopCurrentModeA.Size = new System.Drawing.Size(208, 24);
            this.lblLoopCurrentModeA.TabIndex = 81;
            this.lblLoopCurrentModeA.Text = "Loop Current Mode";
            this.lblLoopCurrentModeA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCommentA
            // 
            this.lblCommentA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblCommentA.Location = new System.Drawing.Point(12, 16);
            this.lblCommentA.Name = "lblCommentA";
            this.lblCommentA.Size = new System.Drawing.Size(416, 56);
            this.lblCommentA.TabIndex = 82;
            this.lblCommentA.Text = "If multidropping, disable Loop Current Mode. Note:  AO1 will be fixed at 4 mA.";
            // 
            // frmSetupPollingAddress
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 176);
            this.ControlBox = false;
            this.Controls.Add(this.lblCommentA);
            this.Controls.Add(this.cboLoopCurrentMode);
            this.Controls.Add(this.lblLoopCurrentModeA);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.txtPollingAddress);
            this.Controls.Add(this.lblPollingAddressA);
            this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetupPollingAddress";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "HART Communication";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler( this.FormKeyDown );
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion


		/// <summary>
        /// このフォーム専用のフォーム設定を行う
        /// ・フォーム上のコントールの表示を設定する
		/// </summary>
		private void InitFormSetting()
		{
            // Sets the form ID of 46 that every later SendCommand, RemoveCmdQue and EnableMenuBar
            // call in this form passes along, so it must run before StartProcess.
            CControls objControls = null;       //コントロールを操作するクラス

            // クラスを生成
            objControls = new CControls();

            // フォームに使用している識別IDを格納する
            uintFormID = 46;

            // 地域設定に応じてメッセージを変更する
            if( CDrareVex.gubytLocale == 0 )
            {
                // A locale of 0 selects the Japanese text and any other value selects English, and
                // both replace the designer text with a two-line version.
                this.lblCommentA.Text = "ﾏﾙﾁﾄﾞﾛｯﾌﾟの場合は、ﾙｰﾌﾟｶﾚﾝﾄﾓｰﾄﾞを無効にします。" + "\r\n" + "注: AO1は4mAで固定されます。";
            }
            else
            {
                this.lblCommentA.Text = "If multidropping, disable Loop Current Mode." + "\r\n" + "Note:  AO1 will be fixed at 4 mA.";
            }
            // コントロールのフォントを設定する
            objControls.SetFont(this);

            //テキストボックス定義
            txtPollingAddress.Tag = "INTEGER";
     
            // コントロールを初期化する
            objControls.CreateComboBoxList(cboLoopCurrentMode, "1040");

        }


		/// <summary>
		/// [Set]ボタンをクリックした時の処理
		/// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
		/// 入力値を確認し、パラメータの書き込みを下位通信処理へ要求する。
		private void SetWriteParam( System.Object sender, System.EventArgs e )
		{
            // The checks run in order: invalid text or an invalid combo selection shows message
            // 2100 and stops, and values are written only if the user confirms message 1017.
            CControls objControls = null;       //コントロールを操作するクラス

            objControls = new CControls();

            // 値入力チェックを行う
            if( objControls.ExistsInvalidText( this ) )
            {
                // 入力エラーがあるため、処理を中止する
                objControls.ShowMsgBoxConfirmOK ( 2100, this.Text );
            }
            else if( objControls.ExistsInvalidSelIndex( this ) )
            {
                // 入力エラーがあるため、処理を中止する
                objControls.ShowMsgBoxConfirmOK(2100,this.Text);
            }
            else if (objControls.ShowMsgBoxConfirmOK(1017, this.Text))
            {
                
                //使用するぜんぶのグローバル変数に設定内容を埋める
                CDrareVex.gobjParam[63] = txtPollingAddress.Text;
                // Converts the selected index into its code from list "1040", so the device
                // receives a code rather than a list position.
                CDrareVex.gobjParam[64] = objControls.GetComboBoxSelectCode("1040",(short)cboLoopCurrentMode.SelectedIndex);

                //ポーリングアドレスの更新
                this.Cursor = Cursors.WaitCursor;
                // The controls stay disabled until ReceiveData re-enables them for sort number 0,
                // 1 or 2.
                objControls.EnableControls( this, false );

            
                // ２－２－９－２－２
                //SendCommand　通信要求処理を呼び出す。
                //２番目は、処理回数
                SetSendCommand(2, 1);
                
            }
		}


		/// <summary>
        /// 下位通信処理へ通信要求を行う。
		/// •	下位通信処理へのアクセスは「SendCommand」を使用する。
		/// •	データ受信時のコールバック先を指定する。 
		/// </summary>
		private void SetSendCommand( byte ubyt1stSortNo, byte ubytSendNum)
		{
            //2-2-9-3-2
            CHart.dgtSendToRecv objDelgate;    //コールバックで使用するデリゲード変数
            CHart objHart = null;               //下位通信オブジェクトで使用する変数
            byte ubytCmdNo = 0;                 //送信するコマンド番号

            objHart = null;
            objDelgate = null;                  //デリゲード変数は、未使用の時 null を代入しとく
            objHart = new CHart();              //インターフェースのインスタンスを生成

            // The delegate sends every reply to ReceiveData together with the sort number given to
            // SendCommand.
            objDelgate = new CHart.dgtSendToRecv(ReceiveData);
            // 送信バッファの確保
            byte[] ubytSendBuf = new byte[8];


            // Sends ubytSendNum commands with consecutive sort numbers starting at ubyt1stSortNo.
            // For example, (1, 1) sends once with nn = 1 and command 7, and (2, 1) sends once with
            // nn = 2 and command 6. A sort number other than 1 or 2 keeps the previous command
            // number, which starts at 0. The eight-byte buffer is sent unchanged, all zeros.
            for (int ubytLoop = 0; ubytLoop < ubytSendNum; ubytLoop++)
            {
                int nn = ubytLoop + ubyt1stSortNo;
                // 送信パターンの分岐
                switch (nn)
                {
                      
                    case 1:
                        // 読み込み
                        ubytCmdNo = 7;
                        break;
                    case 2:
                        // 書き込み
                        ubytCmdNo = 6;
                        break;

                }
                // The sort number comes back as ubytSortNo in ReceiveData, which uses it to tell a
                // read reply from a write reply.
                objHart.SendCommand(uintFormID, ubytCmdNo, ubytSendBuf, objDelgate, (byte)nn);
            }
        }

		// データの受け取り側
		/// <param name="ubytSortNo"></param>
        /// <param name="ubytCmdNo"></param>
        /// <param name="ubytResCode"></param>
		/// <remarks>
		/// [データ受信コールバック]
		/// 機能：下位通信処理からの受信通知を受け取った場合に呼び出される
		/// </remarks>
		private void ReceiveData(byte ubytSortNo, byte ubytCmdNo, byte ubytResCode)
		{
           // Handles replies for every sort number that SetSendCommand sends, plus sort number 0
           // for a communication error.
           CControls objControls = null;       //コントロール操作クラス
			CGeneral objGeneral = null;         //表示書式を取得するクラス
			CHart.dgtSendToRecv objDelegate;    //コールバックで使用するデリゲード変数

			CHart objHart = null;
			objHart = new CHart();		//交信用オブジェクト
			objControls = new CControls();
			objGeneral = new CGeneral();

            //別スレッドから操作されるため、スレッドセーフになるようにする
            if (this.InvokeRequired)
            {
                try
                {
                    objDelegate = new CHart.dgtSendToRecv(ReceiveData);

                    object[] objArg = new object[3];
                    objArg[0] = ubytSortNo;
                    objArg[1] = ubytCmdNo;
                    objArg[2] = ubytResCode;

                    // Invoke calls this method again, synchronously, on the UI thread with the
                    // same three arguments, and that call takes the else branch.
                    this.Invoke(objDelegate, objArg);

                }
                catch (ObjectDisposedException)
                {
                    // フォームを閉じるときにも送信タイミングがあるため、
                    // 廃棄の処理を例外が発生する。捕捉する。
                }
            }
            else
            {
                // Case 0 releases the queue, restores the cursor and controls, moves focus to
                // Close and shows a message chosen from the command number and response code.
                switch (ubytSortNo)
                {
                    // 通信エラーの受信
                    case 0:

                        // 下位共通処理にあるコマンドキューのスロットを解放する
                        objHart.RemoveCmdQue( uintFormID );

                        // 通信エラー設定
                        this.Cursor = Cursors.Default;
                        objControls.EnableControls( this, true );
                        btnCancel.Focus();

                        // 応答コードの状態に応じてメッセージを出力する
                        objControls.ShowMsgBoxResCode( ubytCmdNo, ubytResCode, this.Text );
                        break;

                    // 読み込み処理終了
                    case 1:
                        // Formats parameter slot 61 with display format 61. The combo index on the
                        // next line is found by looking up slot 62 in list "1040".
                        txtPollingAddress.Text = string.Format(objGeneral.GetDispFormat(61), CDrareVex.gobjParam[61]);
                        cboLoopCurrentMode.SelectedIndex = (int)objControls.GetComboBoxListIndex("1040",CDrareVex.gobjParam[62]);

                        //カーソルを標準に戻して処理中に無効にしたフォームを表示する
                        this.Cursor = Cursors.Default;
                        objControls.EnableControls(this, true );
                        btnOK.Focus();
                
                        break;


                    // 書き込み処理終了
                    case 2:

                        // Reloads from slots 61 and 62, the same slots the read uses, not slots 63
                        // and 64 that SetWriteParam filled.
                        txtPollingAddress.Text = string.Format(objGeneral.GetDispFormat(61), CDrareVex.gobjParam[61]);
                        cboLoopCurrentMode.SelectedIndex = (int)objControls.GetComboBoxListIndex("1040",CDrareVex.gobjParam[62]);

                        //カーソルを標準に戻して処理中に無効にしたフォームを表示する
                        this.Cursor = Cursors.Default;
                        objControls.EnableControls(this, true );
                        // Puts focus on OK before message 2016 confirms that the write finished.
                        btnOK.Focus();

                        // 書き込み完了メッセージを表示する
                        objControls.ShowMsgBoxConfirmOK( 2016, this.Text );

                        break;
                }  //switch
            }//else

        }


        /// <summary>
        /// ESC キーで閉じる
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormKeyDown( object sender, System.Windows.Forms.KeyEventArgs e )
        {
            // KeyPreview is set, so the form gets Escape before the focused control does.
            if( e.KeyCode == Keys.Escape )
            {
                CloseForm( sender, e ); //フォームを閉じる
            }
        }


        /// <remarks>
        ///   [全テキスト選択]
        /// 機能：値を入力するテキストボックスにフォーカスが入ったときに全文を選択する
        /// </remarks>

        private void SelectAllText(object sender, System.EventArgs e)
        {

            TextBox objWork = null;

            // The cast holds because this handler is attached only to txtPollingAddress.
            objWork = (TextBox)sender;
            objWork.SelectAll();
        }

        /// <remarks>
        /// [キー入力制限]
        /// 機能：値を入力するテキストボックス上で押下されたすべてのキーを
        ///       キーの種類に応じて入力するかしないかを設定する
        /// 参照：設計書参照
        /// </remarks>

        private void LimitKeyInput(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            CControls objControls = null;           //コントロールを操作するクラス

            objControls = new CControls();
            // The character is uppercased before IsInvalidKey checks it. Setting Handled to true
            // drops the key.
            e.KeyChar = Char.ToUpper(e.KeyChar);    //入力された文字を強制的に大文字に変換して入力

            //押下キーが入力許可制限に違反していたらキー入力を無効にする
            e.Handled = objControls.IsInvalidKey((TextBox)sender, e);
        }

        /// <summary>
        /// フォームを開始処理をする
        /// </summary>
        /// <remarks>
        /// ・メンバ変数を初期化する
        /// ・フォームを表示する
        /// ・メニューを無効にして通信処理を実施する
        /// </remarks>
		public void StartProcess()
		{
            CControls objControls = null;       //コントロール操作クラス

            // クラスを生成
            objControls = new CControls();

            //メンバ変数を初期化する
            txtPollingAddress.Text = "";
            // An index of -1 leaves no item selected until the read reply sets one.
            cboLoopCurrentMode.SelectedIndex = -1;
          
            //フォームを表示する
            this.Visible = true;

            //ユーザーへの編集の操作を抑止する。
            CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID, false);
            // The wait cursor and the disabled controls last until ReceiveData handles the read
            // reply or an error.
            this.Cursor = Cursors.WaitCursor;
            objControls.EnableControls(this, false);

            // 設定値の読み込みを実施する
            SetSendCommand(1, 1);
            
       }//StartProcess


        /// <summary>
        /// フォームを閉じる
        /// </summary>
        /// <remarks>
        /// ・フォームを非表示にする
        /// ・メニューを使用可能にする
        /// ・下位通信処理のスロットを解放する
        /// </remarks>
        public void CloseForm( object sender, System.EventArgs e )
        {
            // Hides the form rather than disposing it, so StartProcess can show the same instance
            // again. It releases the queue for this form ID whether or not a command is still
            // pending.
            CHart objHart = null;   //下位通信オブジェクト

            // クラスを生成
            objHart = new CHart();

            // このフォームを非表示する
            this.Visible = false;

            // コントロールを使用可能する
            CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID, true);

            // 下位通信処理が動作している場合、そのスロットを解放する。
            objHart.RemoveCmdQue( uintFormID );

        }//CloseForm

       
	}
}
