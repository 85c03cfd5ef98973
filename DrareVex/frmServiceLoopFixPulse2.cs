/*
 * Runs a dialog that overrides the second pulse output. The user picks 10 kHz or a typed frequency
 * and a target pulse count, sees the derived duration and expected output, and then starts or
 * stops the override through CHart.SendCommand. The input handlers share uintOutputCycle, computed
 * as target / (frequency × 0.01024) and rounded, and SetWriteStart writes it to the shared
 * gobjParam table along with the frequency. Start and Stop both send command 1; its reply reaches
 * ReceiveData, which sends the status read as command 2, and the status reply sets the buttons and
 * status text. blnFirst and blnFixStop tell ReceiveData whether that reply follows a Start or a
 * Stop, and StartProcess resets and shows the form while CloseForm only hides it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace DrareVex
{
	public class frmServiceLoopFixPulse2 : System.Windows.Forms.Form
	{

		/// <summary>
		/// Number of 0.01024 s output cycles for the target, set by the input handlers and zeroed
		/// when the target or frequency is 0. For example, 1000 pulses at 10 kHz gives 1000 / 102.4
		/// = 9.77, which rounds to 10.
		/// </summary>
		private uint uintOutputCycle;
		/// <summary>
		/// Form ID 56, set in InitFormSetting, passed with each command sent, used to clear the
		/// queue entry in ReceiveData and used to lock and unlock the menu bar.
		/// </summary>
		private ushort uintFormID;
		/// <summary>
		/// Set by SetWriteStop and CloseForm before a stop command, so that the status reply in
		/// ReceiveData unlocks the inputs instead of locking them; cleared once that reply is
		/// handled.
		/// </summary>
		private bool blnFixStop;
		/// <summary>
		/// True from StartProcess or SetWriteStart until the first status reply is handled; while
		/// it is set, the status label is always rewritten and the cursor is restored.
		/// </summary>
		private bool blnFirst;
		/// <summary>
		/// Last seen value of bit 0x8 of MtrXmtrStatus06, either 0 or 8, compared so the status
		/// label is rewritten only when that bit changes.
		/// </summary>
		private byte bytXmtrStatus06;


#region " Windows フォーム デザイナによって生成されたコード "

		public frmServiceLoopFixPulse2() : base()
		{
			{
				// InitializeComponent has to run first, because InitFormSetting writes into
				// lblCommentA and sets fonts on the controls it creates.
				this.InitializeComponent();
				InitFormSetting();  //ユーザ設定 Setup
			}
		}

			/// <summary>
			/// Disposes the designer component container if one exists; only Dispose(true) calls
			/// this.
			/// </summary>
			private void mb() {if (components != null)
				{
					System.IDisposable tmpLocalVar1 = components;
				if (tmpLocalVar1 != null)
				{
					tmpLocalVar1.Dispose();
				}
				}}

		#region " Windows フォーム デザイナで必要です。 "
		private System.Windows.Forms.Label lblFVOutputDurationUnit;
		private System.Windows.Forms.Label lblFVExpectedOutput;
		private System.Windows.Forms.Label lblFVExpectedOutputA;
		private System.Windows.Forms.Label lblFVOutputDurationA;
		private System.Windows.Forms.Label lblFVLevelUnit;
		private System.Windows.Forms.TextBox txtFVLevel;
		private System.Windows.Forms.RadioButton rdb10kHz;
		private System.Windows.Forms.RadioButton rdbOther;
		private System.Windows.Forms.Label lblStatus;
		private System.Windows.Forms.Button btnStart;
		private System.Windows.Forms.Button btnStop;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Label lblCommentA;
		private System.Windows.Forms.TextBox txtFVSetTotalPulse;
		private System.Windows.Forms.Label lblFVSetTotalPulseA;
		private System.Windows.Forms.Label lblFVOutputDuration;
		private System.Windows.Forms.Label lblFrequencyA;
		private System.Windows.Forms.Label lblFVExpectedOutputUnit;
		private System.Windows.Forms.Label lblFVSetTotalPulseUnit;
		//メモ: 以下のプロシージャは Windows フォーム デザイナで必要です。
		//Windows フォーム デザイナを使って変更できます。
		//コード エディタを使わないでください。
        private System.ComponentModel.Container components = null;

		/// <summary>
		/// Start is the AcceptButton, so Enter starts the override. KeyPreview routes Escape to
		/// FormKeyDown, and with ControlBox off, Close and Escape are the only ways out. Both text
		/// boxes run a recalculation handler on every TextChanged.
		/// </summary>
		private void InitializeComponent()
		{
            this.lblFVOutputDurationUnit = new System.Windows.Forms.Label();
            this.lblFVExpectedOutput = new System.Windows.Forms.Label();
            this.lblFVExpectedOutputA = new System.Windows.Forms.Label();
            this.lblFVOutputDurationA = new System.Windows.Forms.Label();
            this.lblFVLevelUnit = new System.Windows.Forms.Label();
            this.txtFVLevel = new System.Windows.Forms.TextBox();
            this.rdb10kHz = new System.Windows.Forms.RadioButton();
            this.rdbOther = new System.Windows.Forms.RadioButton();
            this.lblStatus = new System.Windows.Forms.Label();
            this.btnStart = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblCommentA = new System.Windows.Forms.Label();
            this.txtFVSetTotalPulse = new System.Windows.Forms.TextBox();
            this.lblFVSetTotalPulseA = new System.Windows.Forms.Label();
            this.lblFVOutputDuration = new System.Windows.Forms.Label();
            this.lblFrequencyA = new System.Windows.Forms.Label();
            this.lblFVExpectedOutputUnit = new System.Windows.Forms.Label();
            this.lblFVSetTotalPulseUnit = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblFVOutputDurationUnit
            // 
            this.lblFVOutputDurationUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblFVOutputDurationUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblFVOutputDurationUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblFVOutputDurationUnit.Location = new System.Drawing.Point(304, 312);
            this.lblFVOutputDurationUnit.Name = "lblFVOutputDurationUnit";
            this.lblFVOutputDurationUnit.Size = new System.Drawing.Size(128, 24);
            this.lblFVOutputDurationUnit.TabIndex = 93;
            this.lblFVOutputDurationUnit.Text = "sec";
            this.lblFVOutputDurationUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFVExpectedOutput
            // 
            this.lblFVExpectedOutput.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFVExpectedOutput.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblFVExpectedOutput.ForeColor = System.Drawing.Color.Black;
            this.lblFVExpectedOutput.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblFVExpectedOutput.Location = new System.Drawing.Point(176, 280);
            this.lblFVExpectedOutput.Name = "lblFVExpectedOutput";
            this.lblFVExpectedOutput.Size = new System.Drawing.Size(120, 24);
            this.lblFVExpectedOutput.TabIndex = 91;
            this.lblFVExpectedOutput.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFVExpectedOutputA
            // 
            this.lblFVExpectedOutputA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblFVExpectedOutputA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblFVExpectedOutputA.Location = new System.Drawing.Point(16, 280);
            this.lblFVExpectedOutputA.Name = "lblFVExpectedOutputA";
            this.lblFVExpectedOutputA.Size = new System.Drawing.Size(152, 24);
            this.lblFVExpectedOutputA.TabIndex = 90;
            this.lblFVExpectedOutputA.Text = "Expected Output";
            this.lblFVExpectedOutputA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFVOutputDurationA
            // 
            this.lblFVOutputDurationA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblFVOutputDurationA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblFVOutputDurationA.Location = new System.Drawing.Point(16, 312);
            this.lblFVOutputDurationA.Name = "lblFVOutputDurationA";
            this.lblFVOutputDurationA.Size = new System.Drawing.Size(144, 24);
            this.lblFVOutputDurationA.TabIndex = 89;
            this.lblFVOutputDurationA.Text = "Output Duration";
            this.lblFVOutputDurationA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFVLevelUnit
            // 
            this.lblFVLevelUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblFVLevelUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblFVLevelUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblFVLevelUnit.Location = new System.Drawing.Point(304, 216);
            this.lblFVLevelUnit.Name = "lblFVLevelUnit";
            this.lblFVLevelUnit.Size = new System.Drawing.Size(128, 24);
            this.lblFVLevelUnit.TabIndex = 88;
            this.lblFVLevelUnit.Text = "Hz";
            this.lblFVLevelUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtFVLevel
            // 
            this.txtFVLevel.Location = new System.Drawing.Point(176, 218);
            this.txtFVLevel.MaxLength = 16;
            this.txtFVLevel.Name = "txtFVLevel";
            this.txtFVLevel.ShortcutsEnabled = false;
            this.txtFVLevel.Size = new System.Drawing.Size(120, 19);
            this.txtFVLevel.TabIndex = 2;
            this.txtFVLevel.TextChanged += new System.EventHandler(this.FrequencyInput);
            this.txtFVLevel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtFVLevel.Enter += new System.EventHandler(this.SelectAllText);
            // 
            // rdb10kHz
            // 
            this.rdb10kHz.Location = new System.Drawing.Point(16, 184);
            this.rdb10kHz.Name = "rdb10kHz";
            this.rdb10kHz.Size = new System.Drawing.Size(144, 24);
            this.rdb10kHz.TabIndex = 0;
            this.rdb10kHz.TabStop = true;
            this.rdb10kHz.Text = " 10 kHz";
            this.rdb10kHz.UseVisualStyleBackColor = true;
            this.rdb10kHz.Click += new System.EventHandler(this.rdb_Click);
            // 
            // rdbOther
            // 
            this.rdbOther.Location = new System.Drawing.Point(16, 216);
            this.rdbOther.Name = "rdbOther";
            this.rdbOther.Size = new System.Drawing.Size(144, 24);
            this.rdbOther.TabIndex = 1;
            this.rdbOther.TabStop = true;
            this.rdbOther.Text = " Other";
            this.rdbOther.UseVisualStyleBackColor = true;
            this.rdbOther.Click += new System.EventHandler(this.rdb_Click);
            // 
            // lblStatus
            // 
            this.lblStatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblStatus.ForeColor = System.Drawing.Color.Black;
            this.lblStatus.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblStatus.Location = new System.Drawing.Point(0, 392);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(520, 48);
            this.lblStatus.TabIndex = 87;
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnStart
            // 
            this.btnStart.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStart.Location = new System.Drawing.Point(280, 352);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(72, 24);
            this.btnStart.TabIndex = 4;
            this.btnStart.Text = "Start";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.SetWriteStart);
            // 
            // btnStop
            // 
            this.btnStop.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStop.Location = new System.Drawing.Point(360, 352);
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
            this.btnCancel.Location = new System.Drawing.Point(440, 352);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 24);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Close";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.CloseForm);
            // 
            // lblCommentA
            // 
            this.lblCommentA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblCommentA.Location = new System.Drawing.Point(12, 16);
            this.lblCommentA.Name = "lblCommentA";
            this.lblCommentA.Size = new System.Drawing.Size(500, 128);
            this.lblCommentA.TabIndex = 94;
            this.lblCommentA.Text = "<WARNING> Closing this window will stop override function.  Pulse Output 2 will r" +
                "evert to live value. Set the Frequency and Target to calculate Expected Output a" +
                "nd Output Duration.";
            // 
            // txtFVSetTotalPulse
            // 
            this.txtFVSetTotalPulse.Location = new System.Drawing.Point(176, 250);
            this.txtFVSetTotalPulse.MaxLength = 8;
            this.txtFVSetTotalPulse.Name = "txtFVSetTotalPulse";
            this.txtFVSetTotalPulse.ShortcutsEnabled = false;
            this.txtFVSetTotalPulse.Size = new System.Drawing.Size(120, 19);
            this.txtFVSetTotalPulse.TabIndex = 3;
            this.txtFVSetTotalPulse.TextChanged += new System.EventHandler(this.TotalPulseInput);
            this.txtFVSetTotalPulse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtFVSetTotalPulse.Enter += new System.EventHandler(this.SelectAllText);
            // 
            // lblFVSetTotalPulseA
            // 
            this.lblFVSetTotalPulseA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblFVSetTotalPulseA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblFVSetTotalPulseA.Location = new System.Drawing.Point(16, 248);
            this.lblFVSetTotalPulseA.Name = "lblFVSetTotalPulseA";
            this.lblFVSetTotalPulseA.Size = new System.Drawing.Size(144, 24);
            this.lblFVSetTotalPulseA.TabIndex = 97;
            this.lblFVSetTotalPulseA.Text = "Target";
            this.lblFVSetTotalPulseA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFVOutputDuration
            // 
            this.lblFVOutputDuration.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFVOutputDuration.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblFVOutputDuration.ForeColor = System.Drawing.Color.Black;
            this.lblFVOutputDuration.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblFVOutputDuration.Location = new System.Drawing.Point(176, 312);
            this.lblFVOutputDuration.Name = "lblFVOutputDuration";
            this.lblFVOutputDuration.Size = new System.Drawing.Size(120, 24);
            this.lblFVOutputDuration.TabIndex = 98;
            this.lblFVOutputDuration.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFrequencyA
            // 
            this.lblFrequencyA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblFrequencyA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblFrequencyA.Location = new System.Drawing.Point(16, 152);
            this.lblFrequencyA.Name = "lblFrequencyA";
            this.lblFrequencyA.Size = new System.Drawing.Size(144, 24);
            this.lblFrequencyA.TabIndex = 103;
            this.lblFrequencyA.Text = "Frequency";
            this.lblFrequencyA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFVExpectedOutputUnit
            // 
            this.lblFVExpectedOutputUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblFVExpectedOutputUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblFVExpectedOutputUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblFVExpectedOutputUnit.Location = new System.Drawing.Point(304, 280);
            this.lblFVExpectedOutputUnit.Name = "lblFVExpectedOutputUnit";
            this.lblFVExpectedOutputUnit.Size = new System.Drawing.Size(128, 24);
            this.lblFVExpectedOutputUnit.TabIndex = 106;
            this.lblFVExpectedOutputUnit.Text = "pulses";
            this.lblFVExpectedOutputUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFVSetTotalPulseUnit
            // 
            this.lblFVSetTotalPulseUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblFVSetTotalPulseUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblFVSetTotalPulseUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblFVSetTotalPulseUnit.Location = new System.Drawing.Point(304, 248);
            this.lblFVSetTotalPulseUnit.Name = "lblFVSetTotalPulseUnit";
            this.lblFVSetTotalPulseUnit.Size = new System.Drawing.Size(128, 24);
            this.lblFVSetTotalPulseUnit.TabIndex = 105;
            this.lblFVSetTotalPulseUnit.Text = "pulses";
            this.lblFVSetTotalPulseUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmServiceLoopFixPulse2
            // 
            this.AcceptButton = this.btnStart;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 440);
            this.ControlBox = false;
            this.Controls.Add(this.lblFVExpectedOutputUnit);
            this.Controls.Add(this.lblFVSetTotalPulseUnit);
            this.Controls.Add(this.lblFrequencyA);
            this.Controls.Add(this.lblFVOutputDuration);
            this.Controls.Add(this.txtFVSetTotalPulse);
            this.Controls.Add(this.lblFVSetTotalPulseA);
            this.Controls.Add(this.lblCommentA);
            this.Controls.Add(this.lblFVOutputDurationUnit);
            this.Controls.Add(this.lblFVExpectedOutput);
            this.Controls.Add(this.lblFVExpectedOutputA);
            this.Controls.Add(this.lblFVOutputDurationA);
            this.Controls.Add(this.lblFVLevelUnit);
            this.Controls.Add(this.txtFVLevel);
            this.Controls.Add(this.rdb10kHz);
            this.Controls.Add(this.rdbOther);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.btnStop);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmServiceLoopFixPulse2";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Override: Pulse Output 2";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

#region " Controller Codes for USER setting " 

        /// <summary>
        /// Sets the form ID, writes the warning text by locale (0 gives Japanese, any other value
        /// English) and applies fonts through CControls.SetFont.
        /// </summary>
        private void InitFormSetting()
        {
            CControls objCom = null;
            objCom = new CControls();

            // 外部疑似パルス出力設定PGのフォームID
            this.uintFormID = 56;

            // PrintComment
            if (CDrareVex.gubytLocale == 0)
            {
                lblCommentA.Text = "<警告>" + "\r\n" +
                    "画面を閉じると、模擬出力は停止します。" + "\r\n" +
                    "\r\n" +
                    "予想される出力と出力持続時間を計算するために、周波数と目標を設定します。";
            }
            else
            {
                lblCommentA.Text = "<WARNING>" + "\r\n" +
                    "Closing this window will stop override function." + "\r\n" +
                    "Pulse Output 2 will revert to live value." + "\r\n" +
                    "\r\n" +
                    "Set the Frequency and Target to calculate Expected Output and Output Duration.";
            }

            // Form設定
            objCom.SetFont(this);

            // フォーム上のコンポーネント設定
            this.txtFVSetTotalPulse.Tag = "INTEGER";
        }

        #endregion


        /// <summary>
        /// Handles both radio buttons: 10 kHz disables the frequency box and uses 10000 Hz, while
        /// Other enables the box and parses its text. While a needed box is empty nothing is
        /// recalculated, so the previous results stay shown.
        /// </summary>
        private void rdb_Click(System.Object sender, System.EventArgs e)
        {
            //ラジオボタン選択時、計算式にて出力持続時間と予想される出力を算出する
            float fltDurationA = 0;
            CGeneral objGen = null;
            objGen = new CGeneral();

            fltDurationA = 0;
            if (rdb10kHz.Checked) {
                this.txtFVLevel.Enabled = false;
                if (txtFVSetTotalPulse.Text == "") {
                    return;
                }
                // Convert.ToInt32 throws on text that is not an integer; a target of 0 or less
                // resets the results instead of computing them.
                if (System.Convert.ToInt32(txtFVSetTotalPulse.Text) > 0) {

                    // 演算処理
                    // 出力サイクル = 設定P回数/(10KHz * 0.0102400)
                    // 出力持続時間 = 出力サイクル * 0.0102400
                    // 予想される出力 = 出力サイクル * 10KHz * 0.0102400
                    float fltTenthOfFreqA = 0;
                    fltTenthOfFreqA = 10000;
                    // The cycle count is the target divided by the pulses per cycle, frequency ×
                    // 0.01024, and Convert.ToUInt32 rounds to the nearest integer. For example,
                    // 1000 pulses at 10 kHz gives 9.7656, which becomes 10 cycles.
                    this.uintOutputCycle = System.Convert.ToUInt32(Convert.ToSingle(txtFVSetTotalPulse.Text) / (fltTenthOfFreqA * (float)(0.01024)));
                    // Duration is the rounded cycle count times 0.01024 s, so 10 cycles show as
                    // 0.10.
                    lblFVOutputDuration.Text = string.Format("{0:f2}", (float)((double)uintOutputCycle * 0.01024));
                    //予想される出力はスケール値の中心 -0.5
                    fltDurationA = uintOutputCycle * fltTenthOfFreqA * (float)(0.01024);
                    // Expected output is cycles × frequency × 0.01024, reduced by 0.5 when it is
                    // at least 0.5. For example, 10 cycles at 10 kHz give 1024, which is 1023.5
                    // before display format 2002 is applied.
                    if (fltDurationA >= 0.5)
                    {
                        fltDurationA = fltDurationA - 0.5F;
                    }
                    lblFVExpectedOutput.Text = string.Format(objGen.GetDispFormat(2002), fltDurationA);
                } else {
                    // 出力持続時間　および　予想される出力を初期化
                    uintOutputCycle = 0;
                    lblFVOutputDuration.Text = "0.00";
                    lblFVExpectedOutput.Text = "0";
                }
            } else {
                this.txtFVLevel.Enabled = true;
                if (txtFVLevel.Text == "" || txtFVSetTotalPulse.Text == "")
                {
                    return;
                }
                if (System.Convert.ToInt32(txtFVSetTotalPulse.Text) > 0)
                {

                    // 演算処理
                    // 出力サイクル = 設定P回数/(Level * 0.0102400)
                    // 出力持続時間 = 出力サイクル * 0.0102400
                    // 予想される出力 = 出力サイクル * Level * 0.0102400
                    float fltTenthOfFreqA = 0;
                    // An unparsable frequency leaves the results unchanged, and a frequency of 0
                    // is caught just below so there is no division by zero.
                    if (!float.TryParse(txtFVLevel.Text, out fltTenthOfFreqA)) { return; }
                    //0Hzの時は0除算をさけるために処理をスキップする。
                    if (fltTenthOfFreqA == 0)
                    {
                        // 出力持続時間　および　予想される出力を初期化
                        uintOutputCycle = 0;
                        lblFVOutputDuration.Text = "0.00";
                        lblFVExpectedOutput.Text = "0";
                    }
                    else
                    {
                        this.uintOutputCycle = System.Convert.ToUInt32(Convert.ToSingle(txtFVSetTotalPulse.Text) / (fltTenthOfFreqA * (float)(0.01024)));
                        lblFVOutputDuration.Text = string.Format("{0:f2}", (float)((double)uintOutputCycle * 0.01024));
                        //予想される出力はスケール値の中心 -0.5
                        fltDurationA = uintOutputCycle * fltTenthOfFreqA * (float)(0.01024);
                        if (fltDurationA >= 0.5)
                        {
                            fltDurationA = (float)(fltDurationA - 0.5);
                        }
                        lblFVExpectedOutput.Text = string.Format(objGen.GetDispFormat(2002), fltDurationA);
                    }
                }
                else
                {
                    // 出力持続時間　および　予想される出力を初期化
                    uintOutputCycle = 0;
                    lblFVOutputDuration.Text = "0.00";
                    lblFVExpectedOutput.Text = "0";
                }
            }

        }

        /// <summary>
        /// TextChanged handler for the frequency box. It always uses the typed frequency, whatever
        /// the radio choice, and it also fires when code sets that text, as StartProcess and
        /// SetWriteStart do.
        /// </summary>
        private void FrequencyInput(System.Object sender, System.EventArgs e)
        {
            //「Targetの欄」と「Level欄」にデータ入力で、計算式にて出力持続時間と予想される出力を算出する
            float fltDurationA = 0;
            CGeneral objGen = null;
            objGen = new CGeneral();

            fltDurationA = 0;
            if (this.txtFVLevel.Text == "" || this.txtFVSetTotalPulse.Text == "")
            {
                return;
            }
            if (System.Convert.ToInt32(this.txtFVSetTotalPulse.Text) > 0)
            {
                // 演算処理
                // 出力サイクル = 設定P回数/(Level * 0.0102400)
                // 出力持続時間 = 出力サイクル * 0.0102400
                // 予想される出力 = 出力サイクル * Level * 0.0102400
                float fltTenthOfFreqA = 0;
                if (!float.TryParse(txtFVLevel.Text, out fltTenthOfFreqA)) { return; }
                //0Hzの時は0除算をさけるために処理をスキップする。
                if (fltTenthOfFreqA == 0)
                {
                    // 出力持続時間　および　予想される出力を初期化
                    uintOutputCycle = 0;
                    lblFVOutputDuration.Text = "0.00";
                    lblFVExpectedOutput.Text = "0";
                }
                else
                {
                    // This is the same cycle formula used in rdb_Click and TotalPulseInput, so any
                    // edit to it must be made in all three.
                    this.uintOutputCycle = System.Convert.ToUInt32(Convert.ToSingle(txtFVSetTotalPulse.Text) / (fltTenthOfFreqA * (float)(0.01024)));
                    lblFVOutputDuration.Text = string.Format("{0:f2}", (float)((double)uintOutputCycle * 0.01024));
                    //予想される出力はスケール値の中心 -0.5
                    fltDurationA = uintOutputCycle * fltTenthOfFreqA * (float)(0.01024);
                    if (fltDurationA >= 0.5)
                    {
                        fltDurationA = (float)(fltDurationA - 0.5);
                    }
                    lblFVExpectedOutput.Text = string.Format(objGen.GetDispFormat(2002), fltDurationA);
                }
            }
            else
            {
                // 出力持続時間　および　予想される出力を初期化
                uintOutputCycle = 0;
                lblFVOutputDuration.Text = "0.00";
                lblFVExpectedOutput.Text = "0";
            }
        }

        /// <summary>
        /// TextChanged handler for the target box. It takes 10000 Hz or the typed frequency
        /// according to the radio buttons, and it waits for a frequency only when Other is checked.
        /// </summary>
        private void TotalPulseInput(System.Object sender, System.EventArgs e)
        {
            //「Frequencyの欄」と「Target欄」にデータ入力で、計算式にて出力持続時間と予想される出力を算出する
            float fltDurationA = 0;
            CGeneral objGen = null;
            objGen = new CGeneral();

            fltDurationA = 0;
            if (txtFVSetTotalPulse.Text == "" || (rdbOther.Checked == true && txtFVLevel.Text == ""))
            {
                return;
            }
            // A target of 0, including the "0" written by StartProcess or SetWriteStart, zeroes
            // uintOutputCycle and both results.
            if (System.Convert.ToInt32(txtFVSetTotalPulse.Text) > 0)
            {
                // 演算処理
                // 出力サイクル = 設定P回数/(Level * 0.0102400)
                // 出力持続時間 = 出力サイクル * 0.0102400
                // 予想される出力 = 出力サイクル * Level * 0.0102400
                float fltTenthOfFreqA = 0;
                if (rdb10kHz.Checked)
                {
                    fltTenthOfFreqA = 10000;
                }
                else
                {
                    //txtFVLevel.Textが数値に変換できない場合は算出しない
                    if (!float.TryParse(txtFVLevel.Text, out fltTenthOfFreqA)) { return; }
                }
                //0Hzの時は0除算をさけるために処理をスキップする。
                if (fltTenthOfFreqA == 0)
                {
                    // 出力持続時間　および　予想される出力を初期化
                    uintOutputCycle = 0;
                    lblFVOutputDuration.Text = "0.00";
                    lblFVExpectedOutput.Text = "0";
                }
                else
                {
                    this.uintOutputCycle = System.Convert.ToUInt32(Convert.ToSingle(this.txtFVSetTotalPulse.Text) / (fltTenthOfFreqA * (float)(0.01024)));
                    lblFVOutputDuration.Text = string.Format("{0:f2}", ((float)((double)uintOutputCycle * 0.01024)));
                    //予想される出力はスケール値の中心 -0.5
                    fltDurationA = uintOutputCycle * fltTenthOfFreqA * (float)(0.01024);
                    if (fltDurationA >= 0.5)
                    {
                        fltDurationA = (fltDurationA - 0.5F);
                    }
                    lblFVExpectedOutput.Text = string.Format(objGen.GetDispFormat(2002), fltDurationA);
                }
            }
            else
            {
                // 出力持続時間　および　予想される出力を初期化
                uintOutputCycle = 0;
                lblFVOutputDuration.Text = "0.00";
                lblFVExpectedOutput.Text = "0";
            }
        }

        /// <summary>
        /// Checks the frequency when Other is checked, fills an empty target with 0 and asks for
        /// confirmation. It then stores the frequency and cycle count in gobjParam, locks the form
        /// and sends command 1. If confirmation is declined, nothing is stored or sent.
        /// </summary>
        private void SetWriteStart(object sender, EventArgs e)
        {

            float fltDurationA = 0;
            CControls objCom = null;
            CGeneral objGen = null;
            objCom = new CControls();
            objGen = new CGeneral();

            fltDurationA = 0;

            // Levelの入力チェック
            if (rdbOther.Checked == true && objCom.ExistsInvalidText(txtFVLevel))
            {
                objCom.ShowMsgBoxConfirmOK(2100, this.Text);
                return;
            }

            //Totalpulseの入力が空の場合強制的に"0"を入れる
            if (this.txtFVSetTotalPulse.Text == "")
            {
                // Setting this text fires TotalPulseInput, which zeroes uintOutputCycle, so an
                // empty target starts with 0 cycles.
                this.txtFVSetTotalPulse.Text = "0";
                lblFVOutputDuration.Text = "0.00";
                lblFVExpectedOutput.Text = "0";
            }

            // 書込み確認メッセージを表示
            if (objCom.ShowMsgBoxConfirmOK(1014, this.Text) == true)
            {
                if (rdb10kHz.Checked)
                {
                    CDrareVex.gobjParam[e_Meter.OVR_MtrOutpFreq2] = 10000;
                }
                if (rdbOther.Checked)
                {
                    CDrareVex.gobjParam[e_Meter.OVR_MtrOutpFreq2] = System.Convert.ToSingle(txtFVLevel.Text);
                    // Rewriting the frequency text in its display format fires FrequencyInput,
                    // which recomputes uintOutputCycle from the new text before it is stored.
                    txtFVLevel.Text = string.Format(objGen.GetDispFormat(e_Meter.OVR_MtrOutpFreq2), CDrareVex.gobjParam[e_Meter.OVR_MtrOutpFreq2]);
                }

                //予想される出力を再計算する
                float fltOutputFreq = System.Convert.ToSingle(CDrareVex.gobjParam[e_Meter.OVR_MtrOutpFreq2]);
                // Expected output is recomputed from the stored frequency, with the same 0.5
                // reduction the input handlers use.
                fltDurationA = uintOutputCycle * fltOutputFreq * (float)(0.01024);
                if (fltDurationA >= 0.5)
                {
                    fltDurationA = (float)(fltDurationA - 0.5);
                }
                lblFVExpectedOutput.Text = string.Format(objGen.GetDispFormat(2002), fltDurationA);

                //TOTALPULSE
                CDrareVex.gobjParam[e_Meter.OVR_MtrOutpTotalPulse2] = uintOutputCycle;

                // カーソル切替え, コントロールの使用ロック
                this.Cursor = Cursors.WaitCursor;
                // The total pulse parameter set above receives the cycle count, not the typed
                // target. The controls stay disabled until ReceiveData handles the replies.
                objCom.EnableControls(this, false);

                // Marks the coming status reply as the first one after Start, so ReceiveData
                // always rewrites the status label and restores the cursor.
                blnFirst = true;

                this.SetSendCommand(1, 1);
            }

        }

        /// <summary>
        /// Stops the override without asking, by storing frequency 0 and sending command 1;
        /// blnFixStop makes the status reply unlock the form and show message 2013.
        /// </summary>
        private void SetWriteStop(object sender, EventArgs e)
        {

            CControls objCom = null;
            objCom = new CControls();

            //Stop処理の正常終了かを判断する
            blnFixStop = true;
            //固定PulseDurationの停止は 0H で実施
            CDrareVex.gobjParam[e_Meter.OVR_MtrOutpFreq2] = (byte)0;
            // カーソル切替え, コントロールの使用ロック
            this.Cursor = Cursors.WaitCursor;
            objCom.EnableControls(this, false);
            this.SetSendCommand(1, 1);
        }

        /// <summary>
        /// Sends ubytSendNum commands with consecutive sort numbers starting at ubyt1stSortNo. Sort
        /// 1 sends 0x97 and sort 2 sends 0x30, each with a zeroed 8-byte buffer and ReceiveData as
        /// the reply callback. Every caller passes one command, so ReceiveData drives the chain
        /// from 1 to 2.
        /// </summary>
        private void SetSendCommand(byte ubyt1stSortNo, byte ubytSendNum)
        {

            byte bytDataSys = 0;
            byte ubytSortNo = 0;
            byte ubytCount = 0;
            byte[] ubytTransByte = null;
            CHart.dgtSendToRecv objSendToRecv = null;
            CHart objCmd = null;

            objSendToRecv = null;
            ubytTransByte = null;
            objCmd = new CHart();
            objSendToRecv = new CHart.dgtSendToRecv(this.ReceiveData);
            ubytTransByte = new byte[8];

            // ソートNo.更新
            ubytSortNo = ubyt1stSortNo;

            // コマンドが送信数だけ繰返し
            for (ubytCount = 0; ubytCount < ubytSendNum; ubytCount++)
            {

                switch (ubytSortNo)
                {
                    // 外部疑似パルス出力設定
                    case 1:
                        bytDataSys = 0x97;
                        break;

                    // ステータス受信
                    case 2:
                        bytDataSys = 0x30;
                        break;

                    // Any other sort number keeps the command byte from the previous pass, or 0 on
                    // the first pass.
                    default:
                        break;

                }

                // Hartコマンド呼出し
                objCmd.SendCommand(uintFormID, bytDataSys, ubytTransByte, objSendToRecv, ubytSortNo);

                //ソートNo.更新  ※当処理記述位置の順番重要（1⇒2）
                ubytSortNo = (byte)(ubytSortNo + 1);

            }

        }

        /// <summary>
        /// Reply callback for each command, re-invoked on the UI thread when it arrives from
        /// another thread. Sort 1 sends the status read, and sort 2 updates the status text and the
        /// control lock. Only sort 0 reaches the code after the switch, which unlocks the form,
        /// clears the queue entry and shows the response code; other sort numbers are ignored.
        /// </summary>
        private void ReceiveData(byte ubytSortNo, byte ubytCmdNo, byte ubytResCode)
        {
            CControls objCom = null;
            object[] objArgs = null;

            CHart.dgtSendToRecv objRecv = null;
            CHart objCmd = null;
            objCmd = new CHart();

            objCom = null;
            CGeneral objGen = null;
            objRecv = null;

            objCom = new CControls();
            objGen = new CGeneral();

            // フォームハンドルのチェック
            if (this.InvokeRequired)
            {
                // 他のスレッドから呼ばれた場合は、
                // Invokeメソッドを使い、メインスレッドから自身を呼ぶ                
                try
                {
                    objRecv = new CHart.dgtSendToRecv(this.ReceiveData);
                    objArgs = new object[] { ubytSortNo, ubytCmdNo, ubytResCode };
                    // Invoke blocks until the UI thread has run the handler; an
                    // ObjectDisposedException raised after the form is disposed is swallowed and
                    // the reply is dropped.
                    this.Invoke(objRecv, objArgs);
                }
                catch (ObjectDisposedException)
                {

                }
                return;
            }
            switch (ubytSortNo)
            {

                //初期値
                case 0:
                    break;

                //外部疑似パルス出力設定
                case 1:
                    //ステータス受信
                    SetSendCommand(2, 1);
                    // Chains the status read after the setting command; the response code of
                    // command 1 is not shown here.
                    return;

                //ステータス受信
                case 2:
                    if (blnFirst)
                    {
                        // When bit 0x8 of status 06 is set, the label reports the override as
                        // enabled; the masked value is kept for comparison on later replies.
                        bytXmtrStatus06 = (byte)( Convert.ToByte(CDrareVex.gobjParam[e_Meter.MtrXmtrStatus06]) & 0x8);
                        if ((Convert.ToByte(CDrareVex.gobjParam[e_Meter.MtrXmtrStatus06]) & 0x8) != 0)
                        {
                            if (CDrareVex.gubytLocale == 0)
                            {
                                lblStatus.Text = "Output overrideが有効です。" + "\r\n" + "Stopを押してoverrideを無効にしてください。";
                            }
                            else
                            {
                                lblStatus.Text = "Output override is enabled." + "\r\n" + "Press Stop to disable override.";
                            }
                        }
                        else
                        {
                            lblStatus.Text = "";
                        }

                    }
                    else if (bytXmtrStatus06 != (Convert.ToByte(CDrareVex.gobjParam[e_Meter.MtrXmtrStatus06]) & 0x8))
                    {
                        // Later replies rewrite the label only when bit 0x8 differs from the
                        // stored value.
                        bytXmtrStatus06 = (byte)(Convert.ToByte(CDrareVex.gobjParam[e_Meter.MtrXmtrStatus06]) & 0x8);
                        if ((Convert.ToByte(CDrareVex.gobjParam[e_Meter.MtrXmtrStatus06]) & 0x8) != 0)
                        {
                            if (CDrareVex.gubytLocale == 0)
                            {
                                lblStatus.Text = "Output overrideが有効です。" + "\r\n" + "Stopを押してoverrideを無効にしてください。";
                            }
                            else
                            {
                                lblStatus.Text = "Output override is enabled." + "\r\n" + "Press Stop to disable override.";
                            }
                        }
                        else
                        {
                            lblStatus.Text = "";
                        }
                    }

                    //Stop処理の正常終了
                    if (blnFixStop)
                    {
                        // This is the reply to a Stop. It unlocks the form except Stop and, in 10
                        // kHz mode, the frequency box, resets blnFirst for the next Start and
                        // confirms with message 2013.
                        blnFixStop = false;
                        objCom.EnableControls(this, true);
                        if (rdb10kHz.Checked)
                        {
                            this.txtFVLevel.Enabled = false;
                        }
                        this.btnStop.Enabled = false;
                        blnFirst = false;
                        // カーソル 元に戻す
                        this.Cursor = Cursors.Default;
                        this.btnStart.Focus();
                        objCom.ShowMsgBoxConfirmOK(2013, this.Text);
                        return;
                    }
                    else
                    {
                        // This is the reply to a Start. It locks every input and leaves only Stop
                        // and Close usable while the override runs.
                        rdb10kHz.Enabled = false;
                        rdbOther.Enabled = false;
                        txtFVLevel.Enabled = false;
                        lblFVOutputDuration.Enabled = false;
                        txtFVSetTotalPulse.Enabled = false;
                        btnStart.Enabled = false;
                        btnStop.Enabled = true;
                        btnCancel.Enabled = true;
                        lblStatus.Enabled = true;
                    }

                    //初回のステータス受信時
                    if (blnFirst)
                    {
                        // Only the first status reply after Start restores the cursor and moves
                        // focus to Close.
                        blnFirst = false;
                        // カーソル 元に戻す
                        this.Cursor = Cursors.Default;
                        this.btnCancel.Focus();
                    }
                    return;

                default:
                    return;

            }


            // Both branches set the same buttons; the blnFixStop branch also clears that flag.
            if (blnFixStop)
            {
                //ステータス初期化
                blnFixStop = false;
                btnStart.Enabled = true;
                btnStop.Enabled = false;
                btnCancel.Enabled = true;
            }
            else
            {
                btnStart.Enabled = true;
                btnStop.Enabled = false;
                btnCancel.Enabled = true;
            }

            //コマンド実行制御配列の該当IDを「-1（未実行）」に更新
            objCmd.RemoveCmdQue(uintFormID);

            //機能するコントロールを元に戻す
            objCom.EnableControls(this, true);
            // Re-enabling every control also turns the frequency box back on, so it is disabled
            // again in 10 kHz mode.
            if (rdb10kHz.Checked)
            {
                this.txtFVLevel.Enabled = false;
            }

            btnStop.Enabled = false;
            // カーソル 元に戻す
            this.Cursor = Cursors.Default;
            btnCancel.Focus();
            // 応答コード表示
            objCom.ShowMsgBoxResCode(ubytCmdNo, ubytResCode, this.Text);

        }

        /// <summary>
        /// Escape closes the form by the same path as the Close button; KeyPreview lets the form
        /// see the key before the focused control does.
        /// </summary>
        private void FormKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                CloseForm(sender, e);
            }

        }

        /// <summary>
        /// Enter handler for both text boxes; it selects the existing text so that typing replaces
        /// it.
        /// </summary>
        private void SelectAllText(object sender, System.EventArgs e)
        {
            System.Windows.Forms.TextBox txtTmp = null;
            txtTmp = (TextBox)sender;
            txtTmp.SelectAll();
        }

        /// <summary>
        /// Uppercases the typed character, then lets CControls.IsInvalidKeyEx decide whether to
        /// reject it; setting Handled to true keeps the character out of the box.
        /// </summary>
        private void LimitKeyInput(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            CControls objCom = null;
            objCom = new CControls();

            e.KeyChar = char.ToUpper(e.KeyChar);
            e.Handled = objCom.IsInvalidKeyEx((TextBox)sender, e);
        }

        /// <summary>
        /// Resets every input, result and flag, shows the form and locks the main menu bar for form
        /// 56. Setting the frequency text and then the target text fires FrequencyInput and then
        /// TotalPulseInput, and the target of 0 leaves the results zeroed.
        /// </summary>
        public void StartProcess()
        {
            //パラメータ初期化
            rdb10kHz.Checked = true;
            rdbOther.Checked = false;
            txtFVLevel.Text = "1000.0";
            txtFVSetTotalPulse.Text = "0";
            lblFVOutputDuration.Text = "0.00";
            lblFVExpectedOutput.Text = "0";
            lblStatus.Text = "";
            btnStart.Enabled = true;
            btnStop.Enabled = false;
            btnCancel.Enabled = true;
            lblStatus.Enabled = true;
            rdb10kHz.Enabled = true;
            rdbOther.Enabled = true;
            txtFVLevel.Enabled = false;
            txtFVSetTotalPulse.Enabled = true;
            lblFVOutputDuration.Enabled = true;
            lblFVExpectedOutput.Enabled = true;
            blnFirst = true;
            blnFixStop = false;
            uintOutputCycle = 0;

            btnStart.Focus();

            //フォーム表示
            this.Visible = true;

            //MENUBARを使用不可にする
            CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID, false);

        }

        /// <summary>
        /// Hides the form instead of closing it and re-enables the menu bar. If the cached status
        /// bit 0x8 shows the override still on, it stores frequency 0 and sends the stop command,
        /// whose reply ReceiveData handles while the form is hidden.
        /// </summary>
        public void CloseForm(object sender, System.EventArgs e)
        {
            CHart objCmd = null;
            objCmd = new CHart();

            //フォームを閉じる
            this.Visible = false;

            //MENUBARを使用可能にする
            CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID, true);

            if ((Convert.ToByte(CDrareVex.gobjParam[e_Meter.MtrXmtrStatus06]) & 0x8) != 0)
            {
                //Stop処理の正常終了かを判断する
                blnFixStop = true;
                //OFFを示す0H
                CDrareVex.gobjParam[e_Meter.OVR_MtrOutpFreq2] = (byte)0;
                // コマンド実行
                SetSendCommand(1, 1);
            }

        }

        /// <summary>
        /// Disposes the designer components only on explicit disposal, then lets the base Form
        /// release its controls.
        /// </summary>
        protected override void Dispose(bool Disposing)
		{
			if (Disposing)
			{
				mb();
			}
			base.Dispose(Disposing);

		}

	}

}
#endregion
