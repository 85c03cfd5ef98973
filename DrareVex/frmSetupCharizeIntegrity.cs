/*
 * Shows a dialog for five integrity thresholds and a read-only reference density. StartProcess
 * loads the thresholds from the shared CDrareVex.gobjParam table, shows the form, disables its
 * controls and sends five commands through CHart. Each command reply comes back to ReceiveData
 * with its sort number, which fills in the density and re-enables the controls. Save (SetSaveFile)
 * range-checks the text boxes, runs BenchmarkCalc, writes the benchmark file and copies the values
 * back into gobjParam. CloseForm hides the form rather than disposing it, so StartProcess can
 * reuse the same instance.
 */
namespace DrareVex
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public class frmSetupCharizeIntegrity : Form
    {
        private Button btnCancel;
        private Button btnOK;
        private IContainer components;
        private GroupBox grbAfterDeteFreq;
        private GroupBox grbRefDens;
        private Label lblAirFreqA;
        private Label lblAirFreqUnit;
        private Label lblDensValue;
        private Label lblDensValueA;
        private Label lblDensValueUnit;
        private Label lblDriveGainA;
        private Label lblDriveGainUnit;
        private Label lblLPOA;
        private Label lblLPOUnit;
        private Label lblRPOA;
        private Label lblRPOUnit;
        private Label lblWaterFreqA;
        private Label lblWaterFreqUnit;
        /// <summary>
        /// Index into CDrareVex.gadblDensConvertTable that selects the density unit. StartProcess
        /// resets it to 0, and reply sort 1 sets it from the combo-list index of gobjParam[0x388].
        /// </summary>
        private byte ubytDensUnitCode;
        /// <summary>
        /// Identifies this form to EnableMenuBar, SendCommand and RemoveCmdQue, so all three calls
        /// must receive the same value.
        /// </summary>
        private ushort uintFormID;
        private TextBox txtAirFreq;
        private TextBox txtDriveGain;
        private TextBox txtLPO;
        private TextBox txtRPO;
        private TextBox txtWaterFreq;

        /// <summary>
        /// InitFormSetting runs after InitializeComponent, so SetFont receives a form whose
        /// controls already exist.
        /// </summary>
        public frmSetupCharizeIntegrity() : base()
        {
            this.InitializeComponent();
            this.InitFormSetting();
        }

        /// <summary>
        /// Hides the form instead of closing it, turns this form's menu entry back on and asks
        /// CHart to remove the command queue for uintFormID.
        /// </summary>
        public void CloseForm(object sender, EventArgs e)
        {
            CHart chart = new CHart();
            this.Visible = false;
            CDrareVex.frmNMDIMain.EnableMenuBar(this.uintFormID, true);
            chart.RemoveCmdQue(this.uintFormID);
        }

        /// <summary>
        /// components is disposed only when disposing is true. The finally block makes sure
        /// base.Dispose still runs if that call throws.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    if (this.components != null)
                    {
                        this.components.Dispose();
                    }
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
            else
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// KeyPreview is set, so Escape reaches the form even while a text box has focus. Because
        /// ControlBox is off, Escape and the Close button are the ways to dismiss the form.
        /// </summary>
        private void FormKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.CloseForm(sender, e);
            }
        }

        private void InitFormSetting()
        {
            CControls oControls = null;
            CGeneral oGeneral = null;
            oControls = new CControls();
            oGeneral = new CGeneral();
            this.uintFormID = 0x25;
            oControls.SetFont(this);
        }

        /// <summary>
        /// Every threshold text box accepts at most 16 characters, filters keys through
        /// LimitKeyInput and selects its whole text on Enter. The Save button calls SetSaveFile and
        /// the Close button calls CloseForm.
        /// </summary>
        private void InitializeComponent()
        {
            grbRefDens = new System.Windows.Forms.GroupBox();
            lblDensValueUnit = new System.Windows.Forms.Label();
            lblDensValue = new System.Windows.Forms.Label();
            lblDensValueA = new System.Windows.Forms.Label();
            grbAfterDeteFreq = new System.Windows.Forms.GroupBox();
            lblRPOUnit = new System.Windows.Forms.Label();
            txtRPO = new System.Windows.Forms.TextBox();
            lblRPOA = new System.Windows.Forms.Label();
            lblLPOUnit = new System.Windows.Forms.Label();
            txtLPO = new System.Windows.Forms.TextBox();
            lblLPOA = new System.Windows.Forms.Label();
            lblDriveGainUnit = new System.Windows.Forms.Label();
            txtDriveGain = new System.Windows.Forms.TextBox();
            lblDriveGainA = new System.Windows.Forms.Label();
            lblAirFreqUnit = new System.Windows.Forms.Label();
            lblWaterFreqUnit = new System.Windows.Forms.Label();
            txtWaterFreq = new System.Windows.Forms.TextBox();
            lblWaterFreqA = new System.Windows.Forms.Label();
            txtAirFreq = new System.Windows.Forms.TextBox();
            lblAirFreqA = new System.Windows.Forms.Label();
            btnOK = new System.Windows.Forms.Button();
            btnCancel = new System.Windows.Forms.Button();
            grbRefDens.SuspendLayout();
            grbAfterDeteFreq.SuspendLayout();
            this.SuspendLayout();
            grbRefDens.Controls.Add(lblDensValueUnit);
            grbRefDens.Controls.Add(lblDensValue);
            grbRefDens.Controls.Add(lblDensValueA);
            grbRefDens.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            grbRefDens.Location = new System.Drawing.Point(8, 16);
            grbRefDens.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            grbRefDens.Name = "grbRefDens";
            grbRefDens.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            grbRefDens.Size = new System.Drawing.Size(424, 44);
            grbRefDens.TabIndex = 0;
            grbRefDens.TabStop = false;
            grbRefDens.Text = "Reference Density";
            lblDensValueUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lblDensValueUnit.ForeColor = System.Drawing.Color.Blue;
            lblDensValueUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblDensValueUnit.Location = new System.Drawing.Point(312, 18);
            lblDensValueUnit.Name = "lblDensValueUnit";
            lblDensValueUnit.Size = new System.Drawing.Size(104, 22);
            lblDensValueUnit.TabIndex = 0x3E;
            lblDensValueUnit.Text = "g/ml";
            lblDensValueUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblDensValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblDensValue.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lblDensValue.ForeColor = System.Drawing.Color.Black;
            lblDensValue.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblDensValue.Location = new System.Drawing.Point(184, 18);
            lblDensValue.Name = "lblDensValue";
            lblDensValue.Size = new System.Drawing.Size(120, 22);
            lblDensValue.TabIndex = 0x1A;
            lblDensValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblDensValueA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lblDensValueA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblDensValueA.Location = new System.Drawing.Point(8, 18);
            lblDensValueA.Name = "lblDensValueA";
            lblDensValueA.Size = new System.Drawing.Size(144, 22);
            lblDensValueA.TabIndex = 0x19;
            lblDensValueA.Text = "Density Value";
            lblDensValueA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            grbAfterDeteFreq.Controls.Add(lblRPOUnit);
            grbAfterDeteFreq.Controls.Add(txtRPO);
            grbAfterDeteFreq.Controls.Add(lblRPOA);
            grbAfterDeteFreq.Controls.Add(lblLPOUnit);
            grbAfterDeteFreq.Controls.Add(txtLPO);
            grbAfterDeteFreq.Controls.Add(lblLPOA);
            grbAfterDeteFreq.Controls.Add(lblDriveGainUnit);
            grbAfterDeteFreq.Controls.Add(txtDriveGain);
            grbAfterDeteFreq.Controls.Add(lblDriveGainA);
            grbAfterDeteFreq.Controls.Add(lblAirFreqUnit);
            grbAfterDeteFreq.Controls.Add(lblWaterFreqUnit);
            grbAfterDeteFreq.Controls.Add(txtWaterFreq);
            grbAfterDeteFreq.Controls.Add(lblWaterFreqA);
            grbAfterDeteFreq.Controls.Add(txtAirFreq);
            grbAfterDeteFreq.Controls.Add(lblAirFreqA);
            grbAfterDeteFreq.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            grbAfterDeteFreq.Location = new System.Drawing.Point(7, 72);
            grbAfterDeteFreq.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            grbAfterDeteFreq.Name = "grbAfterDeteFreq";
            grbAfterDeteFreq.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            grbAfterDeteFreq.Size = new System.Drawing.Size(424, 176);
            grbAfterDeteFreq.TabIndex = 1;
            grbAfterDeteFreq.TabStop = false;
            grbAfterDeteFreq.Text = "After Deterioration Frequency";
            lblRPOUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lblRPOUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            lblRPOUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblRPOUnit.Location = new System.Drawing.Point(312, 144);
            lblRPOUnit.Name = "lblRPOUnit";
            lblRPOUnit.Size = new System.Drawing.Size(104, 22);
            lblRPOUnit.TabIndex = 0x46;
            lblRPOUnit.Text = "V";
            lblRPOUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            txtRPO.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            txtRPO.Location = new System.Drawing.Point(184, 146);
            txtRPO.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            txtRPO.MaxLength = 0x10;
            txtRPO.Name = "txtRPO";
            txtRPO.Size = new System.Drawing.Size(120, 19);
            txtRPO.TabIndex = 0x44;
            txtRPO.KeyPress += new System.Windows.Forms.KeyPressEventHandler(LimitKeyInput);
            txtRPO.Enter += new System.EventHandler(SelectAllText);
            lblRPOA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lblRPOA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblRPOA.Location = new System.Drawing.Point(8, 144);
            lblRPOA.Name = "lblRPOA";
            lblRPOA.Size = new System.Drawing.Size(168, 22);
            lblRPOA.TabIndex = 0x45;
            lblRPOA.Text = "Right Pickoff Threshold";
            lblRPOA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblLPOUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lblLPOUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            lblLPOUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblLPOUnit.Location = new System.Drawing.Point(312, 110);
            lblLPOUnit.Name = "lblLPOUnit";
            lblLPOUnit.Size = new System.Drawing.Size(104, 22);
            lblLPOUnit.TabIndex = 0x43;
            lblLPOUnit.Text = "V";
            lblLPOUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            txtLPO.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            txtLPO.Location = new System.Drawing.Point(184, 112);
            txtLPO.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            txtLPO.MaxLength = 0x10;
            txtLPO.Name = "txtLPO";
            txtLPO.Size = new System.Drawing.Size(120, 19);
            txtLPO.TabIndex = 0x41;
            txtLPO.KeyPress += new System.Windows.Forms.KeyPressEventHandler(LimitKeyInput);
            txtLPO.Enter += new System.EventHandler(SelectAllText);
            lblLPOA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lblLPOA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblLPOA.Location = new System.Drawing.Point(8, 110);
            lblLPOA.Name = "lblLPOA";
            lblLPOA.Size = new System.Drawing.Size(168, 22);
            lblLPOA.TabIndex = 0x42;
            lblLPOA.Text = "Left Pickoff Threshold";
            lblLPOA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblDriveGainUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lblDriveGainUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            lblDriveGainUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblDriveGainUnit.Location = new System.Drawing.Point(312, 80);
            lblDriveGainUnit.Name = "lblDriveGainUnit";
            lblDriveGainUnit.Size = new System.Drawing.Size(104, 22);
            lblDriveGainUnit.TabIndex = 0x40;
            lblDriveGainUnit.Text = "V";
            lblDriveGainUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            txtDriveGain.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            txtDriveGain.Location = new System.Drawing.Point(184, 82);
            txtDriveGain.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            txtDriveGain.MaxLength = 0x10;
            txtDriveGain.Name = "txtDriveGain";
            txtDriveGain.Size = new System.Drawing.Size(120, 19);
            txtDriveGain.TabIndex = 0x3E;
            txtDriveGain.KeyPress += new System.Windows.Forms.KeyPressEventHandler(LimitKeyInput);
            txtDriveGain.Enter += new System.EventHandler(SelectAllText);
            lblDriveGainA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lblDriveGainA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblDriveGainA.Location = new System.Drawing.Point(8, 80);
            lblDriveGainA.Name = "lblDriveGainA";
            lblDriveGainA.Size = new System.Drawing.Size(168, 22);
            lblDriveGainA.TabIndex = 0x3F;
            lblDriveGainA.Text = "Drive Gain Threshold";
            lblDriveGainA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblAirFreqUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lblAirFreqUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            lblAirFreqUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblAirFreqUnit.Location = new System.Drawing.Point(312, 18);
            lblAirFreqUnit.Name = "lblAirFreqUnit";
            lblAirFreqUnit.Size = new System.Drawing.Size(104, 22);
            lblAirFreqUnit.TabIndex = 0x3D;
            lblAirFreqUnit.Text = "%";
            lblAirFreqUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblWaterFreqUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lblWaterFreqUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            lblWaterFreqUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblWaterFreqUnit.Location = new System.Drawing.Point(312, 48);
            lblWaterFreqUnit.Name = "lblWaterFreqUnit";
            lblWaterFreqUnit.Size = new System.Drawing.Size(104, 22);
            lblWaterFreqUnit.TabIndex = 60;
            lblWaterFreqUnit.Text = "%";
            lblWaterFreqUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            txtWaterFreq.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            txtWaterFreq.Location = new System.Drawing.Point(184, 50);
            txtWaterFreq.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            txtWaterFreq.MaxLength = 0x10;
            txtWaterFreq.Name = "txtWaterFreq";
            txtWaterFreq.Size = new System.Drawing.Size(120, 19);
            txtWaterFreq.TabIndex = 3;
            txtWaterFreq.KeyPress += new System.Windows.Forms.KeyPressEventHandler(LimitKeyInput);
            txtWaterFreq.Enter += new System.EventHandler(SelectAllText);
            lblWaterFreqA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lblWaterFreqA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblWaterFreqA.Location = new System.Drawing.Point(8, 48);
            lblWaterFreqA.Name = "lblWaterFreqA";
            lblWaterFreqA.Size = new System.Drawing.Size(168, 22);
            lblWaterFreqA.TabIndex = 0x3B;
            lblWaterFreqA.Text = "Water Frequency";
            lblWaterFreqA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            txtAirFreq.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            txtAirFreq.Location = new System.Drawing.Point(184, 20);
            txtAirFreq.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            txtAirFreq.MaxLength = 0x10;
            txtAirFreq.Name = "txtAirFreq";
            txtAirFreq.Size = new System.Drawing.Size(120, 19);
            txtAirFreq.TabIndex = 2;
            txtAirFreq.KeyPress += new System.Windows.Forms.KeyPressEventHandler(LimitKeyInput);
            txtAirFreq.Enter += new System.EventHandler(SelectAllText);
            lblAirFreqA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lblAirFreqA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblAirFreqA.Location = new System.Drawing.Point(8, 18);
            lblAirFreqA.Name = "lblAirFreqA";
            lblAirFreqA.Size = new System.Drawing.Size(168, 22);
            lblAirFreqA.TabIndex = 8;
            lblAirFreqA.Text = "Air Frequency";
            lblAirFreqA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnOK.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnOK.Location = new System.Drawing.Point(279, 256);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(72, 24);
            btnOK.TabIndex = 0x1B;
            btnOK.Text = "Save";
            btnOK.UseVisualStyleBackColor = true;
            btnOK.Click += new System.EventHandler(SetSaveFile);
            btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            btnCancel.Location = new System.Drawing.Point(359, 256);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(72, 24);
            btnCancel.TabIndex = 0x1C;
            btnCancel.Text = "Close";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += new System.EventHandler(CloseForm);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(439, 290);
            this.ControlBox = false;
            this.Controls.Add(btnOK);
            this.Controls.Add(btnCancel);
            this.Controls.Add(grbAfterDeteFreq);
            this.Controls.Add(grbRefDens);
            this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetupCharizeIntegrity";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Integrity Thresholds";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(FormKeyDown);
            grbRefDens.ResumeLayout(false);
            grbAfterDeteFreq.ResumeLayout(false);
            grbAfterDeteFreq.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The character is upper-cased before IsInvalidKey sees it, so an 'e' typed in an exponent
        /// is checked as 'E'. Setting Handled to true drops the key.
        /// </summary>
        private void LimitKeyInput(object sender, KeyPressEventArgs e)
        {
            CControls oControls = null;
            oControls = new CControls();
            e.KeyChar = char.ToUpper(e.KeyChar);
            e.Handled = oControls.IsInvalidKey((TextBox)sender, e);
        }

        /// <summary>
        /// Callback that CHart invokes for each command reply. The sort number is the value
        /// SetSendCommand passed to SendCommand.
        /// </summary>
        private void ReceiveData(byte ubytSortNo, byte ubytCmdNo, byte ubytResCode)
        {
            CControls oControls;
            object[] args;
            int num2;
            CHart.dgtSendToRecv method;
            CGeneral oGeneral;
            CHart oChart = null;
            oControls = null;
            oGeneral = null;
            method = null;
            oChart = new CHart();
            oControls = new CControls();
            oGeneral = new CGeneral();
            // A reply can arrive off the UI thread, so the method re-invokes itself on the form's
            // thread. ObjectDisposedException is swallowed for the case where the form is already
            // disposed.
            if (this.InvokeRequired)
            {
                try
                {
                    method = new CHart.dgtSendToRecv(ReceiveData);
                    args = new object[] { ubytSortNo, ubytCmdNo, ubytResCode };
                    this.Invoke(method, args);
                }
                catch (ObjectDisposedException)
                {
                }
            }
            else
            {
                num2 = ubytSortNo;
                switch (num2)
                {
                    // Sort 0 is not one that SetSendCommand's loop produces from StartProcess. It
                    // clears this form's queue, restores the UI and reports the command and result
                    // code in a message box.
                    case 0:
                        oChart.RemoveCmdQue(this.uintFormID);
                        this.Cursor = Cursors.Default;
                        oControls.EnableControls(this, true);
                        this.btnCancel.Focus();
                        oControls.ShowMsgBoxResCode(ubytCmdNo, ubytResCode, this.Text);
                        break;
                    case 1:
                        this.ubytDensUnitCode = Convert.ToByte(oControls.GetComboBoxListIndex("1004", CDrareVex.gobjParam[0x388]));
                        this.lblDensValueUnit.Text = oControls.CommonCodeToString("1004", CDrareVex.gobjParam[0x388]);
                        // The stored density is divided by the conversion factor for the chosen
                        // unit. For example, 998 with a factor of 1000 displays 0.998.
                        float num3 = Convert.ToSingle((double)(Convert.ToDouble(CDrareVex.gobjParam[0x1BC6]) / CDrareVex.gadblDensConvertTable[(int)this.ubytDensUnitCode]));
                        this.lblDensValue.Text = string.Format(oGeneral.GetDispFormat(0x1BC6), num3);
                        break;
                    // Sort 5 is the last of the five commands, so the controls come back only here
                    // (or in sort 0). Sorts 2 to 4 change nothing on the form.
                    case 5:
                        this.Cursor = Cursors.Default;
                        oControls.EnableControls(this, true);
                        this.btnOK.Focus();
                        break;
                }
            }
        }

        /// <summary>
        /// Selecting all the text on entry means typing replaces the old value instead of appending
        /// to it.
        /// </summary>
        private void SelectAllText(object sender, EventArgs e)
        {
            TextBox box = null;
            box = (TextBox)sender;
            box.SelectAll();
        }

        private void SetSaveFile(object sender, EventArgs e)
        {
            CControls oControls = null;
            SaveFileDialog saveFileDialog = null;
            CFileIO oFileIO;
            bool flag;
            CGeneral oGeneral = null;
            oFileIO = null;
            saveFileDialog = null;
            oControls = new CControls();
            oGeneral = new CGeneral();
            oFileIO = new CFileIO();
            flag = false;
            saveFileDialog = new SaveFileDialog();
            // The general invalid-text check runs before the Convert.ToSingle range checks. Only
            // the first failing field is reported, and it is named by its label text.
            if (oControls.ExistsInvalidText(this))
            {
                oControls.ShowMsgBoxConfirmOK(0x834, this.Text);
            }
            else if ((Convert.ToSingle(this.txtAirFreq.Text) > 100f) || (Convert.ToSingle(this.txtAirFreq.Text) < -100f))
            {
                oControls.ShowMsgBoxConfirmOK(0x834, this.lblAirFreqA.Text);
            }
            else if ((Convert.ToSingle(this.txtWaterFreq.Text) > 100f) || (Convert.ToSingle(this.txtWaterFreq.Text) < -100f))
            {
                oControls.ShowMsgBoxConfirmOK(0x834, this.lblWaterFreqA.Text);
            }
            else if ((Convert.ToSingle(this.txtDriveGain.Text) > 100f) || (Convert.ToSingle(this.txtDriveGain.Text) < -100f))
            {
                oControls.ShowMsgBoxConfirmOK(0x834, this.lblDriveGainA.Text);
            }
            else if ((Convert.ToSingle(this.txtLPO.Text) > 1f) || (Convert.ToSingle(this.txtLPO.Text) < -1f))
            {
                oControls.ShowMsgBoxConfirmOK(0x834, this.lblLPOA.Text);
            }
            else if ((Convert.ToSingle(this.txtRPO.Text) > 1f) || (Convert.ToSingle(this.txtRPO.Text) < -1f))
            {
                oControls.ShowMsgBoxConfirmOK(0x834, this.lblRPOA.Text);
            }
            else
            {
                // The dialog is not shown. Its FileName is set from gstrBenchmarkFile and used
                // directly as the output path.
                saveFileDialog.FileName = CDrareVex.gstrBenchmarkFile;
                saveFileDialog.Filter = "Integrity File (*.csv)|*.csv|All files (*.*)|*.*";
                try
                {
                    oGeneral.BenchmarkCalc();
                    oFileIO.PutParameterInfoBench(saveFileDialog.FileName);
                    oControls.ShowMsgBoxConfirmOK(0x83B, saveFileDialog.Title);
                }
                catch (IOException)
                {
                    flag = true;
                    oControls.ShowMsgBoxConfirmOK(0x836, saveFileDialog.Title);
                }
                // The text box values are copied into gobjParam and the file is written again only
                // if the first write raised no IOException.
                if (!flag)
                {
                    CDrareVex.gobjParam[0x1BC2] = this.txtAirFreq.Text;
                    CDrareVex.gobjParam[0x1BC4] = this.txtWaterFreq.Text;
                    CDrareVex.gobjParam[0x1BCB] = this.txtDriveGain.Text;
                    CDrareVex.gobjParam[0x1BCC] = this.txtLPO.Text;
                    CDrareVex.gobjParam[0x1BCD] = this.txtRPO.Text;
                    oFileIO.PutParameterInfoBench(saveFileDialog.FileName);
                }
            }
        }

        /// <summary>
        /// Sends ubytSendNum commands with consecutive sort numbers starting at ubyt1stSortNo. For
        /// example, (1, 5) sends sorts 1 through 5.
        /// </summary>
        private void SetSendCommand(byte ubyt1stSortNo, byte ubytSendNum)
        {
            byte ubytCmdNo = 0;
            byte[] buffer;
            byte num2;
            int num3;
            byte num4;
            CHart.dgtSendToRecv dgtSendToRecv;
            CHart oChart;
            dgtSendToRecv = null;
            buffer = null;
            oChart = new CHart();
            dgtSendToRecv = new CHart.dgtSendToRecv(ReceiveData);
            buffer = new byte[8];
            num2 = ubyt1stSortNo;
            // The switch key is the sort number minus one, so case 0 handles sort 1. The buffer is
            // shared by every iteration, so the four bytes that sort 1 sets are also sent with the
            // later commands.
            for (num4 = 0; num4 < ubytSendNum; num4++)
            {
                num3 = num2;
                num3--;
                switch (num3)
                {
                    case 0:
                        buffer[0] = 2;
                        buffer[1] = 2;
                        buffer[2] = 2;
                        buffer[3] = 2;
                        ubytCmdNo = 9;
                        break;

                    case 1:
                        ubytCmdNo = 158;
                        break;

                    case 2:
                        ubytCmdNo = 0xd9;
                        break;

                    case 3:
                        ubytCmdNo = 0xd3;
                        break;

                    case 4:
                        ubytCmdNo = 0xd5;
                        break;
                }
                // Each command registers ReceiveData with its own sort number, which lets
                // ReceiveData tell the replies apart.
                oChart.SendCommand(this.uintFormID, ubytCmdNo, buffer, dgtSendToRecv, num2);
                num2 = (byte)(num2 + 1);
            }
        }

        /// <summary>
        /// Fills the text boxes from gobjParam, shows the form and disables both its menu entry and
        /// its controls before sending. The controls stay disabled until ReceiveData handles sort 5
        /// or sort 0.
        /// </summary>
        public void StartProcess()
        {
            CGeneral oGeneral;
            CControls oControls = null;
            oGeneral = null;
            oControls = new CControls();
            oGeneral = new CGeneral();
            this.ubytDensUnitCode = 0;
            this.lblDensValueUnit.Text = "";
            this.txtAirFreq.Text = string.Format(oGeneral.GetDispFormat(0x1BC2), CDrareVex.gobjParam[0x1BC2]);
            this.txtWaterFreq.Text = string.Format(oGeneral.GetDispFormat(0x1BC4), CDrareVex.gobjParam[0x1BC4]);
            this.txtDriveGain.Text = string.Format(oGeneral.GetDispFormat(0x1BCB), CDrareVex.gobjParam[0x1BCB]);
            this.txtLPO.Text = string.Format(oGeneral.GetDispFormat(0x1BCC), CDrareVex.gobjParam[0x1BCC]);
            this.txtRPO.Text = string.Format(oGeneral.GetDispFormat(0x1BCD), CDrareVex.gobjParam[0x1BCD]);
            this.Visible = true;
            CDrareVex.frmNMDIMain.EnableMenuBar(this.uintFormID, false);
            this.Cursor = Cursors.WaitCursor;
            oControls.EnableControls(this, false);
            this.SetSendCommand(1, 5);
        }
    }
}
