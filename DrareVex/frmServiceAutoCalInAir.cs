/*
 * Runs a dialog that measures a frequency in air ten times, averages the readings and hands the
 * mean to the main calibration form before starting the in-water step. StartProcess shows the form
 * and keeps polling with sort number 1 so the current value is displayed. OK switches to sort
 * number 2, which sends one command per reply until ten readings have been summed. Every send
 * passes ReceiveData as its callback. ReceiveData moves itself onto the UI thread and picks what
 * to do from the sort number. CloseForm and Escape hide the form and clear this form's queued
 * commands.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DrareVex {
    public class frmServiceAutoCalInAir : Form {
        #region 定数宣言
        #endregion

        #region ｺﾝﾄﾛｰﾙ宣言
        private System.Windows.Forms.Label lblCommentA;
        private System.Windows.Forms.Label lblFaUnit;
        private System.Windows.Forms.Label lblFa;
        private System.Windows.Forms.Label lblFaA;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ProgressBar pgbMeasure;
        private System.ComponentModel.Container components = null;
        #endregion

        #region 変数宣言
        /// <summary>
        /// Set to 74 in InitFormSetting; it tags every command this form sends and selects which
        /// queue RemoveCmdQue clears.
        /// </summary>
        UInt16 uintFormID;
        /// <summary>
        /// Set by StartProcess so that the first sort-1 reply re-enables the controls and focuses
        /// OK exactly once.
        /// </summary>
        Boolean blnFirstDisp;                       //表示後、最初の送信
        /// <summary>
        /// Running sum of readings during measurement; after the tenth reading it is replaced by
        /// their mean.
        /// </summary>
        Double dblFa = 0;
        #endregion
        public frmServiceAutoCalInAir() {
            InitializeComponent();
            InitFormSetting();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.lblCommentA = new System.Windows.Forms.Label();
            this.lblFaUnit = new System.Windows.Forms.Label();
            this.lblFa = new System.Windows.Forms.Label();
            this.lblFaA = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.pgbMeasure = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            //
            // lblCommentA
            //
            this.lblCommentA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblCommentA.Location = new System.Drawing.Point(16, 16);
            this.lblCommentA.Name = "lblCommentA";
            this.lblCommentA.Size = new System.Drawing.Size(416, 32);
            this.lblCommentA.TabIndex = 4;
            this.lblCommentA.Text = "Select the density balance.";
            //
            // lblFaUnit
            //
            this.lblFaUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblFaUnit.ForeColor = System.Drawing.Color.Blue;
            this.lblFaUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblFaUnit.Location = new System.Drawing.Point(296, 56);
            this.lblFaUnit.Name = "lblFaUnit";
            this.lblFaUnit.Size = new System.Drawing.Size(128, 16);
            this.lblFaUnit.TabIndex = 9;
            this.lblFaUnit.Text = "Hz";
            this.lblFaUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblFa
            //
            this.lblFa.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFa.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblFa.ForeColor = System.Drawing.Color.Blue;
            this.lblFa.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblFa.Location = new System.Drawing.Point(168, 56);
            this.lblFa.Name = "lblFa";
            this.lblFa.Size = new System.Drawing.Size(120, 16);
            this.lblFa.TabIndex = 8;
            this.lblFa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // lblFaA
            //
            this.lblFaA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblFaA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblFaA.Location = new System.Drawing.Point(16, 56);
            this.lblFaA.Name = "lblFaA";
            this.lblFaA.Size = new System.Drawing.Size(144, 16);
            this.lblFaA.TabIndex = 7;
            this.lblFaA.Text = "Fa";
            this.lblFaA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // btnOK
            //
            this.btnOK.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Location = new System.Drawing.Point(280, 96);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(72, 24);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.StartCalInAir);
            //
            // btnCancel
            //
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCancel.Location = new System.Drawing.Point(360, 96);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 24);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.CloseForm);
            //
            // pgbMeasure
            //
            this.pgbMeasure.Location = new System.Drawing.Point(16, 80);
            this.pgbMeasure.Name = "pgbMeasure";
            this.pgbMeasure.Size = new System.Drawing.Size(248, 15);
            this.pgbMeasure.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pgbMeasure.TabIndex = 61;
            //
            // frmServiceAutoCalInAir
            //
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 128);
            this.ControlBox = false;
            this.Controls.Add(this.pgbMeasure);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblFaUnit);
            this.Controls.Add(this.lblFa);
            this.Controls.Add(this.lblFaA);
            this.Controls.Add(this.lblCommentA);
            this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmServiceAutoCalInAir";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Auto cal";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// ﾌｫｰﾑ上に配置したｺﾝﾄﾛｰﾙの初期化
        /// 　返り値：なし
        /// </summary>
        private void InitFormSetting() {
            CControls libControls = null;

            libControls = new CControls();

            this.uintFormID = 74;
            // A locale value of 0 selects the Japanese prompt; any other value selects English.
            if( CDrareVex.gubytLocale == 0 ){
                this.lblCommentA.Text = "空気中の周波数を計測する準備ができたら、[OK]ボタンを押して下さい。";
            } else {
                this.lblCommentA.Text = "If ready for measuring frequency of air, push [OK] button.";
            }

            libControls.SetFont(this);

            this.dblFa = 0;
        }
        /// <summary>
        /// 空気中の周波数取得
        /// 　引数　　：なし
        /// 　返り値　：なし
        /// </summary>
        private void StartCalInAir(object sender, EventArgs e) {
            CControls libControls = null;
            CHart libCntInterface = null;

            libControls = new CControls();
            libCntInterface = new CHart();

            // Disables every control and then enables only Cancel, so the user can still abort
            // while readings are collected.
            libControls.EnableControls(this, false);
            pgbMeasure.Visible = true;
            this.btnCancel.Enabled = true;
            this.btnCancel.Focus();
            // Sort number 2 marks the reply as a measurement sample rather than a display refresh.
            SetSendCommand(2, 1);
        }
        /// <summary>
        /// コマンドを送信
        /// 　引数　　　　　：ubyt1stSortNo（開始ｿｰﾄNo）, ubytSendNum（送信数）
        /// 　返却値　　　　：なし
        /// </summary>
        private void SetSendCommand(byte ubyt1stSortNo, byte ubytSendNum) {
            byte ubytCmdNo = 0;
            byte[] ubytParamAry;
            byte ubytSortNo;
            Byte ubytCnt;

            CHart.dgtSendToRecv dlgSendToRecv = null;
            CHart libCntInterface = null;

            dlgSendToRecv = null;
            ubytParamAry = null;

            libCntInterface = new CHart();
            dlgSendToRecv = new CHart.dgtSendToRecv(this.ReceiveData);
            ubytParamAry = new byte[8];

            ubytSortNo = ubyt1stSortNo;
            // The sort number goes up on each pass, so a call sends ubytSendNum commands with
            // consecutive sort numbers; every caller here passes 1.
            for (ubytCnt = 0; ubytCnt < ubytSendNum; ubytSortNo++, ubytCnt++) {
                switch (ubytSortNo) {
                case 0:
                    break;
                case 1:
                // Sort numbers 1 and 2 send the same command and parameter bytes, so ReceiveData
                // tells display polling from sampling by the sort number alone.
                case 2:
                    ubytParamAry[0] = 0x04;
                    ubytParamAry[1] = 0x04;
                    ubytParamAry[2] = 0x04;
                    ubytParamAry[3] = 0x04;
                    ubytCmdNo = 130;
                    break;
                default:
                    break;
                }
                libCntInterface.SendCommand(this.uintFormID, ubytCmdNo, ubytParamAry, dlgSendToRecv, ubytSortNo);
            }
        }
        /// <summary>
        /// 受信ﾃﾞｰﾀの処理
        /// 　返却値　　　　：なし
        /// </summary>
        private void ReceiveData(byte ubytSortNo, byte ubytCmdNo, byte ubytResCode) {
            CControls libControls = null;
            Object[] dlgSendToSubForm;
            Int32 int32Result;
            CHart.dgtSendToRecv dlgSendToRecv = null;
            CGeneral libGeneral = null;
            CHart libCntInterface = null;

            dlgSendToRecv = null;
            libGeneral = null;

            libCntInterface = new CHart();
            libControls = new CControls();
            libGeneral = new CGeneral();
            // ｽﾚｯﾄﾞ動作（別スレッドからForm/Controlを操作するため）
            if (this.InvokeRequired == true) {
                try{
                dlgSendToRecv = new CHart.dgtSendToRecv(ReceiveData);
                dlgSendToSubForm = new object[3];          //受信したパラメータ（引数）
                dlgSendToSubForm[0] = ubytSortNo;
                dlgSendToSubForm[1] = ubytCmdNo;
                dlgSendToSubForm[2] = ubytResCode;
                this.Invoke(dlgSendToRecv, dlgSendToSubForm);
                }
                catch(System.ObjectDisposedException){}
            }
            // 正常動作
            else {
                int32Result = ubytSortNo;
                switch( int32Result ){
                case 0:
                    break;
                case 1:
                    // 表示初期化
                    this.lblFa.Text = String.Format(libGeneral.GetDispFormat(3358), CDrareVex.gobjParam[3013]);
                    this.lblFaUnit.Text = libControls.CommonCodeToString("1099", CDrareVex.gobjParam[3012]);
                    // While the form is visible and not measuring, each reply triggers the next
                    // sort-1 send, so the displayed value keeps refreshing until OK is pressed or
                    // the form is hidden.
                    if (this.Visible == true) {
                        if(!pgbMeasure.Visible){
                            SetSendCommand(1, 1);
                        }
                    }
                    if (this.blnFirstDisp == true) {
                        this.Cursor = Cursors.Default;
                        libControls.EnableControls(this, true);
                        this.btnOK.Focus();
                        this.blnFirstDisp = false;
                    }
                    return;
                case 2:
                    // StartProcess sets Maximum to 10, so ten replies are summed and the eleventh
                    // only averages them. For example, ten readings of 32.5 give a sum of 325 and
                    // a mean of 32.5.
                    if(this.pgbMeasure.Value==this.pgbMeasure.Maximum){
                        this.dblFa = dblFa/10;
                        this.lblFa.Text =(Convert.ToString(dblFa));
                        CForms.frmNServiceAutoCalMain.SaveMeanValInAir(dblFa);
                        // The mean is saved on the main form before the water step starts, and
                        // this form is then hidden, which also stops further sends.
                        CForms.frmNServiceAutoCalInWater.StartProcess();
                        this.Visible = false;
                    }else{
                        this.dblFa +=Convert.ToDouble(CDrareVex.gobjParam[3013]);
                        this.pgbMeasure.Value += 1;
                        // Once the form is hidden, for example by Cancel, no more commands are
                        // sent and sampling stops.
                        if (this.Visible == true) {
                            SetSendCommand(2, 1);               //指示入力を流し続ける
                        }
                    }
                    return;
                default:
                    return;
                }
                libCntInterface.RemoveCmdQue(this.uintFormID);
                this.Cursor = Cursors.Default;
                libControls.EnableControls(this, true);
                this.btnCancel.Focus();
                // エラー判定
                libControls.ShowMsgBoxResCode(ubytCmdNo, ubytResCode, this.Text);
            }
        }
        /// <summary>
        /// キー操作
        ///エスケープ: ﾌｫｰﾑを閉じる
        /// </summary>
        private void FormKeyDown(object sender, KeyEventArgs e) {
            // KeyPreview is on, so Escape reaches this handler even when a child control has
            // focus.
            if (e.KeyCode == Keys.Escape) {
                // 閉じる
                this.CloseForm(sender, e);
            }

        }
        /// <summary>
        /// ﾌｫｰﾑの表示
        /// 　返り値：なし
        /// </summary>
        public void StartProcess() {
            CControls libControls = null;

            libControls = new CControls();
            // Resets the sum, the display and the progress bar, so a repeated run starts from zero
            // and does not keep earlier readings.
            this.Visible = true;
            this.blnFirstDisp = true;                           //表示後、最初の送信
            this.dblFa = 0;
            lblFa.Text ="";
            pgbMeasure.Minimum = 0;
            pgbMeasure.Maximum = 10;
            pgbMeasure.Value = pgbMeasure.Minimum;
            pgbMeasure.Visible = false;

            btnOK.Enabled = true;
            btnCancel.Enabled = true;

            this.Cursor = Cursors.WaitCursor;
            libControls.EnableControls(this, false);            //ﾌｫｰﾑ上の操作を無効

            // Starts the sort-1 polling loop; the controls stay disabled until the first reply
            // arrives.
            SetSendCommand(1, 1);
        }

        /// <summary>
        /// ﾌｫｰﾑを閉じる
        /// 　返り値：なし
        /// </summary>
        public void CloseForm(Object sender, EventArgs e) {
            CHart libCntInterface = null;

            libCntInterface = new CHart();
            // Hiding the form first stops ReceiveData from sending again, and clearing the queue
            // drops any commands still pending for this form.
            this.Visible = false;
            CForms.frmNServiceAutoCalMain.EnableForm(true);
            libCntInterface.RemoveCmdQue(this.uintFormID);
        }
    }
}
