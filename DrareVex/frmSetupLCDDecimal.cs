/*
 * Lets the user pick five settings, labelled mass flow rate, volume flow rate, density and two
 * totalizers under the title Decimal Position. The settings are held in entries 3423 to 3427 of
 * the shared CDrareVex.gobjParam table, and all five combo boxes draw on one list class, B003.
 * StartProcess clears the boxes, shows the hidden form, locks the main menu and the controls, and
 * sends 0xF1 under sort number 1. OK validates and confirms, stores all five codes and sends one
 * 0xF2 under sort number 2. ReceiveData, called back by CHart, moves to the UI thread and fills
 * the boxes from the table or reports a failure for sort number 0; CloseForm only hides the form.
 */
namespace DrareVex
{
    /// <summary>
    /// The form is hidden and shown again rather than recreated, so StartProcess must run on every
    /// showing and CloseForm, reached through Close or Esc, undoes its menu lock; uintFormID, set
    /// to 42 in InitFormSetting, keys both that menu lock and the CHart command queue.
    /// </summary>
    public class frmSetupLCDDecimal : System.Windows.Forms.Form
    {
        /// <summary>
        /// Each combo box is paired with one gobjParam entry in label order: mass 3423, volume
        /// 3424, density 3425, totalizer 1 3426 and totalizer 2 3427. The pairing must stay the
        /// same in SetWriteParam, both ReceiveData cases and StartProcess.
        /// </summary>
        private System.Windows.Forms.ComboBox cboLCDDecimalMass;
        private System.Windows.Forms.Label lblLCDDecimalMassA;
        private System.Windows.Forms.ComboBox cboLCDDecimalVol;
        private System.Windows.Forms.Label lblLCDDecimalVolA;
        private System.Windows.Forms.ComboBox cboLCDDecimalDens;
        private System.Windows.Forms.Label lblLCDDecimalDensA;
        /// <summary>
        /// Totalizer 2 is declared before Totalizer 1 but sits below it (y 146 against 114) and has
        /// tab index 4, so the tab order follows the screen order.
        /// </summary>
        private System.Windows.Forms.ComboBox cboLCDDecimalTotal2;
        private System.Windows.Forms.Label lblLCDDecimalTotal2A;
        private System.Windows.Forms.ComboBox cboLCDDecimalTotal1;
        private System.Windows.Forms.Label lblLCDDecimalTotal1A;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// FormID
        /// </summary>
        private System.UInt16 uintFormID;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <remarks></remarks>
        public frmSetupLCDDecimal()
        {
            // If InitializeComponent or InitFormSetting throws, the catch disposes the half-built
            // form before rethrowing, so its resources are released and the original exception
            // still reaches the caller.
            try
            {
                //この呼び出しはデザイナで必要です。
                InitializeComponent();

                //この位置に初期化の処理を追加します

                //Form全体の初期化
                InitFormSetting();
            }
            catch
            {
                Dispose(true);
                // A bare throw keeps the original stack trace.
                throw;
            }
        }

        /// <summary>
        /// 使用中のリソースを解放
        /// </summary>
        /// <param name="disposing">マネージリソースを解放する場合はtrue</param>
        protected override void Dispose(bool disposing)
        {
            // The finally makes sure base.Dispose runs even if releasing components throws, so the
            // Form's own handle and controls are still released.
            try
            {
                // components is disposed only on an explicit Dispose call (disposing true), not on
                // the finalizer path.
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// デザイナで必要なメソッド
        /// </summary>
        private void InitializeComponent()
        {
            this.cboLCDDecimalMass = new System.Windows.Forms.ComboBox();
            this.lblLCDDecimalMassA = new System.Windows.Forms.Label();
            this.cboLCDDecimalVol = new System.Windows.Forms.ComboBox();
            this.lblLCDDecimalVolA = new System.Windows.Forms.Label();
            this.cboLCDDecimalDens = new System.Windows.Forms.ComboBox();
            this.lblLCDDecimalDensA = new System.Windows.Forms.Label();
            this.cboLCDDecimalTotal2 = new System.Windows.Forms.ComboBox();
            this.lblLCDDecimalTotal2A = new System.Windows.Forms.Label();
            this.cboLCDDecimalTotal1 = new System.Windows.Forms.ComboBox();
            this.lblLCDDecimalTotal1A = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // cboLCDDecimalMass
            //
            this.cboLCDDecimalMass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLCDDecimalMass.FormattingEnabled = true;
            this.cboLCDDecimalMass.Location = new System.Drawing.Point(184, 18);
            this.cboLCDDecimalMass.MaxDropDownItems = 16;
            this.cboLCDDecimalMass.Name = "cboLCDDecimalMass";
            this.cboLCDDecimalMass.Size = new System.Drawing.Size(168, 20);
            this.cboLCDDecimalMass.TabIndex = 0;
            //
            // lblLCDDecimalMassA
            //
            this.lblLCDDecimalMassA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblLCDDecimalMassA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLCDDecimalMassA.Location = new System.Drawing.Point(16, 16);
            this.lblLCDDecimalMassA.Name = "lblLCDDecimalMassA";
            this.lblLCDDecimalMassA.Size = new System.Drawing.Size(144, 24);
            this.lblLCDDecimalMassA.TabIndex = 50;
            this.lblLCDDecimalMassA.Text = "Mass Flow Rate";
            this.lblLCDDecimalMassA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // cboLCDDecimalVol
            //
            this.cboLCDDecimalVol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLCDDecimalVol.FormattingEnabled = true;
            this.cboLCDDecimalVol.Location = new System.Drawing.Point(184, 50);
            this.cboLCDDecimalVol.MaxDropDownItems = 16;
            this.cboLCDDecimalVol.Name = "cboLCDDecimalVol";
            this.cboLCDDecimalVol.Size = new System.Drawing.Size(168, 20);
            this.cboLCDDecimalVol.TabIndex = 1;
            //
            // lblLCDDecimalVolA
            //
            this.lblLCDDecimalVolA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblLCDDecimalVolA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLCDDecimalVolA.Location = new System.Drawing.Point(16, 48);
            this.lblLCDDecimalVolA.Name = "lblLCDDecimalVolA";
            this.lblLCDDecimalVolA.Size = new System.Drawing.Size(160, 24);
            this.lblLCDDecimalVolA.TabIndex = 52;
            this.lblLCDDecimalVolA.Text = "Volume Flow Rate";
            this.lblLCDDecimalVolA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // cboLCDDecimalDens
            //
            this.cboLCDDecimalDens.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLCDDecimalDens.FormattingEnabled = true;
            this.cboLCDDecimalDens.Location = new System.Drawing.Point(184, 82);
            this.cboLCDDecimalDens.MaxDropDownItems = 16;
            this.cboLCDDecimalDens.Name = "cboLCDDecimalDens";
            this.cboLCDDecimalDens.Size = new System.Drawing.Size(168, 20);
            this.cboLCDDecimalDens.TabIndex = 2;
            //
            // lblLCDDecimalDensA
            //
            this.lblLCDDecimalDensA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblLCDDecimalDensA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLCDDecimalDensA.Location = new System.Drawing.Point(16, 80);
            this.lblLCDDecimalDensA.Name = "lblLCDDecimalDensA";
            this.lblLCDDecimalDensA.Size = new System.Drawing.Size(144, 24);
            this.lblLCDDecimalDensA.TabIndex = 54;
            this.lblLCDDecimalDensA.Text = "Density";
            this.lblLCDDecimalDensA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // cboLCDDecimalTotal2
            //
            this.cboLCDDecimalTotal2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLCDDecimalTotal2.FormattingEnabled = true;
            this.cboLCDDecimalTotal2.Location = new System.Drawing.Point(184, 146);
            this.cboLCDDecimalTotal2.MaxDropDownItems = 16;
            this.cboLCDDecimalTotal2.Name = "cboLCDDecimalTotal2";
            this.cboLCDDecimalTotal2.Size = new System.Drawing.Size(168, 20);
            this.cboLCDDecimalTotal2.TabIndex = 4;
            //
            // lblLCDDecimalTotal2A
            //
            this.lblLCDDecimalTotal2A.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblLCDDecimalTotal2A.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLCDDecimalTotal2A.Location = new System.Drawing.Point(16, 144);
            this.lblLCDDecimalTotal2A.Name = "lblLCDDecimalTotal2A";
            this.lblLCDDecimalTotal2A.Size = new System.Drawing.Size(144, 24);
            this.lblLCDDecimalTotal2A.TabIndex = 58;
            this.lblLCDDecimalTotal2A.Text = "Totalizer 2";
            this.lblLCDDecimalTotal2A.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // cboLCDDecimalTotal1
            //
            this.cboLCDDecimalTotal1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLCDDecimalTotal1.FormattingEnabled = true;
            this.cboLCDDecimalTotal1.Location = new System.Drawing.Point(184, 114);
            this.cboLCDDecimalTotal1.MaxDropDownItems = 16;
            this.cboLCDDecimalTotal1.Name = "cboLCDDecimalTotal1";
            this.cboLCDDecimalTotal1.Size = new System.Drawing.Size(168, 20);
            this.cboLCDDecimalTotal1.TabIndex = 3;
            //
            // lblLCDDecimalTotal1A
            //
            this.lblLCDDecimalTotal1A.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblLCDDecimalTotal1A.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLCDDecimalTotal1A.Location = new System.Drawing.Point(16, 112);
            this.lblLCDDecimalTotal1A.Name = "lblLCDDecimalTotal1A";
            this.lblLCDDecimalTotal1A.Size = new System.Drawing.Size(144, 24);
            this.lblLCDDecimalTotal1A.TabIndex = 56;
            this.lblLCDDecimalTotal1A.Text = "Totalizer 1";
            this.lblLCDDecimalTotal1A.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // btnOK
            //
            this.btnOK.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Location = new System.Drawing.Point(280, 176);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(72, 24);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.SetWriteParam);
            //
            // btnCancel
            //
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCancel.Location = new System.Drawing.Point(360, 176);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 24);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Close";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.CloseForm);
            //
            // frmSetupLCDDecimal
            //
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 208);
            this.ControlBox = false;
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.cboLCDDecimalTotal2);
            this.Controls.Add(this.lblLCDDecimalTotal2A);
            this.Controls.Add(this.cboLCDDecimalTotal1);
            this.Controls.Add(this.lblLCDDecimalTotal1A);
            this.Controls.Add(this.cboLCDDecimalDens);
            this.Controls.Add(this.lblLCDDecimalDensA);
            this.Controls.Add(this.cboLCDDecimalVol);
            this.Controls.Add(this.lblLCDDecimalVolA);
            this.Controls.Add(this.cboLCDDecimalMass);
            this.Controls.Add(this.lblLCDDecimalMassA);
            this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetupLCDDecimal";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Decimal Position";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
            this.ResumeLayout(false);
        }


        #region "フォーム固有処理"   //================================================

        /// <summary>
        /// Form全体の初期化
        /// </summary>
        /// <remarks></remarks>
        private void InitFormSetting()
        {
            //宣言
            CControls objCControls = null;              //共通関数クラス

            //初期化
            objCControls = new CControls();             //共通関数クラス

            //FormID初期値
            uintFormID = 42;

            //フォント一括設定
            objCControls.SetFont(this);

            //コンボボックスの作成
            objCControls.CreateComboBoxList(cboLCDDecimalMass, "B003");
            // All five lists come from the same class B003, so one code maps to the same index in
            // every box, and the code and index lookups use B003 for each box.
            objCControls.CreateComboBoxList(cboLCDDecimalVol, "B003");
            objCControls.CreateComboBoxList(cboLCDDecimalDens, "B003");
            objCControls.CreateComboBoxList(cboLCDDecimalTotal1, "B003");
            objCControls.CreateComboBoxList(cboLCDDecimalTotal2, "B003");

        }


        //=========================================================================
        // モジュール名 : SetWriteParam
        //
        // 機能 : 送受信処理を開始する
        //
        // 入力 : sender   - Object      - イベント発生オブジェクト
        //        e        - EventArgs   - イベント発生引数
        //
        // 戻り値 : なし
        //
        // 備考 : なし
        //
        //=========================================================================
        /// <summary>
        /// 送受信処理開始
        /// </summary>
        /// <param name="sender">object型　イベントの発信元</param>
        /// <param name="e">System.EventArgs型</param>
        /// <remarks></remarks>
        private void SetWriteParam(object sender, System.EventArgs e)
        {
            //宣言
            CControls objCControls = null;

            //初期化
            objCControls = new CControls();

            //選択not選択MessageBox表示      '※リスト未選択項目が存在するか確認は必要に応じて各プログラム毎に検討
            if (objCControls.ExistsInvalidSelIndex(this))
            {
                // One check covers the whole form, so a single box without a valid choice blocks
                // the write of all five entries, and nothing reaches the table.
                objCControls.ShowMsgBoxConfirmOK(2100, this.Text);
                return;
            }

            //入力値をMessageBoxへ表示し、書込み指示確認を表示
            if (objCControls.ShowMsgBoxConfirmOK(1017, this.Text))
            {
                //入力された値をグローバル変数に格納
                //質量流量
                DrareVex.CDrareVex.gobjParam[3423] = objCControls.GetComboBoxSelectCode("B003", (short)cboLCDDecimalMass.SelectedIndex);
                //体積流量
                DrareVex.CDrareVex.gobjParam[3424] = objCControls.GetComboBoxSelectCode("B003", (short)cboLCDDecimalVol.SelectedIndex);
                //密度
                DrareVex.CDrareVex.gobjParam[3425] = objCControls.GetComboBoxSelectCode("B003", (short)cboLCDDecimalDens.SelectedIndex);
                //積算 1
                DrareVex.CDrareVex.gobjParam[3426] = objCControls.GetComboBoxSelectCode("B003", (short)cboLCDDecimalTotal1.SelectedIndex);
                //積算 2
                DrareVex.CDrareVex.gobjParam[3427] = objCControls.GetComboBoxSelectCode("B003", (short)cboLCDDecimalTotal2.SelectedIndex);

                //カーソルを砂時計型に変更
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                //操作ボタン等の使用を不可に
                objCControls.EnableControls(this, false);

                // All five entries are written to the table before this one send. There is a
                // single 0xF2 command under sort number 2 per write, not one per box, and the
                // controls stay disabled until ReceiveData handles case 2 or case 0.
                SetSendCommand(2, 1);
            }

        }


        //=========================================================================
        // モジュール名 : SetSendCommand
        //
        // 機能 : コマンド送信を行う
        //
        // 入力 : ubyt1stSortNo  -  Byte     - 送信順序番号
        //        ubytSendNum    -  Byte     - 連続送信数
        //
        // 戻り値 : なし
        //
        // 備考 : なし
        //
        //=========================================================================
        /// <summary>
        /// コマンド送信
        /// </summary>
        /// <param name="ubyt1stSortNo">System.Byte型　送信順序番号</param>
        /// <param name="ubytSendNum">System.Byte型　SendToRecv回数</param>
        /// <remarks></remarks>
        private void SetSendCommand(System.Byte ubyt1stSortNo, System.Byte ubytSendNum)
        {
            //宣言
            System.Byte bytCmdNo = 0;                                                   //コマンドNo
            // ubytSortNo starts at ubyt1stSortNo and rises by one on each pass, while sortNo
            // counts passes up to ubytSendNum. For example, (1, 2) sends 0xF1 with sort number 1
            // and then 0xF2 with sort number 2, and (2, 1) sends only 0xF2 with 2.
            System.Byte ubytSortNo = 0;                                                 //1回の送信順序番号
            // A count of 0 skips the loop and sends nothing.
            System.Byte sortNo = 0;                                                     //連続送信の送信回数

            // The same callback goes with every command, so all replies for this form arrive in
            // ReceiveData, which tells them apart by sort number.
            CHart.dgtSendToRecv SendDlgt = null;                                        //デリゲート先
            CHart objCHart = null;                                                      //通信関数クラス
            // The 8-byte buffer is allocated below and passed to every send; this method does not
            // fill it, even though five entries are being written.
            byte[] byteSendCommand = null;                                              //送信コマンドバッファ

            //初期化
            //送信順序番号に対応したコマンドセットアップ
            objCHart = new DrareVex.CHart();                                             //通信関数クラスの作成
            SendDlgt = new DrareVex.CHart.dgtSendToRecv(this.ReceiveData);               //コールバック先
            byteSendCommand = new byte[8];      //送信コマンドバッファ
            ubytSortNo = ubyt1stSortNo;

            //連続送信
            for (sortNo = 0; sortNo < ubytSendNum; sortNo++, ubytSortNo++)
            {
                // Only sort numbers 1 and 2 choose a command. Any other value leaves bytCmdNo as
                // it was, which is 0 before the first match.
                switch (ubytSortNo)             //送信順序番号
                {
                    //初期動作
                    case 1:
                        bytCmdNo = 0xF1;
                        break;

                    //書込み動作
                    case 2:
                        bytCmdNo = 0xF2;
                        break;
                }
                // The sort number is handed to CHart along with the command; ReceiveData's cases 1
                // and 2 match the two numbers chosen above.
                objCHart.SendCommand(uintFormID, bytCmdNo, byteSendCommand, SendDlgt, ubytSortNo);
            }
        }

        //=========================================================================
        // モジュール名 : ReceiveData
        //
        // 機能 : 受信処理
        //
        // 入力 : ubytSortNo     -  Byte       - 受信順序番号
        //        ubytCmdNo      -  Byte       - 受信コマンドNo
        //        ubytResCode    -  Byte       - 受信レスポンスコード
        //
        // 戻り値 : なし
        //
        // 備考 : なし
        //
        //=========================================================================
        /// <summary>
        /// 受信処理
        /// </summary>
        /// <param name="ubytSortNo">System.Byte型　送信順序番号、受信順序番号</param>
        /// <param name="ubytCmdNo">System.Byte型　受信コマンドNo</param>
        /// <param name="ubytResCode">System.Byte型　受信レスポンスコード</param>
        /// <remarks></remarks>
        private void ReceiveData(System.Byte ubytSortNo, System.Byte ubytCmdNo, System.Byte ubytResCode)
        {
            //宣言
            CHart objCHart = null;                          //通信関数クラス
            CControls objCControls = null;                  //共通関数クラス

            //初期化
            objCHart = new DrareVex.CHart();                 //通信関数クラスの作成
            objCControls = new DrareVex.CControls();         //共通関数クラスの作成

            //メインスレッド以外からの制御を回避
            if (this.InvokeRequired == true)
            {
                //宣言
                CHart.dgtSendToRecv RecvDlgt = null;                    //デリゲート先

                //初期化
                RecvDlgt = new DrareVex.CHart.dgtSendToRecv(this.ReceiveData);   //コールバック先

                //参照していたオブジェクトが破棄された場合、処理を抜ける
                try
                {
                    //指定したDelegateをメインスレッド上で実行（コールバック関数の呼び出し）
                    this.Invoke(RecvDlgt, new object[] { ubytSortNo ,ubytCmdNo, ubytResCode});
                }
                catch (System.ObjectDisposedException)
                {
                    // Invoke throws ObjectDisposedException once the form has been disposed. The
                    // reply is then dropped, since there are no controls left to update.
                    return;
                }
            }
            //メインスレッドの場合
            else
            {
                // This branch runs only on the UI thread, either directly or through the Invoke
                // above, which blocks the calling thread until this second pass finishes. Case 0
                // is handled here even though SetSendCommand never sends sort number 0.
                switch (ubytSortNo)                     //受信順序番号
                {
                    //Error受信
                    case 0:

                        //受信処理キューを削除
                        objCHart.RemoveCmdQue(uintFormID);

                        //カーソルを通常に変更
                        this.Cursor = System.Windows.Forms.Cursors.Default;

                        //待機解除
                        objCControls.EnableControls(this, true);

                        // The queue for this form ID is cleared before the controls come back, the
                        // same step CloseForm takes. After a failure, focus goes to Close, while
                        // cases 1 and 2 focus OK.
                        btnCancel.Focus();

                        //受信レスポンスコードに応じたメッセージを表示
                        objCControls.ShowMsgBoxResCode(ubytCmdNo, ubytResCode, this.Text);
                        break;

                    //初期動作
                    case 1:

                        //
                        //表示データ書込み
                        //

                        //ドロップダウンリストBoxに表示   '※コンボボックスのクラスコードはそれぞれの値に合わせて変更
                        this.cboLCDDecimalMass.SelectedIndex = (int)objCControls.GetComboBoxListIndex("B003", DrareVex.CDrareVex.gobjParam[3423]);
                        // Each box is filled from its own entry, in the order SetWriteParam stores
                        // them. SelectedIndex accepts only -1 through Items.Count - 1, so if one
                        // lookup returns an index outside that range, its setter throws and the
                        // later boxes, the cursor and the enable steps are skipped.
                        this.cboLCDDecimalVol.SelectedIndex = (int)objCControls.GetComboBoxListIndex("B003", DrareVex.CDrareVex.gobjParam[3424]);
                        this.cboLCDDecimalDens.SelectedIndex = (int)objCControls.GetComboBoxListIndex("B003", DrareVex.CDrareVex.gobjParam[3425]);
                        this.cboLCDDecimalTotal1.SelectedIndex = (int)objCControls.GetComboBoxListIndex("B003", DrareVex.CDrareVex.gobjParam[3426]);
                        this.cboLCDDecimalTotal2.SelectedIndex = (int)objCControls.GetComboBoxListIndex("B003", DrareVex.CDrareVex.gobjParam[3427]);

                        //カーソルを通常に変更
                        this.Cursor = System.Windows.Forms.Cursors.Default;

                        //待機解除
                        objCControls.EnableControls(this, true);
                        // The controls come back and focus moves to OK only after all five boxes
                        // are set.
                        this.btnOK.Focus();

                        break;

                    //書込み動作
                    case 2:

                        //
                        //再リード
                        //

                        //ドロップダウンリストBoxに表示   '※コンボボックスのクラスコードはそれぞれの値に合わせて変更
                        this.cboLCDDecimalMass.SelectedIndex = (int)objCControls.GetComboBoxListIndex("B003", DrareVex.CDrareVex.gobjParam[3423]);
                        // Case 2 shows the entries as they stand after the write, using the same
                        // box-to-entry mapping as case 1.
                        this.cboLCDDecimalVol.SelectedIndex = (int)objCControls.GetComboBoxListIndex("B003", DrareVex.CDrareVex.gobjParam[3424]);
                        this.cboLCDDecimalDens.SelectedIndex = (int)objCControls.GetComboBoxListIndex("B003", DrareVex.CDrareVex.gobjParam[3425]);
                        this.cboLCDDecimalTotal1.SelectedIndex = (int)objCControls.GetComboBoxListIndex("B003", DrareVex.CDrareVex.gobjParam[3426]);
                        this.cboLCDDecimalTotal2.SelectedIndex = (int)objCControls.GetComboBoxListIndex("B003", DrareVex.CDrareVex.gobjParam[3427]);

                        //カーソルを通常に変更
                        this.Cursor = System.Windows.Forms.Cursors.Default;

                        //待機解除
                        objCControls.EnableControls(this, true);
                        // Unlike case 1, case 2 goes on to message 2016, which only the write path
                        // displays.
                        this.btnOK.Focus();

                        //書き込みが正常終了したらメッセージを表示  '※書込み操作においてのみ行う
                        objCControls.ShowMsgBoxConfirmOK(2016, this.Text);

                        break;
                }
            }
        }

        #endregion  "フォーム固有処理"   //================================================


        #region "フォーム共通処理"   //================================================

        /// <summary>
        /// 各コントロールのキーダウンイベント
        /// </summary>
        /// <param name="sender">作成した各コントロール配列</param>
        /// <param name="e">System.Windows.Forms.KeyEventArgs型</param>
        /// <remarks>该当コントロールすべてにこのモジュールを指定する。</remarks>
        private void FormKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            //ESCキーが押された時
            if (System.Windows.Forms.Keys.Escape == e.KeyCode)
            {
                //画面を閉じる処理
                CloseForm(sender, (System.EventArgs)e);
            }
        }

        /// <summary>
        /// 画面閉じる処理
        /// </summary>
        /// <remarks>呼び出し元がフォームの[X]クリックで処理続行[False]をしたら呼び出す。</remarks>
        public void CloseForm(object sender, System.EventArgs e)
        {
            //宣言
            CHart objCHart = null;  //通信関数クラス

            //初期化
            objCHart = new DrareVex.CHart(); //通信関数クラスの作成

            //自分自身フォームを閉じる
            this.Visible = false;

            //全てのメニューバー選択を可に設定
            CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID, true);

            //通信が行われていないので、キャンセル電文は送らない。
            //残留して誤動作しないように受信処理キューの削除のみ

            //受信処理キューを削除
            objCHart.RemoveCmdQue(uintFormID);

        }

        /// <summary>
        /// Formの初期化処理
        /// </summary>
        /// <remarks></remarks>
        public void StartProcess()
        {
            //宣言
            CControls objCControls = null;  //共通関数クラス

            //初期化
            objCControls = new DrareVex.CControls(); //共通関数クラスの作成

            //ドロップダウンリストBoxを初期化
            cboLCDDecimalMass.SelectedIndex = -1;
            // Every box is reset to -1, no selection, before the read, so choices left from an
            // earlier showing of the hidden form are not displayed while the 0xF1 reply is
            // pending.
            cboLCDDecimalVol.SelectedIndex = -1;
            cboLCDDecimalDens.SelectedIndex = -1;
            cboLCDDecimalTotal1.SelectedIndex = -1;
            cboLCDDecimalTotal2.SelectedIndex = -1;

            //自分自身フォームを開く
            this.Visible = true;

            //全てのメニューバー選択を不可に設定
            CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID, false);

            //カーソルを砂時計型に変更
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            //操作ボタン等の使用を不可に
            objCControls.EnableControls(this, false);

            //送受信処理を開始する
            SetSendCommand(1, 1);
        }

        #endregion  "フォーム共通処理"   //================================================


    }
}
