/*
 * Lets the user view and set a device's clock and see its total runtime, exchanging values through
 * the shared CDrareVex.gobjParam table and CHart commands. StartProcess clears the fields, locks
 * the form and sends a read command. ReceiveData, the callback handed to CHart, moves onto the UI
 * thread and fills the fields, then keeps sending reads while a button has focus. The OK button
 * checks the typed date and time, stores them in gobjParam and sends a write whose reply refreshes
 * the fields and reports completion. CloseForm hides the form, re-enables the menu bar and drops
 * this form's queued commands.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace DrareVex
{
    /// <summary>
    /// Summary description for frmMainteXmtrHistory.
    /// </summary>
    public class frmMainteXmtrHistory : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label lblOperatingTimeUnit;
        private System.Windows.Forms.Label lblOperatingTime;
        private System.Windows.Forms.Label lblOperatingTimeA;
        private System.Windows.Forms.GroupBox grbCalendar;
        private System.Windows.Forms.Label lblTimeA;
        private System.Windows.Forms.Label lblDateA;
        private System.Windows.Forms.TextBox txtTimeSec;
        private System.Windows.Forms.Label lblTimeMSA;
        private System.Windows.Forms.TextBox txtTimeMin;
        private System.Windows.Forms.Label lblTimeHMA;
        private System.Windows.Forms.TextBox txtTimeHr;
        /// <summary>
        /// The three date boxes are named after their places in the YY/MM/DD layout, left to right.
        /// In the other locale the left box holds the month, the middle box the day and the right
        /// box the year, as SetWriteParam and ReceiveData map them.
        /// </summary>
        private System.Windows.Forms.TextBox txtDateYY;
        private System.Windows.Forms.Label lblDateMYA;
        private System.Windows.Forms.TextBox txtDateMM;
        private System.Windows.Forms.Label lblDateDMA;
        private System.Windows.Forms.TextBox txtDateDD;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Set to 83 in InitFormSetting and passed to EnableMenuBar, SendCommand and RemoveCmdQue,
        /// so all of them refer to this form's own entries.
        /// </summary>
        private ushort uintFormID;                          // 自画面AP番号
        /// <summary>
        /// Set by StartProcess and cleared by the first read reply, so only that reply restores the
        /// cursor, re-enables the controls and moves focus to Close.
        /// </summary>
        private bool blnFirstDisp;                          // 画面呼出直後のデータ取得

        /// <summary>
        /// Compared with CDrareVex.gubytLocale. Any other locale value selects the month/day/year
        /// layout.
        /// </summary>
        private const byte LOCALE_YMD = 0;                  // 年/月/日表示のロケール
        /// <summary>
        /// A sort number goes out with each command, and ReceiveData branches on it. SetSendCommand
        /// adds one per extra send, so READ is followed by WRITE.
        /// </summary>
        private const byte SORTNO_ERROR = 0;                // 受信異常の振り分け
        private const byte SORTNO_READ = 1;                 // 稼動日時読込の振り分け
        private const byte SORTNO_WRITE = 2;                // 稼動日時書込の振り分け
        private const byte SENDNUM_ONCE = 1;                // コマンド送信回数

        /// <summary>
        /// Keys into CDrareVex.gobjParam, cast to ushort at each use. GetDispFormat is also given
        /// them to get the display format for each value.
        /// </summary>
        private const uint PRM_DATE_YEAR = 2361;            // 年
        private const uint PRM_DATE_MONTH = 2362;           // 月
        private const uint PRM_DATE_DAY = 2363;             // 日
        private const uint PRM_TIME_HOUR = 2364;            // 時
        private const uint PRM_TIME_MINUTE = 2365;          // 分
        private const uint PRM_TIME_SECOND = 2366;          // 秒
        private const uint PRM_OPERATING_TIME = 2367;       // 総稼動時間

        /// <summary>
        /// Message numbers that CControls shows in its OK dialogs.
        /// </summary>
        private const ushort MSG_INVALID_INPUT = 2100;      // 入力値不正
        private const ushort MSG_CONFIRM_WRITE = 1017;      // 書込確認
        private const ushort MSG_WRITE_COMPLETE = 2016;     // 書込完了

        ///// <summary>
        ///// Constructor
        ///// </summary>
        public frmMainteXmtrHistory()
        {
            // Stays false if InitializeComponent or InitFormSetting throws, so the finally block
            // can tell a failed construction from a good one.
            bool blnInitialized = false;

            try
            {
                //
                // Required for Windows Form Designer support
                //
                InitializeComponent();
                InitFormSetting();
                blnInitialized = true;
            }
            finally
            {
                if (!blnInitialized)
                {
                    // The caller never receives a half-built form, so it is disposed here before
                    // the exception leaves the constructor.
                    base.Dispose(true);
                }
            }
        }

        ///// <summary>
        ///// Release resources
        ///// </summary>
        protected override void Dispose(bool disposing)
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows generated code
        ///// <summary>
        ///// Windows Form デザイナで作成されたコード
        ///// </summary>
        private void InitializeComponent()
        {
            this.lblOperatingTimeUnit = new System.Windows.Forms.Label();
            this.lblOperatingTime = new System.Windows.Forms.Label();
            this.lblOperatingTimeA = new System.Windows.Forms.Label();
            this.grbCalendar = new System.Windows.Forms.GroupBox();
            this.txtTimeSec = new System.Windows.Forms.TextBox();
            this.lblTimeMSA = new System.Windows.Forms.Label();
            this.txtTimeMin = new System.Windows.Forms.TextBox();
            this.lblTimeHMA = new System.Windows.Forms.Label();
            this.txtTimeHr = new System.Windows.Forms.TextBox();
            this.txtDateYY = new System.Windows.Forms.TextBox();
            this.lblDateMYA = new System.Windows.Forms.Label();
            this.txtDateMM = new System.Windows.Forms.TextBox();
            this.lblDateDMA = new System.Windows.Forms.Label();
            this.txtDateDD = new System.Windows.Forms.TextBox();
            this.lblTimeA = new System.Windows.Forms.Label();
            this.lblDateA = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grbCalendar.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblOperatingTimeUnit
            // 
            this.lblOperatingTimeUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblOperatingTimeUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblOperatingTimeUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblOperatingTimeUnit.Location = new System.Drawing.Point(296, 16);
            this.lblOperatingTimeUnit.Name = "lblOperatingTimeUnit";
            this.lblOperatingTimeUnit.Size = new System.Drawing.Size(128, 24);
            this.lblOperatingTimeUnit.TabIndex = 25;
            this.lblOperatingTimeUnit.Text = "h";
            this.lblOperatingTimeUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblOperatingTime
            // 
            this.lblOperatingTime.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblOperatingTime.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblOperatingTime.ForeColor = System.Drawing.Color.Black;
            this.lblOperatingTime.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblOperatingTime.Location = new System.Drawing.Point(168, 16);
            this.lblOperatingTime.Name = "lblOperatingTime";
            this.lblOperatingTime.Size = new System.Drawing.Size(120, 24);
            this.lblOperatingTime.TabIndex = 24;
            this.lblOperatingTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblOperatingTimeA
            // 
            this.lblOperatingTimeA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblOperatingTimeA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblOperatingTimeA.Location = new System.Drawing.Point(16, 16);
            this.lblOperatingTimeA.Name = "lblOperatingTimeA";
            this.lblOperatingTimeA.Size = new System.Drawing.Size(144, 24);
            this.lblOperatingTimeA.TabIndex = 23;
            this.lblOperatingTimeA.Text = "Total Runtime";
            this.lblOperatingTimeA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grbCalendar
            // 
            this.grbCalendar.Controls.Add(this.txtTimeSec);
            this.grbCalendar.Controls.Add(this.lblTimeMSA);
            this.grbCalendar.Controls.Add(this.txtTimeMin);
            this.grbCalendar.Controls.Add(this.lblTimeHMA);
            this.grbCalendar.Controls.Add(this.txtTimeHr);
            this.grbCalendar.Controls.Add(this.txtDateYY);
            this.grbCalendar.Controls.Add(this.lblDateMYA);
            this.grbCalendar.Controls.Add(this.txtDateMM);
            this.grbCalendar.Controls.Add(this.lblDateDMA);
            this.grbCalendar.Controls.Add(this.txtDateDD);
            this.grbCalendar.Controls.Add(this.lblTimeA);
            this.grbCalendar.Controls.Add(this.lblDateA);
            this.grbCalendar.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.grbCalendar.Location = new System.Drawing.Point(8, 48);
            this.grbCalendar.Name = "grbCalendar";
            this.grbCalendar.Size = new System.Drawing.Size(424, 88);
            this.grbCalendar.TabIndex = 0;
            this.grbCalendar.TabStop = false;
            this.grbCalendar.Text = "Device Time and Date";
            // 
            // txtTimeSec
            // 
            this.txtTimeSec.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.txtTimeSec.Location = new System.Drawing.Point(288, 58);
            this.txtTimeSec.MaxLength = 2;
            this.txtTimeSec.Name = "txtTimeSec";
            this.txtTimeSec.Size = new System.Drawing.Size(32, 19);
            this.txtTimeSec.TabIndex = 5;
            this.txtTimeSec.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtTimeSec.Enter += new System.EventHandler(this.SelectAllText);
            // 
            // lblTimeMSA
            // 
            this.lblTimeMSA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.lblTimeMSA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTimeMSA.Location = new System.Drawing.Point(264, 56);
            this.lblTimeMSA.Name = "lblTimeMSA";
            this.lblTimeMSA.Size = new System.Drawing.Size(16, 24);
            this.lblTimeMSA.TabIndex = 58;
            this.lblTimeMSA.Text = ":";
            this.lblTimeMSA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTimeMin
            // 
            this.txtTimeMin.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.txtTimeMin.Location = new System.Drawing.Point(224, 58);
            this.txtTimeMin.MaxLength = 2;
            this.txtTimeMin.Name = "txtTimeMin";
            this.txtTimeMin.Size = new System.Drawing.Size(32, 19);
            this.txtTimeMin.TabIndex = 4;
            this.txtTimeMin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtTimeMin.Enter += new System.EventHandler(this.SelectAllText);
            // 
            // lblTimeHMA
            // 
            this.lblTimeHMA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.lblTimeHMA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTimeHMA.Location = new System.Drawing.Point(200, 56);
            this.lblTimeHMA.Name = "lblTimeHMA";
            this.lblTimeHMA.Size = new System.Drawing.Size(16, 24);
            this.lblTimeHMA.TabIndex = 57;
            this.lblTimeHMA.Text = ":";
            this.lblTimeHMA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTimeHr
            // 
            this.txtTimeHr.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.txtTimeHr.Location = new System.Drawing.Point(160, 58);
            this.txtTimeHr.MaxLength = 2;
            this.txtTimeHr.Name = "txtTimeHr";
            this.txtTimeHr.Size = new System.Drawing.Size(32, 19);
            this.txtTimeHr.TabIndex = 3;
            this.txtTimeHr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtTimeHr.Enter += new System.EventHandler(this.SelectAllText);
            // 
            // txtDateYY
            // 
            this.txtDateYY.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.txtDateYY.Location = new System.Drawing.Point(160, 26);
            this.txtDateYY.MaxLength = 2;
            this.txtDateYY.Name = "txtDateYY";
            this.txtDateYY.Size = new System.Drawing.Size(32, 19);
            this.txtDateYY.TabIndex = 0;
            this.txtDateYY.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtDateYY.Enter += new System.EventHandler(this.SelectAllText);
            // 
            // lblDateMYA
            // 
            this.lblDateMYA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.lblDateMYA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDateMYA.Location = new System.Drawing.Point(264, 24);
            this.lblDateMYA.Name = "lblDateMYA";
            this.lblDateMYA.Size = new System.Drawing.Size(16, 24);
            this.lblDateMYA.TabIndex = 53;
            this.lblDateMYA.Text = "/";
            this.lblDateMYA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDateMM
            // 
            this.txtDateMM.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.txtDateMM.Location = new System.Drawing.Point(224, 26);
            this.txtDateMM.MaxLength = 2;
            this.txtDateMM.Name = "txtDateMM";
            this.txtDateMM.Size = new System.Drawing.Size(32, 19);
            this.txtDateMM.TabIndex = 1;
            this.txtDateMM.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtDateMM.Enter += new System.EventHandler(this.SelectAllText);
            // 
            // lblDateDMA
            // 
            this.lblDateDMA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.lblDateDMA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDateDMA.Location = new System.Drawing.Point(200, 24);
            this.lblDateDMA.Name = "lblDateDMA";
            this.lblDateDMA.Size = new System.Drawing.Size(16, 24);
            this.lblDateDMA.TabIndex = 52;
            this.lblDateDMA.Text = "/";
            this.lblDateDMA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDateDD
            // 
            this.txtDateDD.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.txtDateDD.Location = new System.Drawing.Point(288, 26);
            this.txtDateDD.MaxLength = 2;
            this.txtDateDD.Name = "txtDateDD";
            this.txtDateDD.Size = new System.Drawing.Size(32, 19);
            this.txtDateDD.TabIndex = 2;
            this.txtDateDD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtDateDD.Enter += new System.EventHandler(this.SelectAllText);
            // 
            // lblTimeA
            // 
            this.lblTimeA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.lblTimeA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTimeA.Location = new System.Drawing.Point(8, 56);
            this.lblTimeA.Name = "lblTimeA";
            this.lblTimeA.Size = new System.Drawing.Size(144, 24);
            this.lblTimeA.TabIndex = 4;
            this.lblTimeA.Text = "HH:MM:SS";
            this.lblTimeA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDateA
            // 
            this.lblDateA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.lblDateA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDateA.Location = new System.Drawing.Point(8, 24);
            this.lblDateA.Name = "lblDateA";
            this.lblDateA.Size = new System.Drawing.Size(144, 24);
            this.lblDateA.TabIndex = 2;
            this.lblDateA.Text = "MM/DD/YY";
            this.lblDateA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnOK
            // 
            this.btnOK.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnOK.Location = new System.Drawing.Point(280, 144);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(72, 24);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.SetWriteParam);
            // 
            // btnCancel
            // 
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCancel.Location = new System.Drawing.Point(360, 144);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 24);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Close";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.CloseForm);
            // 
            // frmMainteXmtrHistory
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 176);
            this.ControlBox = false;
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.grbCalendar);
            this.Controls.Add(this.lblOperatingTimeUnit);
            this.Controls.Add(this.lblOperatingTime);
            this.Controls.Add(this.lblOperatingTimeA);
            this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMainteXmtrHistory";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Device Time and Date";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
            this.grbCalendar.ResumeLayout(false);
            this.grbCalendar.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        #region Event Handler
        ///-------------------------------------------------------
        /// <summary>
        ///     自画面の情報を設定(共通部) </summary>
        /// <remarks>
        ///     InitializeComponent()メソッドでの後処理を行います。</remarks>
        ///-------------------------------------------------------
        private void InitFormSetting()
        {
            // Called once from the constructor, after InitializeComponent has created the controls
            // it changes.
            CControls objControls = null;

            objControls = new CControls();

            // プロパティ設定
            uintFormID = 83;              // 自画面AP番号

            // Only the caption changes with the locale. The boxes keep their positions, and what
            // each box means is mapped in SetWriteParam and ReceiveData.
            if (CDrareVex.gubytLocale == LOCALE_YMD)
            {
                lblDateA.Text = "YY/MM/DD";
            }
            else
            {
                lblDateA.Text = "MM/DD/YY";
            }
            //ﾌｫﾝﾄ設定
            objControls.SetFont(this);
        }

        ///-------------------------------------------------------
        /// <summary>
        ///     稼動日時設定 (ボタンイベント)</summary>
        /// <remarks>
        ///     稼動日時書き込みコマンド送信
        /// </remarks>
        ///-------------------------------------------------------
        private void SetWriteParam(object sender, EventArgs e)
        {
            string strOperatingDate, strOperatingTime;

            CControls objControls = null;

            strOperatingDate = null;
            strOperatingTime = null;

            objControls = new CControls();

            // Each flag is set when DateTime.Parse rejects the assembled date or time with a
            // FormatException.
            bool flgDate;
            bool flgTime;
            flgDate = false;
            flgTime = false;

            // 指定値無効入力チェック
            if (objControls.ExistsInvalidText(this))
            {
                // 送信失敗のお知らせ
                objControls.ShowMsgBoxConfirmOK(MSG_INVALID_INPUT, this.Text);
            }
            else
            {
                // A date of all zeros skips both the date check and the time check and goes
                // straight to the confirmation. The zero date and whatever time is typed are still
                // stored and written.
                if (txtDateYY.Text == "00" && txtDateMM.Text == "00" && txtDateDD.Text == "00")
                {
                }
                else
                {
                    if (CDrareVex.gubytLocale == LOCALE_YMD)
                    {
                        // In the year/month/day layout the boxes are already in order. For
                        // example, 24/03/15 and 08:30:00 give "2024/03/15" and "08:30:00".
                        strOperatingDate = "20" + txtDateYY.Text;
                        strOperatingDate = strOperatingDate + "/" + txtDateMM.Text;
                        strOperatingDate = strOperatingDate + "/" + txtDateDD.Text;
                        strOperatingTime = txtTimeHr.Text;
                        strOperatingTime = strOperatingTime + ":" + txtTimeMin.Text;
                        strOperatingTime = strOperatingTime + ":" + txtTimeSec.Text;
                    }
                    else
                    {
                        // In the month/day/year layout the right box holds the year, the left box
                        // the month and the middle box the day. Boxes showing 03/15/24 give
                        // "2024/03/15", the same year-first string as the other branch.
                        strOperatingDate = "20" + txtDateDD.Text;
                        strOperatingDate = strOperatingDate + "/" + txtDateYY.Text;
                        strOperatingDate = strOperatingDate + "/" + txtDateMM.Text;
                        strOperatingTime = txtTimeHr.Text;
                        strOperatingTime = strOperatingTime + ":" + txtTimeMin.Text;
                        strOperatingTime = strOperatingTime + ":" + txtTimeSec.Text;
                    }

                    // DateTime.Parse uses the current culture. The parsed value is thrown away;
                    // only success or a FormatException matters, and other exception types are not
                    // caught here.
                    try
                    {
                        DateTime theDate;
                        theDate = System.DateTime.Parse(strOperatingDate);
                    }
                    catch (System.FormatException)
                    {
                        flgDate = true;
                    }

                    try
                    {
                        DateTime theTime;
                        theTime = System.DateTime.Parse(strOperatingTime);
                    }
                    catch (System.FormatException)
                    {
                        flgTime = true;
                    }

                    // Either failure shows the invalid-input message and returns, with nothing
                    // stored and nothing sent.
                    if (flgDate || flgTime)
                    {
                        objControls.ShowMsgBoxConfirmOK(MSG_INVALID_INPUT, this.Text);
                        return;
                    }
                }

                //OKの問い合わせメッセージ
                if (objControls.ShowMsgBoxConfirmOK(MSG_CONFIRM_WRITE, this.Text))
                {
                    // The raw two-digit text is stored, using the same box-to-field mapping as the
                    // date strings above. The year stays two digits, without the "20" prefix that
                    // was added only for checking.
                    if (CDrareVex.gubytLocale == LOCALE_YMD)
                    {
                        CDrareVex.gobjParam[(ushort)(PRM_DATE_DAY)] = txtDateDD.Text;
                        CDrareVex.gobjParam[(ushort)(PRM_DATE_MONTH)] = txtDateMM.Text;
                        CDrareVex.gobjParam[(ushort)(PRM_DATE_YEAR)] = txtDateYY.Text;
                    }
                    else
                    {
                        CDrareVex.gobjParam[(ushort)(PRM_DATE_MONTH)] = txtDateYY.Text;
                        CDrareVex.gobjParam[(ushort)(PRM_DATE_DAY)] = txtDateMM.Text;
                        CDrareVex.gobjParam[(ushort)(PRM_DATE_YEAR)] = txtDateDD.Text;
                    }
                    CDrareVex.gobjParam[(ushort)(PRM_TIME_HOUR)] = txtTimeHr.Text;
                    CDrareVex.gobjParam[(ushort)(PRM_TIME_MINUTE)] = txtTimeMin.Text;
                    CDrareVex.gobjParam[(ushort)(PRM_TIME_SECOND)] = txtTimeSec.Text;
                    //画面内コントロールの使用不可
                    this.Cursor = Cursors.WaitCursor;
                    // The controls stay disabled until ReceiveData handles either the write reply
                    // or an error.
                    objControls.EnableControls(this, false);
                    //稼動日時書き込みコマンド送信
                    SetSendCommand(SORTNO_WRITE, SENDNUM_ONCE);
               }
            }
        }

        ///-------------------------------------------------------
        /// <summary>
        ///     通信コマンド送信</summary>
        /// <param name="ubyt1stSortNo">
        ///     受信時の処理振り分け指定</param>
        /// <param name="ubytSendNum">
        ///     コマンド送信回数</param>
        /// <remarks>
        ///     送信コマンド、送信文字列を作成し、送信要求を行います。
        /// </remarks>
        ///-------------------------------------------------------
        private void SetSendCommand(byte ubyt1stSortNo, byte ubytSendNum)
        {
            byte ubytLoopNum;
            byte ubytSortNo;
            byte ubytCmdKind = default(byte);
            int sortNo;

            CHart objHart = null;
            CHart.dgtSendToRecv dlgtSendToRecv = null;
            // Allocated below as eight bytes and passed to every SendCommand, but not filled in
            // this method.
            byte[] ubytSendData = null;

            //ﾃﾞﾘｹﾞｰﾄ設定
            objHart = new CHart();
            // ReceiveData is the callback that CHart is given for each reply.
            dlgtSendToRecv = new CHart.dgtSendToRecv(ReceiveData);
            //送信ﾊﾟﾗﾒｰﾀ
            ubytSendData = new byte[8];

            // The sort number starts at the value given and rises by one per send. With READ and
            // ubytSendNum 2, the loop would send CDE_236 tagged 1, then CDE_237 tagged 2. Every
            // caller in this form passes SENDNUM_ONCE.
            ubytSortNo = ubyt1stSortNo;
            for (ubytLoopNum = 0; ubytLoopNum < ubytSendNum; ubytLoopNum++)
            {
                sortNo = ubytSortNo;

                // A sort number with no case leaves ubytCmdKind at its earlier value, which is
                // zero on the first pass.
                switch (sortNo)
                {
                    case SORTNO_READ:

                        // 稼働日時読込
                        ubytCmdKind = (byte)CMDCDE.CDE_236;
                        break;

                    case SORTNO_WRITE:

                        // 稼働日時書込
                        ubytCmdKind = (byte)CMDCDE.CDE_237;
                        break;
                }

                //送信要求
                objHart.SendCommand(uintFormID, ubytCmdKind, ubytSendData, dlgtSendToRecv, ubytSortNo);
                ubytSortNo++;
            }
        }

        ///-------------------------------------------------------
        /// <summary>
        ///     通信コマンド受信</summary>
        /// <param name="ubytSortNo">
        ///     送信時の処理振り分け指定</param>
        /// <param name="ubytCmdNo">
        ///     受信コマンド番号</param>
        /// <param name="ubytResCode">
        ///     受信結果コード</param>
        /// <remarks>
        ///     ラベルに値を設定します。
        /// </remarks>
        ///-------------------------------------------------------
        private void ReceiveData(byte ubytSortNo, byte ubytCmdNo, byte ubytResCode)
        {
            CGeneral objGeneral;
            CControls objControls;
            CHart.dgtSendToRecv dlgtSendToRecv;
            CHart objHart = null;
            int sortNo;

            objControls = null;
            objGeneral = null;
            dlgtSendToRecv = null;

            objHart = new CHart();
            objControls = new CControls();
            objGeneral = new CGeneral();

            //Threadを使用している場合
            if (this.InvokeRequired)
            {
                // Replies can arrive off the UI thread. Invoke re-runs this method on the UI
                // thread and waits for it to finish, and this call then returns. A form that is
                // already gone raises ObjectDisposedException, which is ignored.
                try
                {
                    //ﾃﾞﾘｹﾞｰﾄ設定
                    dlgtSendToRecv = new CHart.dgtSendToRecv(ReceiveData);
                    this.Invoke(dlgtSendToRecv, ubytSortNo, ubytCmdNo, ubytResCode);
                }
                catch (System.ObjectDisposedException)
                {
                    //Invoke発行時点で既に実行中のアプリケーションが終了していた場合にThrowされるので継続処理とする。
                }
                return;
            }

            sortNo = ubytSortNo;
            // Sort numbers 1 and 2 are handled in this switch. Zero falls past it to the error
            // block below, and any other value does nothing.
            switch (sortNo)
            {
                // Copies the values from gobjParam into the runtime label and the boxes,
                // formatting each with the display format for its key.
                case SORTNO_READ:

                    // ハートビートの受信
                    lblOperatingTime.Text = String.Format(objGeneral.GetDispFormat(PRM_OPERATING_TIME), CDrareVex.gobjParam[(ushort)(PRM_OPERATING_TIME)]);
                    if (CDrareVex.gubytLocale == LOCALE_YMD)
                    {
                        txtDateDD.Text = String.Format(objGeneral.GetDispFormat(PRM_DATE_DAY), CDrareVex.gobjParam[(ushort)(PRM_DATE_DAY)]);
                        txtDateMM.Text = String.Format(objGeneral.GetDispFormat(PRM_DATE_MONTH), CDrareVex.gobjParam[(ushort)(PRM_DATE_MONTH)]);
                        txtDateYY.Text = String.Format(objGeneral.GetDispFormat(PRM_DATE_YEAR), CDrareVex.gobjParam[(ushort)(PRM_DATE_YEAR)]);
                    }
                    else
                    {
                        // Month/day/year layout: txtDateYY on the left shows the month, txtDateMM
                        // in the middle shows the day, and txtDateDD on the right shows the year.
                        txtDateDD.Text = String.Format(objGeneral.GetDispFormat(PRM_DATE_YEAR), CDrareVex.gobjParam[(ushort)(PRM_DATE_YEAR)]);
                        txtDateMM.Text = String.Format(objGeneral.GetDispFormat(PRM_DATE_DAY), CDrareVex.gobjParam[(ushort)(PRM_DATE_DAY)]);
                        txtDateYY.Text = String.Format(objGeneral.GetDispFormat(PRM_DATE_MONTH), CDrareVex.gobjParam[(ushort)(PRM_DATE_MONTH)]);
                    }

                    txtTimeHr.Text = String.Format(objGeneral.GetDispFormat(PRM_TIME_HOUR), CDrareVex.gobjParam[(ushort)(PRM_TIME_HOUR)]);
                    txtTimeMin.Text = String.Format(objGeneral.GetDispFormat(PRM_TIME_MINUTE), CDrareVex.gobjParam[(ushort)(PRM_TIME_MINUTE)]);
                    txtTimeSec.Text = String.Format(objGeneral.GetDispFormat(PRM_TIME_SECOND), CDrareVex.gobjParam[(ushort)(PRM_TIME_SECOND)]);

                    //画面呼出直後の初回受信
                    if (blnFirstDisp)
                    {
                        this.Cursor = Cursors.Default;
                        //自画面有効化
                        objControls.EnableControls(this, true);
                        //ｷｬﾝｾﾙﾎﾞﾀﾝにフォーカス
                        btnCancel.Focus();
                        blnFirstDisp = false;
                    }
                    // While Close or OK has focus and the form is visible, each read reply sends
                    // another read, so the display keeps refreshing. Once focus moves into a box
                    // the chain stops, which keeps typed digits from being overwritten. In this
                    // form only StartProcess starts a new chain.
                    if (btnCancel.Focused || btnOK.Focused)
                    {
                        if (this.Visible)
                        {
                            SetSendCommand(SORTNO_READ, SENDNUM_ONCE);
                        }
                    }
                    break;

                // The write reply refills the boxes from gobjParam but not the runtime label, and
                // it does not restart the read chain.
                case SORTNO_WRITE:

                    //受信データを画面に設定
                    if (CDrareVex.gubytLocale == LOCALE_YMD)
                    {
                        txtDateDD.Text = String.Format(objGeneral.GetDispFormat(PRM_DATE_DAY), CDrareVex.gobjParam[(ushort)(PRM_DATE_DAY)]);
                        txtDateMM.Text = String.Format(objGeneral.GetDispFormat(PRM_DATE_MONTH), CDrareVex.gobjParam[(ushort)(PRM_DATE_MONTH)]);
                        txtDateYY.Text = String.Format(objGeneral.GetDispFormat(PRM_DATE_YEAR), CDrareVex.gobjParam[(ushort)(PRM_DATE_YEAR)]);
                    }
                    else
                    {
                        txtDateDD.Text = String.Format(objGeneral.GetDispFormat(PRM_DATE_YEAR), CDrareVex.gobjParam[(ushort)(PRM_DATE_YEAR)]);
                        txtDateMM.Text = String.Format(objGeneral.GetDispFormat(PRM_DATE_DAY), CDrareVex.gobjParam[(ushort)(PRM_DATE_DAY)]);
                        txtDateYY.Text = String.Format(objGeneral.GetDispFormat(PRM_DATE_MONTH), CDrareVex.gobjParam[(ushort)(PRM_DATE_MONTH)]);
                    }

                    txtTimeHr.Text = String.Format(objGeneral.GetDispFormat(PRM_TIME_HOUR), CDrareVex.gobjParam[(ushort)(PRM_TIME_HOUR)]);
                    txtTimeMin.Text = String.Format(objGeneral.GetDispFormat(PRM_TIME_MINUTE), CDrareVex.gobjParam[(ushort)(PRM_TIME_MINUTE)]);
                    txtTimeSec.Text = String.Format(objGeneral.GetDispFormat(PRM_TIME_SECOND), CDrareVex.gobjParam[(ushort)(PRM_TIME_SECOND)]);

                    this.Cursor = Cursors.Default;
                    //自画面有効化
                    objControls.EnableControls(this, true);
                    //OKﾎﾞﾀﾝにフォーカス
                    btnOK.Focus();
                    //通信成功のお知らせ
                    objControls.ShowMsgBoxConfirmOK(MSG_WRITE_COMPLETE, this.Text);
                    break;
            }

            // Sort number 0 marks a failed exchange. This form's queued commands are dropped, the
            // form is unlocked, and a message is built from the command number and result code.
            if (sortNo == SORTNO_ERROR)
            {
                //初回コマンド終了
                objHart.RemoveCmdQue(uintFormID);
                this.Cursor = Cursors.Default;
                //自画面有効化
                objControls.EnableControls(this, true);
                //ｷｬﾝｾﾙﾎﾞﾀﾝにフォーカス
                btnCancel.Focus();
                //受信結果ｺｰﾄﾞのメッセージ
                objControls.ShowMsgBoxResCode(ubytCmdNo, ubytResCode, this.Text);
            }
        }

        ///<summary>
        ///フォームのキー押下
        ///</summary>
        private void FormKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // KeyPreview is on, so Escape reaches here even while a text box has focus. It closes
            // the form the same way the Close button does.
            if (e.KeyCode == Keys.Escape)
            {
                CloseForm(sender, e);
            }
        }

        ///-------------------------------------------------------
        /// <summary>
        ///テキストをすべて選択する</summary>
        /// <param name="sender">
        /// オブジェクト</param>
        /// <param name="e">
        /// イベントパラメータ</param>
        /// <remarks>
        ///テキストをすべて選択します
        /// </remarks>
        ///-------------------------------------------------------
        private void SelectAllText(Object sender, System.EventArgs e)
        {
            // Runs when a box is entered, so typing into a two-character box replaces the old
            // digits instead of being blocked by MaxLength.
            TextBox txtTextBox = null;
            txtTextBox = (TextBox)sender;
            txtTextBox.SelectAll();
        }

        ///<summary>
        ///指定された入力文字の規制
        ///</summary>
        private void LimitKeyInput(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // The key is upper-cased before CControls.IsInvalidKey sees it. A true result sets
            // Handled, and the character is dropped.
            CControls objControls = null;
            objControls = new CControls();

            //入力文字を大文字に変換
            e.KeyChar = System.Char.ToUpper(e.KeyChar);
            e.Handled = objControls.IsInvalidKey((TextBox)sender, e);
        }
        #endregion

        #region Public Method
        ///-------------------------------------------------------
        /// <summary>
        ///     画面呼出処理</summary>
        /// <remarks>
        ///     画面呼出時の処理を行います。
        /// </remarks>
        ///-------------------------------------------------------
        public void StartProcess()
        {
            CControls objControls = null;
            objControls = new CControls();

            // CloseForm only hides the form, so StartProcess can run again on the same instance,
            // and it resets the first-reply flag and all fields below.
            this.Visible = true;

            //各画面メニューバー制御
            CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID, false);
            //1回目の上書きを防ぐ
            blnFirstDisp = true;
            //初期化
            lblOperatingTime.Text = "";
            // The boxes are cleared so that values from an earlier showing are not seen before the
            // first read reply fills them.
            txtDateDD.Text = "";
            txtDateMM.Text = "";
            txtDateYY.Text = "";
            txtTimeHr.Text = "";
            txtTimeMin.Text = "";
            txtTimeSec.Text = "";

            //マウスカーソルを砂時計に
            this.Cursor = Cursors.WaitCursor;
            //画面内コントロールの使用不可
            objControls.EnableControls(this, false);
            //端末から最新のﾃﾞｰﾀを取得する
            SetSendCommand(SORTNO_READ, SENDNUM_ONCE);
        }
        #endregion

        #region Public Event Handler
        ///-------------------------------------------------------
        /// <summary>
        ///     画面を閉じる処理</summary>
        /// <remarks>
        ///     画面を閉じる時の処理を行います。
        /// </remarks>
        ///-------------------------------------------------------
        public void CloseForm(Object sender, System.EventArgs e)
        {
            CHart objHart = null;
            objHart = new CHart();

            // Hiding the form also ends the read chain, because ReceiveData only sends again while
            // the form is visible. RemoveCmdQue then drops any commands still queued for this
            // form.
            this.Visible = false;
            //各画面メニューバー制御
            CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID, true);
            //初回コマンド終了
            objHart.RemoveCmdQue(uintFormID);
        }
        #endregion
    }
}
