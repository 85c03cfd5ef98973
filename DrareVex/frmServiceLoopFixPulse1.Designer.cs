using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Windows.Forms;

namespace DrareVex
{
    public partial class frmServiceLoopFixPulse1 : Form
    {
        private Label lblStatus;
        private Button btnStart;
        private Button btnStop;
        private Button btnCancel;
        private TextBox txtTVLevel;
        private RadioButton rdb10kHz;
        private RadioButton rdbOther;
        private Label lblTVLevelUnit;
        private Label lblTVExpectedOutput;
        private Label lblTVExpectedOutputA;
        private Label lblTVOutputDurationA;
        private Label lblTVOutputDurationUnit;
        private Label lblCommentA;
        private TextBox txtTVSetTotalPulse;
        private Label lblTVSetTotalPulseA;
        private Label lblTVOutputDuration;
        private Label lblFrequencyA;
        private Label lblTVSetTotalPulseUnit;
        private Label lblTVExpectedOutputUnit;
        private uint uintOutputCycle;
        private ushort uintFormID;
        private bool blnFixStop;
        private bool blnFirst;
        private byte bytXmtrStatus06;

        private IContainer components = null;

        public frmServiceLoopFixPulse1()
        {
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
            return;
        }

        [HandleProcessCorruptedStateExceptions()]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            try
            {
                if ((disposing && (this.components != null)))
                {
                    this.components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        } //Dispose

        private void InitializeComponent()
        {
            this.lblStatus = new System.Windows.Forms.Label();
            this.btnStart = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.txtTVLevel = new System.Windows.Forms.TextBox();
            this.rdb10kHz = new System.Windows.Forms.RadioButton();
            this.rdbOther = new System.Windows.Forms.RadioButton();
            this.lblTVLevelUnit = new System.Windows.Forms.Label();
            this.lblTVExpectedOutput = new System.Windows.Forms.Label();
            this.lblTVExpectedOutputA = new System.Windows.Forms.Label();
            this.lblTVOutputDurationA = new System.Windows.Forms.Label();
            this.lblTVOutputDurationUnit = new System.Windows.Forms.Label();
            this.lblCommentA = new System.Windows.Forms.Label();
            this.txtTVSetTotalPulse = new System.Windows.Forms.TextBox();
            this.lblTVSetTotalPulseA = new System.Windows.Forms.Label();
            this.lblTVOutputDuration = new System.Windows.Forms.Label();
            this.lblFrequencyA = new System.Windows.Forms.Label();
            this.lblTVSetTotalPulseUnit = new System.Windows.Forms.Label();
            this.lblTVExpectedOutputUnit = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblStatus
            // 
            this.lblStatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblStatus.ForeColor = System.Drawing.Color.Black;
            this.lblStatus.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblStatus.Location = new System.Drawing.Point(0, 392);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(520, 48);
            this.lblStatus.TabIndex = 69;
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 

            // btnStart
            // 
            this.btnStart.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((byte)(0)));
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
            this.btnStop.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((byte)(0)));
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
            // txtTVLevel
            // 
            this.txtTVLevel.Location = new System.Drawing.Point(176, 218);
            this.txtTVLevel.MaxLength = 16;
            this.txtTVLevel.Name = "txtTVLevel";
            this.txtTVLevel.ShortcutsEnabled = false;
            this.txtTVLevel.Size = new System.Drawing.Size(120, 19);
            this.txtTVLevel.TabIndex = 2;
            this.txtTVLevel.TextChanged += new System.EventHandler(this.FrequencyInput);
            this.txtTVLevel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtTVLevel.Enter += new System.EventHandler(this.SelectAllText);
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
            // lblTVLevelUnit
            // 
            this.lblTVLevelUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblTVLevelUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTVLevelUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTVLevelUnit.Location = new System.Drawing.Point(304, 216);
            this.lblTVLevelUnit.Name = "lblTVLevelUnit";
            this.lblTVLevelUnit.Size = new System.Drawing.Size(128, 24);
            this.lblTVLevelUnit.TabIndex = 73;
            this.lblTVLevelUnit.Text = "Hz";
            this.lblTVLevelUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTVExpectedOutput
            // 
            this.lblTVExpectedOutput.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTVExpectedOutput.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblTVExpectedOutput.ForeColor = System.Drawing.Color.Black;
            this.lblTVExpectedOutput.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTVExpectedOutput.Location = new System.Drawing.Point(176, 280);
            this.lblTVExpectedOutput.Name = "lblTVExpectedOutput";
            this.lblTVExpectedOutput.Size = new System.Drawing.Size(120, 24);
            this.lblTVExpectedOutput.TabIndex = 77;
            this.lblTVExpectedOutput.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTVExpectedOutputA
            // 
            this.lblTVExpectedOutputA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblTVExpectedOutputA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTVExpectedOutputA.Location = new System.Drawing.Point(16, 280);
            this.lblTVExpectedOutputA.Name = "lblTVExpectedOutputA";
            this.lblTVExpectedOutputA.Size = new System.Drawing.Size(152, 24);
            this.lblTVExpectedOutputA.TabIndex = 76;
            this.lblTVExpectedOutputA.Text = "Expected Output";
            this.lblTVExpectedOutputA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTVOutputDurationA
            // 
            this.lblTVOutputDurationA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblTVOutputDurationA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTVOutputDurationA.Location = new System.Drawing.Point(16, 312);
            this.lblTVOutputDurationA.Name = "lblTVOutputDurationA";
            this.lblTVOutputDurationA.Size = new System.Drawing.Size(144, 24);
            this.lblTVOutputDurationA.TabIndex = 75;
            this.lblTVOutputDurationA.Text = "Output Duration";
            this.lblTVOutputDurationA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTVOutputDurationUnit
            // 
            this.lblTVOutputDurationUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblTVOutputDurationUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTVOutputDurationUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTVOutputDurationUnit.Location = new System.Drawing.Point(304, 312);
            this.lblTVOutputDurationUnit.Name = "lblTVOutputDurationUnit";
            this.lblTVOutputDurationUnit.Size = new System.Drawing.Size(128, 24);
            this.lblTVOutputDurationUnit.TabIndex = 79;
            this.lblTVOutputDurationUnit.Text = "sec";
            this.lblTVOutputDurationUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCommentA
            // 
            this.lblCommentA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((byte)(128)));
            this.lblCommentA.Location = new System.Drawing.Point(12, 16);
            this.lblCommentA.Name = "lblCommentA";
            this.lblCommentA.Size = new System.Drawing.Size(496, 128);
            this.lblCommentA.TabIndex = 95;
            this.lblCommentA.Text = "<WARNING> Closing this window will stop override function.  Pulse Output 1 will r" +
                "evert to live value. Set the Frequency and Target to calculate Expected Output a" +
                "nd Output Duration.";
            // 
            // txtTVSetTotalPulse
            // 
            this.txtTVSetTotalPulse.Location = new System.Drawing.Point(176, 250);
            this.txtTVSetTotalPulse.MaxLength = 8;
            this.txtTVSetTotalPulse.Name = "txtTVSetTotalPulse";
            this.txtTVSetTotalPulse.ShortcutsEnabled = false;
            this.txtTVSetTotalPulse.Size = new System.Drawing.Size(120, 19);
            this.txtTVSetTotalPulse.TabIndex = 3;
            this.txtTVSetTotalPulse.TextChanged += new System.EventHandler(this.TotalPulseInput);
            this.txtTVSetTotalPulse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtTVSetTotalPulse.Enter += new System.EventHandler(this.SelectAllText);
            // 
            // lblTVSetTotalPulseA
            // 
            this.lblTVSetTotalPulseA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblTVSetTotalPulseA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTVSetTotalPulseA.Location = new System.Drawing.Point(16, 248);
            this.lblTVSetTotalPulseA.Name = "lblTVSetTotalPulseA";
            this.lblTVSetTotalPulseA.Size = new System.Drawing.Size(144, 24);
            this.lblTVSetTotalPulseA.TabIndex = 99;
            this.lblTVSetTotalPulseA.Text = "Target";
            this.lblTVSetTotalPulseA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTVOutputDuration
            // 
            this.lblTVOutputDuration.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTVOutputDuration.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblTVOutputDuration.ForeColor = System.Drawing.Color.Black;
            this.lblTVOutputDuration.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTVOutputDuration.Location = new System.Drawing.Point(176, 312);
            this.lblTVOutputDuration.Name = "lblTVOutputDuration";
            this.lblTVOutputDuration.Size = new System.Drawing.Size(120, 24);
            this.lblTVOutputDuration.TabIndex = 100;
            this.lblTVOutputDuration.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFrequencyA
            // 
            this.lblFrequencyA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblFrequencyA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblFrequencyA.Location = new System.Drawing.Point(16, 152);
            this.lblFrequencyA.Name = "lblFrequencyA";
            this.lblFrequencyA.Size = new System.Drawing.Size(144, 24);
            this.lblFrequencyA.TabIndex = 102;
            this.lblFrequencyA.Text = "Frequency";
            this.lblFrequencyA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTVSetTotalPulseUnit
            // 
            this.lblTVSetTotalPulseUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblTVSetTotalPulseUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTVSetTotalPulseUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTVSetTotalPulseUnit.Location = new System.Drawing.Point(304, 248);
            this.lblTVSetTotalPulseUnit.Name = "lblTVSetTotalPulseUnit";
            this.lblTVSetTotalPulseUnit.Size = new System.Drawing.Size(128, 24);
            this.lblTVSetTotalPulseUnit.TabIndex = 103;
            this.lblTVSetTotalPulseUnit.Text = "pulses";
            this.lblTVSetTotalPulseUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTVExpectedOutputUnit
            // 
            this.lblTVExpectedOutputUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblTVExpectedOutputUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTVExpectedOutputUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTVExpectedOutputUnit.Location = new System.Drawing.Point(304, 280);
            this.lblTVExpectedOutputUnit.Name = "lblTVExpectedOutputUnit";
            this.lblTVExpectedOutputUnit.Size = new System.Drawing.Size(128, 24);
            this.lblTVExpectedOutputUnit.TabIndex = 104;
            this.lblTVExpectedOutputUnit.Text = "pulses";
            this.lblTVExpectedOutputUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmServiceLoopFixPulse1
            // 
            this.AcceptButton = this.btnStart;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 440);
            this.ControlBox = false;
            this.Controls.Add(this.lblTVExpectedOutputUnit);
            this.Controls.Add(this.lblTVSetTotalPulseUnit);
            this.Controls.Add(this.lblFrequencyA);
            this.Controls.Add(this.lblTVOutputDuration);
            this.Controls.Add(this.txtTVSetTotalPulse);
            this.Controls.Add(this.lblTVSetTotalPulseA);
            this.Controls.Add(this.lblCommentA);
            this.Controls.Add(this.lblTVOutputDurationUnit);
            this.Controls.Add(this.lblTVExpectedOutput);
            this.Controls.Add(this.lblTVExpectedOutputA);
            this.Controls.Add(this.lblTVOutputDurationA);
            this.Controls.Add(this.lblTVLevelUnit);
            this.Controls.Add(this.txtTVLevel);
            this.Controls.Add(this.rdb10kHz);
            this.Controls.Add(this.rdbOther);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.btnStop);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmServiceLoopFixPulse1";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Override: Pulse Output 1";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
} //Namespace
