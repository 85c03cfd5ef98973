/*
 * Runs an override of Analog Output 1: the user picks 4 mA, 20 mA or a typed level, and Start
 * writes it into CDrareVex.gobjParam[3661]. Stop and CloseForm write a fixed bit pattern there
 * instead. Both paths call SetSendCommand(1, 1), and CHart reports each reply to ReceiveData.
 * ReceiveData moves to the UI thread, chains sort 2 after sort 1, and on the sort-2 reply reads
 * bit 0 of gobjParam[4812] to set the status text and which controls are enabled. The flags
 * blnFirst and blnFixStop are set before sending, and they tell that reply whether it follows a
 * Start or a Stop. StartProcess must run before the form is shown, because it resets the controls
 * and the flags.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DrareVex
{
    public class frmServiceLoopFixAnalog1 : Form
    {

        private Button btnStop;
        private Button btnCancel;
        private Button btnStart;
        private Label lblStatus;
        private TextBox txtPVLevel;
        private Label lblPVLevelUnit;
        private RadioButton rdb20mA;
        private RadioButton rdbOther;
        private RadioButton rdb4mA;
        private Label lblCommentA;
        /// <summary>
        /// Set to 53 in InitFormSetting and passed as the key to SendCommand, RemoveCmdQue and
        /// EnableMenuBar, so every call from this form shares one ID.
        /// </summary>
        private ushort uintFormID;
        /// <summary>
        /// True from a Stop request (Stop button or CloseForm) until the sort-2 reply that handles
        /// it; that reply clears the flag, re-enables the inputs and shows message 2013.
        /// </summary>
        private bool blnFixStop;
        /// <summary>
        /// True from Start until the first sort-2 reply; that reply always rewrites lblStatus,
        /// while later replies rewrite it only when the status bit changes.
        /// </summary>
        private bool blnFirst;
        /// <summary>
        /// Last seen bit 0 of gobjParam[4812], so always 0 or 1; later sort-2 replies compare
        /// against it to detect a change.
        /// </summary>
        private byte bytXmtrStatus06;

        public frmServiceLoopFixAnalog1()
            : base()
        {
            // If building the controls or applying the settings throws, the half-built form is
            // disposed and the exception is rethrown to the caller.
            try
            {
                InitializeComponent();
                InitFormSetting();
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }

        #region "Windows フォーム デザイナで生成されたコード "

        //フォームがコンポーネントの一覧をクリーンアップするために dispose をオーバーライドします。
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected override void Dispose(bool disposing)
            {
                if (disposing)
                {
                    if (!(components == null))
                    {
                        components.Dispose();
                    }
                }
                base.Dispose(disposing);

            }

        //Windows フォーム デザイナで必要です。
        private System.ComponentModel.IContainer components;
        //メモ : 以下のプロシージャは Windows フォーム デザイナで必要です。
        //Windows フォーム デザイナを使って変更してください。  。
        private void InitializeComponent()
        {

            this.btnStop = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnStart = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            this.txtPVLevel = new System.Windows.Forms.TextBox();
            this.lblPVLevelUnit = new System.Windows.Forms.Label();
            this.rdb20mA = new System.Windows.Forms.RadioButton();
            this.rdbOther = new System.Windows.Forms.RadioButton();
            this.rdb4mA = new System.Windows.Forms.RadioButton();
            this.lblCommentA = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnStop
            // 
            this.btnStop.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
            this.btnStop.Location = new System.Drawing.Point(320, 206);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(72, 24);
            this.btnStop.TabIndex = 5;
            this.btnStop.Text = "Stop";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.SetWriteStop);
            // 
            // btnCancel
            // 
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCancel.Location = new System.Drawing.Point(400, 206);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 24);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Close";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.CloseForm);
            // 
            // btnStart
            // 
            this.btnStart.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
            this.btnStart.Location = new System.Drawing.Point(240, 206);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(72, 24);
            this.btnStart.TabIndex = 4;
            this.btnStart.Text = "Start";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.SetWriteStart);
            // 
            // lblStatus
            // 
            this.lblStatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblStatus.ForeColor = System.Drawing.Color.Black;
            this.lblStatus.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblStatus.Location = new System.Drawing.Point(0, 240);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(480, 48);
            this.lblStatus.TabIndex = 52;
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPVLevel
            // 
            this.txtPVLevel.Location = new System.Drawing.Point(216, 176);
            this.txtPVLevel.MaxLength = 16;
            this.txtPVLevel.Name = "txtPVLevel";
            this.txtPVLevel.Size = new System.Drawing.Size(120, 22);
            this.txtPVLevel.TabIndex = 3;
            this.txtPVLevel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtPVLevel.Enter += new System.EventHandler(this.SelectAllText);
            // 
            // lblPVLevelUnit
            // 
            this.lblPVLevelUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblPVLevelUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPVLevelUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPVLevelUnit.Location = new System.Drawing.Point(344, 174);
            this.lblPVLevelUnit.Name = "lblPVLevelUnit";
            this.lblPVLevelUnit.Size = new System.Drawing.Size(128, 24);
            this.lblPVLevelUnit.TabIndex = 57;
            this.lblPVLevelUnit.Text = "mA";
            this.lblPVLevelUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rdb20mA
            // 
            this.rdb20mA.Location = new System.Drawing.Point(16, 142);
            this.rdb20mA.Name = "rdb20mA";
            this.rdb20mA.Size = new System.Drawing.Size(144, 24);
            this.rdb20mA.TabIndex = 1;
            this.rdb20mA.TabStop = true;
            this.rdb20mA.Text = " 20 mA";
            this.rdb20mA.UseVisualStyleBackColor = true;
            this.rdb20mA.Click += new System.EventHandler(rdb_Click);
            // 
            // rdbOther
            // 
            this.rdbOther.Location = new System.Drawing.Point(16, 174);
            this.rdbOther.Name = "rdbOther";
            this.rdbOther.Size = new System.Drawing.Size(192, 24);
            this.rdbOther.TabIndex = 2;
            this.rdbOther.TabStop = true;
            this.rdbOther.Text = " Other";
            this.rdbOther.UseVisualStyleBackColor = true;
            this.rdbOther.Click += new System.EventHandler(rdb_Click);
            // 
            // rdb4mA
            // 
            this.rdb4mA.Location = new System.Drawing.Point(16, 110);
            this.rdb4mA.Name = "rdb4mA";
            this.rdb4mA.Size = new System.Drawing.Size(144, 24);
            this.rdb4mA.TabIndex = 0;
            this.rdb4mA.TabStop = true;
            this.rdb4mA.Text = "  4 mA";
            this.rdb4mA.UseVisualStyleBackColor = true;
            this.rdb4mA.Click += new System.EventHandler(rdb_Click);
            // 
            // lblCommentA
            // 
            this.lblCommentA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
            this.lblCommentA.Location = new System.Drawing.Point(12, 16);
            this.lblCommentA.Name = "lblCommentA";
            this.lblCommentA.Size = new System.Drawing.Size(456, 88);
            this.lblCommentA.TabIndex = 96;
            this.lblCommentA.Text = "Closing this window will stop override function.  Analog Output 1 will revert to" +
    " live value.";
            // 
            // frmServiceLoopFixAnalog1
            // 
            this.AcceptButton = this.btnStart;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 288);
            this.ControlBox = false;
            this.Controls.Add(this.lblCommentA);
            this.Controls.Add(this.txtPVLevel);
            this.Controls.Add(this.lblPVLevelUnit);
            this.Controls.Add(this.rdb20mA);
            this.Controls.Add(this.rdbOther);
            this.Controls.Add(this.rdb4mA);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.btnStop);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmServiceLoopFixAnalog1";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Override: Analog Output 1";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        // ===============================
        // Sub      : InitFormSetting
        // Function : 初期化
        // ===============================
        private void InitFormSetting()
        {
            CControls objCommon = null;

            objCommon = new CControls();

            this.uintFormID = 53;

            // gubytLocale 0 selects the Japanese warning; any other value gets the three-line
            // English text, which replaces the designer text.
            if (CDrareVex.gubytLocale == 0)
            {   //日本語
                this.lblCommentA.Text = "画面を閉じると、模擬出力は停止します。";
            }
            else
            {   //英語
                this.lblCommentA.Text = "<WARNING>" + "\r\n" +
                    "Closing this window will stop override function." + "\r\n" +
                    "Analog Output 1 will revert to live value.";
            }

            objCommon.SetFont(this);
        }

        // ===============================
        // Sub      : rdb_Click
        // ===============================
        private void rdb_Click(object sender, EventArgs e)
        {
            // All three radio buttons share this handler, so only the Other choice leaves the
            // level box open for typing.
            if (this.rdbOther.Checked)
            {
                this.txtPVLevel.Enabled = true;
            }
            else
            {
                this.txtPVLevel.Enabled = false;
            }
        }

        // ===============================
        // SUB      : SetWriteStart
        // Function : Startクリック時の処理
        // ===============================
        private void SetWriteStart(Object sender, EventArgs e)
        {
            CControls objCommon = null;
            CGeneral objGene = null;

            objCommon = new CControls();
            objGene = new CGeneral();

            // Invalid text on the form stops the start with message 2100; otherwise message 1014
            // must be confirmed, and a false result leaves without writing anything.
            if (objCommon.ExistsInvalidText(this) == true)
            {
                objCommon.ShowMsgBoxConfirmOK(2100, this.Text);
                return;
            }
            else
            {
                if (objCommon.ShowMsgBoxConfirmOK(1014, this.Text) == false)
                {
                    return;
                }
            }

            // The three checks are independent, so with the buttons grouped only the checked one
            // writes; for example, with 20 mA checked gobjParam[3661] becomes 20.
            if (this.rdb4mA.Checked == true)
            {
                CDrareVex.gobjParam[3661] = 4;
            }
            if (this.rdb20mA.Checked == true)
            {
                CDrareVex.gobjParam[3661] = 20;
            }
            if (this.rdbOther.Checked == true)
            {
                // Convert.ToSingle throws on text it cannot parse; on success the box is rewritten
                // from the stored value in the display format for index 3661, so it shows exactly
                // what was written.
                CDrareVex.gobjParam[3661] = Convert.ToSingle(this.txtPVLevel.Text);
                // 画面表示文字列を有効値に変換
                this.txtPVLevel.Text = string.Format(objGene.GetDispFormat(3661),
                                CDrareVex.gobjParam[3661]);
            }
            CDrareVex.gobjParam[662] = 39;

            // The wait cursor and the disabled controls stay until the sort-2 reply resets them,
            // and blnFirst is set before sending so that reply is handled as the first one after
            // Start.
            this.Cursor = Cursors.WaitCursor;
            objCommon.EnableControls(this, false);

            blnFirst = true;
            SetSendCommand(1, 1);
        }


        // ===============================
        // SUB      : SetWriteStop
        // Function : Stopクリック時の処理
        // ===============================
        private void SetWriteStop(Object sender, EventArgs e)
        {
            CControls objCommon = null;

            objCommon = new CControls();

            // The flag is set before sending, so the later sort-2 reply takes the stop branch.
            blnFixStop = true;

            // The bits of 0x7FA00000 are reinterpreted as a float; both BitConverter calls use the
            // machine's byte order, so the bit pattern is kept unchanged.
            CDrareVex.gobjParam[3661] = BitConverter.ToSingle(BitConverter.GetBytes(0x7FA00000), 0);

            this.Cursor = Cursors.WaitCursor;
            objCommon.EnableControls(this, false);

            SetSendCommand(1, 1);
        }

        // ===============================
        // SUB      : SetSendCommand
        // Function : EZ-Linkコマンド実行要求
        // ===============================
        private void SetSendCommand(byte ubyt1stSortNo, byte ubytSendNum)
        {
            byte ubytCmdNo = default(byte);
            byte i = default(byte);
            byte ubytCommand;
            byte[] ubytParam;

            CHart.dgtSendToRecv myDelegateProc = null;
            CHart objHart = null;

            myDelegateProc = null;
            ubytParam = null;

            objHart = new CHart();
            myDelegateProc = new CHart.dgtSendToRecv(ReceiveData);
            ubytParam = new byte[8];

            // Sends ubytSendNum commands with consecutive sort numbers starting at ubyt1stSortNo,
            // for example (1, 2) gives sort 1 and then sort 2. The form itself always sends one
            // command and lets ReceiveData chain the next.
            ubytCommand = ubyt1stSortNo;

            for (i = 0; i < ubytSendNum; i++)
            {
                
                // A sort number other than 1 or 2 keeps the ubytCmdNo of the previous pass, or 0
                // on the first pass; only sort 1 sets the first parameter byte.
                switch (ubytCommand)
                {
                    case 1: //アナログ出力1の設定
                        ubytParam[0] = 0x0;
                        ubytCmdNo = 66;
                        break;
                    case 2: //自己診断
                        ubytCmdNo = 48;
                        break;
                }

                // EZ-Linkコマンド実行要求
                objHart.SendCommand(this.uintFormID, ubytCmdNo, ubytParam, myDelegateProc, ubytCommand);

                ubytCommand += 1;
            }
        }

        // ===============================
        // SUB      : ReceiveData
        // Function : EZ-Linkコマンド実行結果
        // ===============================
        private void ReceiveData(byte ubytSortNo, byte ubytCmdNo, byte ubytResCode)
        {
            object[] Param;

            CHart.dgtSendToRecv myDelegateProc = null;
            CHart objHart = null;
            CControls objControls = null;
            CGeneral objCommon = null;

            myDelegateProc = null;
            objHart = new CHart();
            objControls = new CControls();
            objCommon = new CGeneral();

            // Replies may arrive on another thread, so the call is re-run on the UI thread with
            // the same three arguments. If the form has been disposed, Invoke throws
            // ObjectDisposedException and the reply is dropped.
            if (this.InvokeRequired == true)
            {
                try
                {
                    myDelegateProc = new CHart.dgtSendToRecv(ReceiveData);
                    Param = new object[3];
                    Param[0] = ubytSortNo;
                    Param[1] = ubytCmdNo;
                    Param[2] = ubytResCode;
                    this.Invoke(myDelegateProc, Param);

                    return;
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
            }

            switch (ubytSortNo)
            {
                // Sort 0 leaves the switch and is the only case that reaches the tail below, which
                // clears the queue and reports the result code.
                case 0:   //故障表示灯消灯
                    break;
                case 1:   //アナログ出力1の設定
                    // Because a finished sort 1 always chains sort 2, each Start or Stop ends in a
                    // sort-2 reply.
                    SetSendCommand(2, 1);
                    return;
                case 2:   //自己診断
                    // Both branches take bit 0 of the stored status; a value of 3 gives 1 and
                    // shows the "override enabled" text, while 2 gives 0 and clears the label.
                    if (blnFirst == true)
                    {
                        bytXmtrStatus06 = (byte)(Convert.ToByte(CDrareVex.gobjParam[4812]) & 0x01);

                        if ((Convert.ToByte(CDrareVex.gobjParam[4812]) & 0x01) != 0)
                        {
                            if (CDrareVex.gubytLocale == 0)
                            {
                                this.lblStatus.Text = "Output overrideが有効です。" + "\r\n" + "Stopを押してoverrideを無効にしてください。";
                            }
                            else
                            {
                                this.lblStatus.Text = "Output override is enabled." + "\r\n" + "Press Stop to disable override.";
                            }
                        }
                        else
                        {
                            this.lblStatus.Text = "";
                        }
                    }
                    else
                    {
                        // After the first reply, lblStatus is touched only when the bit differs
                        // from bytXmtrStatus06, so repeated identical replies leave the text
                        // alone.
                        if (bytXmtrStatus06 != (Convert.ToByte(CDrareVex.gobjParam[4812]) & 0x01))
                        {
                            bytXmtrStatus06 = (byte)(Convert.ToByte(CDrareVex.gobjParam[4812]) & 0x01);

                            if ((Convert.ToByte(CDrareVex.gobjParam[4812]) & 0x01) != 0)
                            {
                                if (CDrareVex.gubytLocale == 0)
                                {
                                    this.lblStatus.Text = "Output overrideが有効です。" + "\r\n" + "Stopを押してoverrideを無効にしてください。";
                                }
                                else
                                {
                                    this.lblStatus.Text = "Output override is enabled." + "\r\n" + "Press Stop to disable override.";
                                }
                            }
                            else
                            {
                                this.lblStatus.Text = "";
                            }
                        }
                    }
                    

                    // Stop時
                    if (blnFixStop == true)
                    {
                        // Stop reply: the inputs are restored for a new start, Stop is disabled,
                        // and blnFirst is cleared so the first-reply block below is skipped;
                        // message 2013 is shown last.
                        blnFixStop = false;
                        this.rdb4mA.Enabled = true;
                        this.rdb20mA.Enabled = true;
                        this.rdbOther.Enabled = true;
                        if (this.rdbOther.Checked == true)
                        {
                            this.txtPVLevel.Enabled = true;
                        }
                        else
                        {
                            this.txtPVLevel.Enabled = false;
                        }
                        this.lblPVLevelUnit.Enabled = true;
                        this.btnStart.Enabled = true;
                        this.btnStop.Enabled = false;
                        this.btnCancel.Enabled = true;
                        blnFirst = false;
                        this.lblStatus.Enabled = true;
                        this.lblCommentA.Enabled = true;
                        this.Cursor = Cursors.Default;
                        this.btnStart.Focus();
                        objControls.ShowMsgBoxConfirmOK(2013, this.Text);
                    }
                    else
                    {
                        // Start reply: the inputs stay locked, and only Stop and Close can be used
                        // while the override runs.
                        this.rdb4mA.Enabled = false;
                        this.rdb20mA.Enabled = false;
                        this.rdbOther.Enabled = false;
                        this.txtPVLevel.Enabled = false;
                        this.btnStart.Enabled = false;
                        this.btnStop.Enabled = true;
                        this.btnCancel.Enabled = true;
                        this.lblStatus.Enabled = true;
                    }
                    
                    // Start時初回処理
                    if (blnFirst == true)
                    {
                        // Runs once per Start; it restores the cursor that SetWriteStart changed
                        // and moves focus to Close.
                        blnFirst = false;
                        this.Cursor = Cursors.Default;
                        this.btnCancel.Focus();
                    }

                    return;
                default:
                    return;
            }

            // Reached only for sort 0, where a pending stop flag is cleared.
            if (blnFixStop == true)
            {
                blnFixStop = false;
                this.btnStart.Enabled = true;
                this.btnStop.Enabled = false;
                this.btnCancel.Enabled = true;
            }
            else
            {
                this.btnStart.Enabled = true;
                this.btnStop.Enabled = false;
                this.btnCancel.Enabled = true;
            }

            // コマンド実行要求待ちキューの削除
            objHart.RemoveCmdQue(this.uintFormID);

            // Once this form's queued commands are removed, every input and button is re-enabled
            // and Close gets focus, whatever the result code.
            this.Cursor = Cursors.Default;
            this.rdb4mA.Enabled = true;
            this.rdb20mA.Enabled = true;
            this.rdbOther.Enabled = true;
            if (this.rdbOther.Checked == true)
            {
                this.txtPVLevel.Enabled = true;
            }
            else
            {
                this.txtPVLevel.Enabled = false;
            }
            this.btnStart.Enabled = true;
            this.btnStop.Enabled = false;
            this.btnCancel.Enabled = true;
            this.btnCancel.Focus();
            this.lblPVLevelUnit.Enabled = true;
            this.lblStatus.Enabled = true;
            this.lblCommentA.Enabled = true;

            // コマンド実行エラー時のエラーメッセージ表示
            objControls.ShowMsgBoxResCode(ubytCmdNo, ubytResCode, this.Text);
        }

        // ===============================
        // Sub      : FormKeyDown
        // Function : EscキーでCloseボタンをクリック
        // ===============================
        private void FormKeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in the designer, so Escape reaches this handler whichever control
            // has focus, and it closes through the same path as the Close button.
            if (e.KeyCode == Keys.Escape)
            {
                CloseForm(sender, e);
            }
        }

        // ===============================
        // SUB        : SelectAllText
        // Function   : テキストボックスのテキストを全選択
        // ===============================
        private void SelectAllText(object sender, EventArgs e)
        {
            TextBox txt = null;

            // The cast requires the handler to be attached only to TextBox controls, as it is for
            // txtPVLevel.
            txt = (TextBox)sender;

            txt.SelectAll();
        }

        // ===============================
        // SUB        : LimitKeyInput
        // Function   : 入力文字制限（大文字変換）
        // ===============================
        private void LimitKeyInput(object sender,
                                   KeyPressEventArgs e)
        {
            CControls objCommon = null;

            objCommon = new CControls();

            //入力文字を大文字に変換
            e.KeyChar = char.ToUpper(e.KeyChar);

            // The key is upper-cased before IsInvalidKey sees it, so the check and the stored text
            // both get the upper-case character; Handled set to true drops the key.
            e.Handled = objCommon.IsInvalidKey((TextBox)sender, e);
        }

        // ===============================
        // Sub      : StartProcess
        // Function : 処理開始(外部参照用)
        // ===============================
        public void StartProcess()
        {
            // Resets the form to the 4 mA choice with "4.00" in the box and the box disabled. The
            // menu bar stays disabled for this form ID until CloseForm enables it again.
            this.rdb4mA.Checked = true;
            this.rdb20mA.Checked = false;
            this.rdbOther.Checked = false;
            this.txtPVLevel.Text = "4.00";
            this.lblStatus.Text = "";
            this.btnStart.Enabled = true;
            this.btnStop.Enabled = false;
            this.btnCancel.Enabled = true;
            this.lblStatus.Enabled = true;
            this.rdb4mA.Enabled = true;
            this.rdb20mA.Enabled = true;
            this.rdbOther.Enabled = true;
            this.txtPVLevel.Enabled = false;
            // blnFirst starts true, so the first sort-2 reply always rewrites lblStatus.
            blnFirst = true;
            blnFixStop = false;

            this.btnStart.Focus();

            this.Visible = true;
            CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID, false);
        }

        // ===============================
        // Sub      : CloseForm
        // Function : 終了処理(外部参照用)
        // ===============================
        public void CloseForm(Object sender, EventArgs e)
        {
            CHart objHart = null;

            objHart = new CHart();

            // The form is only hidden, so StartProcess can show it again with its state reset.
            this.Visible = false;
            CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID, true);

            // Stop処理
            if ((Convert.ToByte(CDrareVex.gobjParam[4812]) & 0x01) != 0)
            {
                // A stop is sent only when bit 0 of gobjParam[4812] is set; its reply arrives
                // after the form is hidden and re-enables the controls there.
                blnFixStop = true;
                CDrareVex.gobjParam[3661] = BitConverter.ToSingle(BitConverter.GetBytes(0x7FA00000), 0);
                SetSendCommand(1, 1);

            }

        }
     
    }
}
