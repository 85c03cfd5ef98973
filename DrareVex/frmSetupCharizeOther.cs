/*
 * Dialog that shows and edits eighteen device parameters held in the shared CDrareVex.gobjParam
 * table, talking to the device through CHart commands. StartProcess clears the boxes, locks the
 * form and queues sort numbers 1 to 3. The OK button (SetWriteParam) checks the boxes, copies
 * their text into gobjParam and queues sort numbers 4 to 6. SetSendCommand turns each sort number
 * into a command code and passes ReceiveData as the reply callback. ReceiveData moves itself onto
 * the UI thread, refills one group of six boxes from gobjParam per reply, and unlocks the form
 * after the last reply of a batch. CloseForm hides the form instead of disposing it, so
 * StartProcess can be called again on the same instance.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DrareVex
{
    /// <summary>
    /// Dialog for the other characterization settings.
    /// </summary>
    public class frmSetupCharizeOther : System.Windows.Forms.Form
    {
        /// <summary>
        /// Each text box below holds one gobjParam entry and is paired with the label after it, so
        /// SetWriteParam, ReceiveData and StartProcess must all change together when a box is added
        /// or removed.
        /// </summary>
        private TextBox txtAdjustFrequency;
        private Label lblAdjustFrequencyA;
        private TextBox txtSKd2;
        private Label lblSKd2A;
        private TextBox txtSKd1;
        private Label lblSKd1A;
        private TextBox txtBandpassFilter;
        private Label lblBandpassFilterA;
        private TextBox txtPhaseDiffShift;
        private Label lblPhaseDiffShiftA;
        private TextBox txtADCIndex;
        private Label lblADCIndexA;
        private TextBox txtSKg4;
        private Label lblSKg4A;
        private TextBox txtCalTemp0H;
        private Label lblCalTemp0HA;
        private TextBox txtCalTemp0L;
        private Label lblCalTemp0LA;
        private TextBox txtSKg3;
        private Label lblSKg3A;
        private TextBox txtSKg2;
        private Label lblSKg2A;
        private TextBox txtSKg1;
        private Label lblSKg1A;
        private TextBox txtCalTemp2H;
        private Label lblCalTemp2HA;
        private TextBox txtAllowDriveResist;
        private Label lblAllowDriveResistA;
        private TextBox txtResistRevise;
        private Label lblResistReviseA;
        private TextBox txtCalTemp2L;
        private Label lblCalTemp2LA;
        private TextBox txtCalTemp1H;
        private Label lblCalTemp1HA;
        private TextBox txtCalTemp1L;
        private Label lblCalTemp1LA;
        /// <summary>
        /// Button to write the parameters.
        /// </summary>
        private Button btnOK;
        /// <summary>
        /// Button to close this window.
        /// </summary>
        private Button btnCancel;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Form number, set to 36 in InitFormSetting; it tags this form's commands in the CHart
        /// queue and selects its menu-bar entry in EnableMenuBar, so the same value must be used
        /// from StartProcess through CloseForm.
        /// </summary>
        ushort uintFormID;

        /// <summary>
        /// Constructor.
        /// </summary>
        public frmSetupCharizeOther()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Runs after InitializeComponent because it sets Tag on text boxes that exist only
            // once the designer code has created them.
            InitFormSetting();
        }
        //Overridden methods
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool blnDispose)
        {
            // Designer components are released only on an explicit Dispose call, not during
            // finalization.
            if (blnDispose)
            {
                if(components != null)
                    components.Dispose();
            }
            // The base class then releases the window handle and child controls.
            base.Dispose(blnDispose);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtAdjustFrequency = new System.Windows.Forms.TextBox();
            this.lblAdjustFrequencyA = new System.Windows.Forms.Label();
            this.txtSKd2 = new System.Windows.Forms.TextBox();
            this.lblSKd2A = new System.Windows.Forms.Label();
            this.txtSKd1 = new System.Windows.Forms.TextBox();
            this.lblSKd1A = new System.Windows.Forms.Label();
            this.txtBandpassFilter = new System.Windows.Forms.TextBox();
            this.lblBandpassFilterA = new System.Windows.Forms.Label();
            this.txtPhaseDiffShift = new System.Windows.Forms.TextBox();
            this.lblPhaseDiffShiftA = new System.Windows.Forms.Label();
            this.txtADCIndex = new System.Windows.Forms.TextBox();
            this.lblADCIndexA = new System.Windows.Forms.Label();
            this.txtSKg4 = new System.Windows.Forms.TextBox();
            this.lblSKg4A = new System.Windows.Forms.Label();
            this.txtCalTemp0H = new System.Windows.Forms.TextBox();
            this.lblCalTemp0HA = new System.Windows.Forms.Label();
            this.txtCalTemp0L = new System.Windows.Forms.TextBox();
            this.lblCalTemp0LA = new System.Windows.Forms.Label();
            this.txtSKg3 = new System.Windows.Forms.TextBox();
            this.lblSKg3A = new System.Windows.Forms.Label();
            this.txtSKg2 = new System.Windows.Forms.TextBox();
            this.lblSKg2A = new System.Windows.Forms.Label();
            this.txtSKg1 = new System.Windows.Forms.TextBox();
            this.lblSKg1A = new System.Windows.Forms.Label();
            this.txtCalTemp2H = new System.Windows.Forms.TextBox();
            this.lblCalTemp2HA = new System.Windows.Forms.Label();
            this.txtAllowDriveResist = new System.Windows.Forms.TextBox();
            this.lblAllowDriveResistA = new System.Windows.Forms.Label();
            this.txtResistRevise = new System.Windows.Forms.TextBox();
            this.lblResistReviseA = new System.Windows.Forms.Label();
            this.txtCalTemp2L = new System.Windows.Forms.TextBox();
            this.lblCalTemp2LA = new System.Windows.Forms.Label();
            this.txtCalTemp1H = new System.Windows.Forms.TextBox();
            this.lblCalTemp1HA = new System.Windows.Forms.Label();
            this.txtCalTemp1L = new System.Windows.Forms.TextBox();
            this.lblCalTemp1LA = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtAdjustFrequency
            // 
            this.txtAdjustFrequency.Location = new System.Drawing.Point(256, 114);
            this.txtAdjustFrequency.MaxLength = 16;
            this.txtAdjustFrequency.Name = "txtAdjustFrequency";
            this.txtAdjustFrequency.Size = new System.Drawing.Size(120, 19);
            this.txtAdjustFrequency.TabIndex = 3;
            this.txtAdjustFrequency.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtAdjustFrequency.Enter += new System.EventHandler(this.SelectAllText);
            // 
            // lblAdjustFrequencyA
            // 
            this.lblAdjustFrequencyA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblAdjustFrequencyA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAdjustFrequencyA.Location = new System.Drawing.Point(16, 112);
            this.lblAdjustFrequencyA.Name = "lblAdjustFrequencyA";
            this.lblAdjustFrequencyA.Size = new System.Drawing.Size(184, 24);
            this.lblAdjustFrequencyA.TabIndex = 69;
            this.lblAdjustFrequencyA.Text = "Adjust Frequency";
            this.lblAdjustFrequencyA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSKd2
            // 
            this.txtSKd2.Location = new System.Drawing.Point(256, 178);
            this.txtSKd2.MaxLength = 16;
            this.txtSKd2.Name = "txtSKd2";
            this.txtSKd2.Size = new System.Drawing.Size(160, 19);
            this.txtSKd2.TabIndex = 5;
            this.txtSKd2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtSKd2.Enter += new System.EventHandler(this.SelectAllText);
            // 
            // lblSKd2A
            // 
            this.lblSKd2A.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblSKd2A.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSKd2A.Location = new System.Drawing.Point(16, 176);
            this.lblSKd2A.Name = "lblSKd2A";
            this.lblSKd2A.Size = new System.Drawing.Size(144, 24);
            this.lblSKd2A.TabIndex = 66;
            this.lblSKd2A.Text = "SKd2";
            this.lblSKd2A.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSKd1
            // 
            this.txtSKd1.Location = new System.Drawing.Point(256, 146);
            this.txtSKd1.MaxLength = 16;
            this.txtSKd1.Name = "txtSKd1";
            this.txtSKd1.Size = new System.Drawing.Size(160, 19);
            this.txtSKd1.TabIndex = 4;
            this.txtSKd1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtSKd1.Enter += new System.EventHandler(this.SelectAllText);
            // 
            // lblSKd1A
            // 
            this.lblSKd1A.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblSKd1A.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSKd1A.Location = new System.Drawing.Point(16, 144);
            this.lblSKd1A.Name = "lblSKd1A";
            this.lblSKd1A.Size = new System.Drawing.Size(144, 24);
            this.lblSKd1A.TabIndex = 64;
            this.lblSKd1A.Text = "SKd1";
            this.lblSKd1A.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtBandpassFilter
            // 
            this.txtBandpassFilter.Location = new System.Drawing.Point(256, 82);
            this.txtBandpassFilter.MaxLength = 10;
            this.txtBandpassFilter.Name = "txtBandpassFilter";
            this.txtBandpassFilter.Size = new System.Drawing.Size(120, 19);
            this.txtBandpassFilter.TabIndex = 2;
            this.txtBandpassFilter.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtBandpassFilter.Enter += new System.EventHandler(this.SelectAllText);
            // 
            // lblBandpassFilterA
            // 
            this.lblBandpassFilterA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblBandpassFilterA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBandpassFilterA.Location = new System.Drawing.Point(16, 80);
            this.lblBandpassFilterA.Name = "lblBandpassFilterA";
            this.lblBandpassFilterA.Size = new System.Drawing.Size(184, 24);
            this.lblBandpassFilterA.TabIndex = 63;
            this.lblBandpassFilterA.Text = "Bandpass Filter";
            this.lblBandpassFilterA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPhaseDiffShift
            // 
            this.txtPhaseDiffShift.Location = new System.Drawing.Point(256, 50);
            this.txtPhaseDiffShift.MaxLength = 10;
            this.txtPhaseDiffShift.Name = "txtPhaseDiffShift";
            this.txtPhaseDiffShift.Size = new System.Drawing.Size(120, 19);
            this.txtPhaseDiffShift.TabIndex = 1;
            this.txtPhaseDiffShift.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtPhaseDiffShift.Enter += new System.EventHandler(this.SelectAllText);
            // 
            // lblPhaseDiffShiftA
            // 
            this.lblPhaseDiffShiftA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblPhaseDiffShiftA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPhaseDiffShiftA.Location = new System.Drawing.Point(16, 48);
            this.lblPhaseDiffShiftA.Name = "lblPhaseDiffShiftA";
            this.lblPhaseDiffShiftA.Size = new System.Drawing.Size(216, 24);
            this.lblPhaseDiffShiftA.TabIndex = 62;
            this.lblPhaseDiffShiftA.Text = "Phase Diff Shift";
            this.lblPhaseDiffShiftA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtADCIndex
            // 
            this.txtADCIndex.Location = new System.Drawing.Point(256, 18);
            this.txtADCIndex.MaxLength = 10;
            this.txtADCIndex.Name = "txtADCIndex";
            this.txtADCIndex.Size = new System.Drawing.Size(120, 19);
            this.txtADCIndex.TabIndex = 0;
            this.txtADCIndex.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtADCIndex.Enter += new System.EventHandler(this.SelectAllText);
            // 
            // lblADCIndexA
            // 
            this.lblADCIndexA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblADCIndexA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblADCIndexA.Location = new System.Drawing.Point(16, 16);
            this.lblADCIndexA.Name = "lblADCIndexA";
            this.lblADCIndexA.Size = new System.Drawing.Size(216, 24);
            this.lblADCIndexA.TabIndex = 61;
            this.lblADCIndexA.Text = "ADC Interface Index";
            this.lblADCIndexA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSKg4
            // 
            this.txtSKg4.Location = new System.Drawing.Point(256, 306);
            this.txtSKg4.MaxLength = 16;
            this.txtSKg4.Name = "txtSKg4";
            this.txtSKg4.Size = new System.Drawing.Size(160, 19);
            this.txtSKg4.TabIndex = 9;
            this.txtSKg4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtSKg4.Enter += new System.EventHandler(this.SelectAllText);
            // 
            // lblSKg4A
            // 
            this.lblSKg4A.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblSKg4A.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSKg4A.Location = new System.Drawing.Point(16, 304);
            this.lblSKg4A.Name = "lblSKg4A";
            this.lblSKg4A.Size = new System.Drawing.Size(144, 24);
            this.lblSKg4A.TabIndex = 81;
            this.lblSKg4A.Text = "SKg4";
            this.lblSKg4A.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCalTemp0H
            // 
            this.txtCalTemp0H.Location = new System.Drawing.Point(256, 370);
            this.txtCalTemp0H.MaxLength = 16;
            this.txtCalTemp0H.Name = "txtCalTemp0H";
            this.txtCalTemp0H.Size = new System.Drawing.Size(120, 19);
            this.txtCalTemp0H.TabIndex = 11;
            this.txtCalTemp0H.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtCalTemp0H.Enter += new System.EventHandler(this.SelectAllText);
            // 
            // lblCalTemp0HA
            // 
            this.lblCalTemp0HA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblCalTemp0HA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCalTemp0HA.Location = new System.Drawing.Point(16, 368);
            this.lblCalTemp0HA.Name = "lblCalTemp0HA";
            this.lblCalTemp0HA.Size = new System.Drawing.Size(232, 24);
            this.lblCalTemp0HA.TabIndex = 79;
            this.lblCalTemp0HA.Text = "Calibration Temp 0 H";
            this.lblCalTemp0HA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCalTemp0L
            // 
            this.txtCalTemp0L.Location = new System.Drawing.Point(256, 338);
            this.txtCalTemp0L.MaxLength = 16;
            this.txtCalTemp0L.Name = "txtCalTemp0L";
            this.txtCalTemp0L.Size = new System.Drawing.Size(120, 19);
            this.txtCalTemp0L.TabIndex = 10;
            this.txtCalTemp0L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtCalTemp0L.Enter += new System.EventHandler(this.SelectAllText);
            // 
            // lblCalTemp0LA
            // 
            this.lblCalTemp0LA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblCalTemp0LA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCalTemp0LA.Location = new System.Drawing.Point(16, 336);
            this.lblCalTemp0LA.Name = "lblCalTemp0LA";
            this.lblCalTemp0LA.Size = new System.Drawing.Size(232, 24);
            this.lblCalTemp0LA.TabIndex = 78;
            this.lblCalTemp0LA.Text = "Calibration Temp 0 L";
            this.lblCalTemp0LA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSKg3
            // 
            this.txtSKg3.Location = new System.Drawing.Point(256, 274);
            this.txtSKg3.MaxLength = 16;
            this.txtSKg3.Name = "txtSKg3";
            this.txtSKg3.Size = new System.Drawing.Size(160, 19);
            this.txtSKg3.TabIndex = 8;
            this.txtSKg3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtSKg3.Enter += new System.EventHandler(this.SelectAllText);
            // 
            // lblSKg3A
            // 
            this.lblSKg3A.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblSKg3A.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSKg3A.Location = new System.Drawing.Point(16, 272);
            this.lblSKg3A.Name = "lblSKg3A";
            this.lblSKg3A.Size = new System.Drawing.Size(144, 24);
            this.lblSKg3A.TabIndex = 77;
            this.lblSKg3A.Text = "SKg3";
            this.lblSKg3A.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSKg2
            // 
            this.txtSKg2.Location = new System.Drawing.Point(256, 242);
            this.txtSKg2.MaxLength = 16;
            this.txtSKg2.Name = "txtSKg2";
            this.txtSKg2.Size = new System.Drawing.Size(160, 19);
            this.txtSKg2.TabIndex = 7;
            this.txtSKg2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtSKg2.Enter += new System.EventHandler(this.SelectAllText);
            // 
            // lblSKg2A
            // 
            this.lblSKg2A.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblSKg2A.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSKg2A.Location = new System.Drawing.Point(16, 240);
            this.lblSKg2A.Name = "lblSKg2A";
            this.lblSKg2A.Size = new System.Drawing.Size(144, 24);
            this.lblSKg2A.TabIndex = 76;
            this.lblSKg2A.Text = "SKg2";
            this.lblSKg2A.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSKg1
            // 
            this.txtSKg1.Location = new System.Drawing.Point(256, 210);
            this.txtSKg1.MaxLength = 16;
            this.txtSKg1.Name = "txtSKg1";
            this.txtSKg1.Size = new System.Drawing.Size(160, 19);
            this.txtSKg1.TabIndex = 6;
            this.txtSKg1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtSKg1.Enter += new System.EventHandler(this.SelectAllText);
            // 
            // lblSKg1A
            // 
            this.lblSKg1A.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblSKg1A.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSKg1A.Location = new System.Drawing.Point(16, 208);
            this.lblSKg1A.Name = "lblSKg1A";
            this.lblSKg1A.Size = new System.Drawing.Size(144, 24);
            this.lblSKg1A.TabIndex = 75;
            this.lblSKg1A.Text = "SKg1";
            this.lblSKg1A.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCalTemp2H
            // 
            this.txtCalTemp2H.Location = new System.Drawing.Point(256, 498);
            this.txtCalTemp2H.MaxLength = 16;
            this.txtCalTemp2H.Name = "txtCalTemp2H";
            this.txtCalTemp2H.Size = new System.Drawing.Size(120, 19);
            this.txtCalTemp2H.TabIndex = 15;
            this.txtCalTemp2H.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtCalTemp2H.Enter += new System.EventHandler(this.SelectAllText);
            // 
            // lblCalTemp2HA
            // 
            this.lblCalTemp2HA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblCalTemp2HA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCalTemp2HA.Location = new System.Drawing.Point(16, 496);
            this.lblCalTemp2HA.Name = "lblCalTemp2HA";
            this.lblCalTemp2HA.Size = new System.Drawing.Size(232, 24);
            this.lblCalTemp2HA.TabIndex = 93;
            this.lblCalTemp2HA.Text = "Calibration Temp 2 H";
            this.lblCalTemp2HA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtAllowDriveResist
            // 
            this.txtAllowDriveResist.Location = new System.Drawing.Point(256, 562);
            this.txtAllowDriveResist.MaxLength = 10;
            this.txtAllowDriveResist.Name = "txtAllowDriveResist";
            this.txtAllowDriveResist.Size = new System.Drawing.Size(120, 19);
            this.txtAllowDriveResist.TabIndex = 17;
            this.txtAllowDriveResist.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtAllowDriveResist.Enter += new System.EventHandler(this.SelectAllText);
            // 
            // lblAllowDriveResistA
            // 
            this.lblAllowDriveResistA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblAllowDriveResistA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAllowDriveResistA.Location = new System.Drawing.Point(16, 560);
            this.lblAllowDriveResistA.Name = "lblAllowDriveResistA";
            this.lblAllowDriveResistA.Size = new System.Drawing.Size(232, 24);
            this.lblAllowDriveResistA.TabIndex = 91;
            this.lblAllowDriveResistA.Text = "Drive Resistance (Allow)";
            this.lblAllowDriveResistA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtResistRevise
            // 
            this.txtResistRevise.Location = new System.Drawing.Point(256, 530);
            this.txtResistRevise.MaxLength = 16;
            this.txtResistRevise.Name = "txtResistRevise";
            this.txtResistRevise.Size = new System.Drawing.Size(120, 19);
            this.txtResistRevise.TabIndex = 16;
            this.txtResistRevise.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtResistRevise.Enter += new System.EventHandler(this.SelectAllText);
            // 
            // lblResistReviseA
            // 
            this.lblResistReviseA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblResistReviseA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblResistReviseA.Location = new System.Drawing.Point(16, 528);
            this.lblResistReviseA.Name = "lblResistReviseA";
            this.lblResistReviseA.Size = new System.Drawing.Size(232, 24);
            this.lblResistReviseA.TabIndex = 90;
            this.lblResistReviseA.Text = "Resistivity Revise";
            this.lblResistReviseA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCalTemp2L
            // 
            this.txtCalTemp2L.Location = new System.Drawing.Point(256, 466);
            this.txtCalTemp2L.MaxLength = 16;
            this.txtCalTemp2L.Name = "txtCalTemp2L";
            this.txtCalTemp2L.Size = new System.Drawing.Size(120, 19);
            this.txtCalTemp2L.TabIndex = 14;
            this.txtCalTemp2L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtCalTemp2L.Enter += new System.EventHandler(this.SelectAllText);
            // 
            // lblCalTemp2LA
            // 
            this.lblCalTemp2LA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblCalTemp2LA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCalTemp2LA.Location = new System.Drawing.Point(16, 464);
            this.lblCalTemp2LA.Name = "lblCalTemp2LA";
            this.lblCalTemp2LA.Size = new System.Drawing.Size(232, 24);
            this.lblCalTemp2LA.TabIndex = 89;
            this.lblCalTemp2LA.Text = "Calibration Temp 2 L";
            this.lblCalTemp2LA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCalTemp1H
            // 
            this.txtCalTemp1H.Location = new System.Drawing.Point(256, 434);
            this.txtCalTemp1H.MaxLength = 16;
            this.txtCalTemp1H.Name = "txtCalTemp1H";
            this.txtCalTemp1H.Size = new System.Drawing.Size(120, 19);
            this.txtCalTemp1H.TabIndex = 13;
            this.txtCalTemp1H.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtCalTemp1H.Enter += new System.EventHandler(this.SelectAllText);
            // 
            // lblCalTemp1HA
            // 
            this.lblCalTemp1HA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblCalTemp1HA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCalTemp1HA.Location = new System.Drawing.Point(16, 432);
            this.lblCalTemp1HA.Name = "lblCalTemp1HA";
            this.lblCalTemp1HA.Size = new System.Drawing.Size(232, 24);
            this.lblCalTemp1HA.TabIndex = 88;
            this.lblCalTemp1HA.Text = "Calibration Temp 1 H";
            this.lblCalTemp1HA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCalTemp1L
            // 
            this.txtCalTemp1L.Location = new System.Drawing.Point(256, 402);
            this.txtCalTemp1L.MaxLength = 16;
            this.txtCalTemp1L.Name = "txtCalTemp1L";
            this.txtCalTemp1L.Size = new System.Drawing.Size(120, 19);
            this.txtCalTemp1L.TabIndex = 12;
            this.txtCalTemp1L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtCalTemp1L.Enter += new System.EventHandler(this.SelectAllText);
            // 
            // lblCalTemp1LA
            // 
            this.lblCalTemp1LA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblCalTemp1LA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCalTemp1LA.Location = new System.Drawing.Point(16, 400);
            this.lblCalTemp1LA.Name = "lblCalTemp1LA";
            this.lblCalTemp1LA.Size = new System.Drawing.Size(232, 24);
            this.lblCalTemp1LA.TabIndex = 87;
            this.lblCalTemp1LA.Text = "Calibration Temp 1 L";
            this.lblCalTemp1LA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnOK
            // 
            this.btnOK.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Location = new System.Drawing.Point(280, 592);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(72, 24);
            this.btnOK.TabIndex = 18;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.SetWriteParam);
            // 
            // btnCancel
            // 
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCancel.Location = new System.Drawing.Point(360, 592);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 24);
            this.btnCancel.TabIndex = 19;
            this.btnCancel.Text = "Close";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.CloseForm);
            // 
            // frmSetupCharizeOther
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 625);
            this.ControlBox = false;
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.txtCalTemp2H);
            this.Controls.Add(this.lblCalTemp2HA);
            this.Controls.Add(this.txtAllowDriveResist);
            this.Controls.Add(this.lblAllowDriveResistA);
            this.Controls.Add(this.txtResistRevise);
            this.Controls.Add(this.lblResistReviseA);
            this.Controls.Add(this.txtCalTemp2L);
            this.Controls.Add(this.lblCalTemp2LA);
            this.Controls.Add(this.txtCalTemp1H);
            this.Controls.Add(this.lblCalTemp1HA);
            this.Controls.Add(this.txtCalTemp1L);
            this.Controls.Add(this.lblCalTemp1LA);
            this.Controls.Add(this.txtSKg4);
            this.Controls.Add(this.lblSKg4A);
            this.Controls.Add(this.txtCalTemp0H);
            this.Controls.Add(this.lblCalTemp0HA);
            this.Controls.Add(this.txtCalTemp0L);
            this.Controls.Add(this.lblCalTemp0LA);
            this.Controls.Add(this.txtSKg3);
            this.Controls.Add(this.lblSKg3A);
            this.Controls.Add(this.txtSKg2);
            this.Controls.Add(this.lblSKg2A);
            this.Controls.Add(this.txtSKg1);
            this.Controls.Add(this.lblSKg1A);
            this.Controls.Add(this.txtAdjustFrequency);
            this.Controls.Add(this.lblAdjustFrequencyA);
            this.Controls.Add(this.txtSKd2);
            this.Controls.Add(this.lblSKd2A);
            this.Controls.Add(this.txtSKd1);
            this.Controls.Add(this.lblSKd1A);
            this.Controls.Add(this.txtBandpassFilter);
            this.Controls.Add(this.lblBandpassFilterA);
            this.Controls.Add(this.txtPhaseDiffShift);
            this.Controls.Add(this.lblPhaseDiffShiftA);
            this.Controls.Add(this.txtADCIndex);
            this.Controls.Add(this.lblADCIndexA);
            this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetupCharizeOther";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Other";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        /// <summary>
        /// Sets the form number and font, and marks four boxes as integer-only.
        /// </summary>
        private void InitFormSetting()
        {
            CControls ctlForm = null;
            ctlForm = new CControls();
            this.uintFormID = 36;

            // SetFont receives the whole form, so it has to run after every control has been
            // created.
            ctlForm.SetFont(this);

            //TextBox Integer
            this.txtADCIndex.Tag = "INTEGER";
            // The four boxes tagged "INTEGER" are the ones whose MaxLength is 10; the other
            // fourteen boxes keep a null Tag.
            this.txtPhaseDiffShift.Tag = "INTEGER";
            this.txtBandpassFilter.Tag = "INTEGER";
            this.txtAllowDriveResist.Tag = "INTEGER";
        }

        /// <summary>
        /// Check the designated values and set the corresponding parameter.
        /// Afterwards it sends the write commands to the device.
        /// </summary>
        private void SetWriteParam(System.Object sender, System.EventArgs e)
        {
            CControls ctlForm = null;
            ctlForm = new CControls();
            // Validation comes first: if ExistsInvalidText reports a bad box, message 2100 is
            // shown, and nothing is stored or sent.
            if (ctlForm.ExistsInvalidText(this))
            {
                ctlForm.ShowMsgBoxConfirmOK(2100, this.Text);
            }
            else
            {
                // Values are stored only when the user confirms message 1001; declining leaves
                // gobjParam and the device unchanged.
                if (ctlForm.ShowMsgBoxConfirmOK(1001, this.Text))
                {
                    //Setting with drarevex(SaveParam)
                    CDrareVex.gobjParam[2251] = this.txtADCIndex.Text;
                    // Entries take the raw box text, not parsed numbers, and each key group
                    // (2211-2216, 2231-2236, 2251-2256) matches the group that ReceiveData shows
                    // back for one reply.
                    CDrareVex.gobjParam[2252] = this.txtPhaseDiffShift.Text;
                    CDrareVex.gobjParam[2253] = this.txtBandpassFilter.Text;
                    //2254,2255 defined after
                    CDrareVex.gobjParam[2214] = this.txtAdjustFrequency.Text;
                    CDrareVex.gobjParam[2215] = this.txtSKd1.Text;
                    CDrareVex.gobjParam[2216] = this.txtSKd2.Text;
                    CDrareVex.gobjParam[2254] = this.txtSKg1.Text;
                    CDrareVex.gobjParam[2255] = this.txtSKg2.Text;
                    CDrareVex.gobjParam[2211] = this.txtSKg3.Text;
                    CDrareVex.gobjParam[2212] = this.txtSKg4.Text;
                    CDrareVex.gobjParam[2231] = this.txtCalTemp0L.Text;
                    CDrareVex.gobjParam[2232] = this.txtCalTemp0H.Text;
                    CDrareVex.gobjParam[2233] = this.txtCalTemp1L.Text;
                    CDrareVex.gobjParam[2234] = this.txtCalTemp1H.Text;
                    CDrareVex.gobjParam[2235] = this.txtCalTemp2L.Text;
                    CDrareVex.gobjParam[2236] = this.txtCalTemp2H.Text;
                    CDrareVex.gobjParam[2213] = this.txtResistRevise.Text;
                    CDrareVex.gobjParam[2256] = this.txtAllowDriveResist.Text;

                    //Execute a command
                    this.Cursor = Cursors.WaitCursor;
                    // The controls stay disabled until ReceiveData handles sort number 6, or until
                    // a sort-0 reply unlocks them.
                    ctlForm.EnableControls(this, false);
                    // Sort numbers 4, 5 and 6 map to command codes 0xDE, 0xE0 and 0xE2 in
                    // SetSendCommand.
                    this.SetSendCommand(4,
                                        3);
                }
            }
        }

        /// <summary>
        /// Send the commands for the designated sort numbers to the device.
        /// </summary>
        private void SetSendCommand(byte ubyt1stSortNo, byte ubytSendNum)
        {
            // Starts at zero and keeps its last value when a sort number falls outside 1 to 6,
            // because the switch has no default.
            byte ubytCmdNo = 0;
            byte ubyti;
            byte ubytSortNo;
            byte[] ubytData;

            CHart objHart = null;
            CHart.dgtSendToRecv dgtSendToRecv = null;

            dgtSendToRecv = null;
            ubytData = null;
            objHart = new CHart();
            // One callback delegate serves every command in the batch; each SendCommand call gets
            // its own sort number, and ReceiveData switches on that number.
            dgtSendToRecv = new CHart.dgtSendToRecv(this.ReceiveData);
            // Nothing is written into this buffer, and every command in the loop is given the same
            // array instance.
            ubytData = new byte[8];

            ubytSortNo = ubyt1stSortNo;
            for (ubyti = 0; ubyti < ubytSendNum; ubyti++)
            {
                // Subtracting one maps sort numbers 1 to 6 onto cases 0 to 5. For example,
                // StartProcess's (1, 3) sends 0xDD, 0xDF and 0xE1, and SetWriteParam's (4, 3)
                // sends 0xDE, 0xE0 and 0xE2.
                switch (ubytSortNo - 1)
                {
                    case 0:
                        ubytCmdNo = 0xDD;       //(221)
                        break;
                    case 1:
                        ubytCmdNo = 0xDF;       //(223)
                        break;
                    case 2:
                        ubytCmdNo = 0xE1;       //(225)
                        break;
                    case 3:
                        ubytCmdNo = 0xDE;
                        break;
                    case 4:
                        ubytCmdNo = 0xE0;
                        break;
                    case 5:
                        ubytCmdNo = 0xE2;
                        break;
                }
                objHart.SendCommand(this.uintFormID, ubytCmdNo, ubytData,
                                     dgtSendToRecv, ubytSortNo);
                // The sort number rises by one per command, so a batch covers ubyt1stSortNo
                // through ubyt1stSortNo + ubytSendNum - 1.
                ubytSortNo++;
            }
        }

        /// <summary>
        /// Display the designated data.
        /// </summary>
        private void ReceiveData(byte ubytSortNo, byte ubytCmdNo, byte ubytResCode)
        {
            CGeneral objGene = null;
            CControls ctlForm = null;
            object[] objArgs;
            CHart.dgtSendToRecv dgtSendToRecv = null;
            CHart objHart = null;

            ctlForm = null;
            objGene = null;
            dgtSendToRecv = null;
            objHart = new CHart();
            ctlForm = new CControls();
            objGene = new CGeneral();

            // Replies can arrive on a thread other than the UI thread, so the call is re-sent
            // through Invoke and handled a second time on the UI thread with the same three
            // arguments.
            if (this.InvokeRequired)
            {
                //Prevent a run error after closing a form
                try
                {
                    dgtSendToRecv = new CHart.dgtSendToRecv(this.ReceiveData);
                    objArgs = new object[3];
                    objArgs[0] = ubytSortNo;
                    objArgs[1] = ubytCmdNo;
                    objArgs[2] = ubytResCode;
                    // Invoke blocks until the UI-thread pass has finished. If the form is already
                    // disposed, the ObjectDisposedException it throws is swallowed, and that reply
                    // is dropped.
                    this.Invoke(dgtSendToRecv, objArgs);
                }
                catch (ObjectDisposedException)
                {
                }
            }
            else
            {
                //Display the received parameters per sort number
                switch (ubytSortNo)
                {
                    // Sort number 0 breaks out of the switch instead of returning, which makes it
                    // the only case that reaches the steps after the switch.
                    case 0:          //In case of sending error
                        break;
                    // Cases 1 and 4 both show entries 2211-2216, each formatted with the string
                    // GetDispFormat returns for its key, and they overwrite whatever the user had
                    // typed in those boxes. Within cases 1 to 6 the response code is not looked
                    // at.
                    case 1:
                        //When receives DD
                        txtSKg3.Text = string.Format(
                            objGene.GetDispFormat(2211),
                            CDrareVex.gobjParam[2211]);
                        txtSKg4.Text = string.Format(
                            objGene.GetDispFormat(2212),
                            CDrareVex.gobjParam[2212]);
                        txtResistRevise.Text = string.Format(
                            objGene.GetDispFormat(2213),
                            CDrareVex.gobjParam[2213]);
                        txtAdjustFrequency.Text = string.Format(
                            objGene.GetDispFormat(2214),
                            CDrareVex.gobjParam[2214]);
                        txtSKd1.Text = string.Format(
                            objGene.GetDispFormat(2215),
                            CDrareVex.gobjParam[2215]);
                        txtSKd2.Text = string.Format(
                            objGene.GetDispFormat(2216),
                            CDrareVex.gobjParam[2216]);
                        return;
                    // Cases 2 and 5 both show entries 2231-2236, the three low/high pairs of
                    // calibration temperatures.
                    case 2:
                        //When receives DF
                        txtCalTemp0L.Text = string.Format(
                            objGene.GetDispFormat(2231),
                            CDrareVex.gobjParam[2231]);
                        txtCalTemp0H.Text = string.Format(
                            objGene.GetDispFormat(2232),
                            CDrareVex.gobjParam[2232]);
                        txtCalTemp1L.Text = string.Format(
                            objGene.GetDispFormat(2233),
                            CDrareVex.gobjParam[2233]);
                        txtCalTemp1H.Text = string.Format(
                            objGene.GetDispFormat(2234),
                            CDrareVex.gobjParam[2234]);
                        txtCalTemp2L.Text = string.Format(
                            objGene.GetDispFormat(2235),
                            CDrareVex.gobjParam[2235]);
                        txtCalTemp2H.Text = string.Format(
                            objGene.GetDispFormat(2236),
                            CDrareVex.gobjParam[2236]);
                        return;
                    // Sort number 3 is the last reply of the StartProcess batch, so besides
                    // showing entries 2251-2256 it restores the cursor, unlocks the controls and
                    // puts focus on OK.
                    case 3:
                        //When receives E1
                        txtADCIndex.Text = string.Format(
                            objGene.GetDispFormat(2251),
                            CDrareVex.gobjParam[2251]);
                        txtPhaseDiffShift.Text = string.Format(
                            objGene.GetDispFormat(2252),
                            CDrareVex.gobjParam[2252]);
                        txtBandpassFilter.Text = string.Format(
                            objGene.GetDispFormat(2253),
                            CDrareVex.gobjParam[2253]);
                        txtSKg1.Text = string.Format(
                            objGene.GetDispFormat(2254),
                            CDrareVex.gobjParam[2254]);
                        txtSKg2.Text = string.Format(
                            objGene.GetDispFormat(2255),
                            CDrareVex.gobjParam[2255]);
                        txtAllowDriveResist.Text = string.Format(
                            objGene.GetDispFormat(2256),
                            CDrareVex.gobjParam[2256]);
                        // This unlock step runs only after the last reply of a batch, not on
                        // earlier replies.
                        this.Cursor = Cursors.Default;
                        ctlForm.EnableControls(this, true);
                        this.btnOK.Focus();
                        return;
                    case 4:
                        //When receives DE
                        txtSKg3.Text = string.Format(
                            objGene.GetDispFormat(2211),
                            CDrareVex.gobjParam[2211]);
                        txtSKg4.Text = string.Format(
                            objGene.GetDispFormat(2212),
                            CDrareVex.gobjParam[2212]);
                        txtResistRevise.Text = string.Format(
                            objGene.GetDispFormat(2213),
                            CDrareVex.gobjParam[2213]);
                        txtAdjustFrequency.Text = string.Format(
                            objGene.GetDispFormat(2214),
                            CDrareVex.gobjParam[2214]);
                        txtSKd1.Text = string.Format(
                            objGene.GetDispFormat(2215),
                            CDrareVex.gobjParam[2215]);
                        txtSKd2.Text = string.Format(
                            objGene.GetDispFormat(2216),
                            CDrareVex.gobjParam[2216]);
                        return;
                    case 5:
                        //When receives E0
                        txtCalTemp0L.Text = string.Format(
                            objGene.GetDispFormat(2231),
                            CDrareVex.gobjParam[2231]);
                        txtCalTemp0H.Text = string.Format(
                            objGene.GetDispFormat(2232),
                            CDrareVex.gobjParam[2232]);
                        txtCalTemp1L.Text = string.Format(
                            objGene.GetDispFormat(2233),
                            CDrareVex.gobjParam[2233]);
                        txtCalTemp1H.Text = string.Format(
                            objGene.GetDispFormat(2234),
                            CDrareVex.gobjParam[2234]);
                        txtCalTemp2L.Text = string.Format(
                            objGene.GetDispFormat(2235),
                            CDrareVex.gobjParam[2235]);
                        txtCalTemp2H.Text = string.Format(
                            objGene.GetDispFormat(2236),
                            CDrareVex.gobjParam[2236]);
                        return;
                    // Sort number 6 ends the write batch: it does the same refresh and unlock as
                    // case 3, then shows message 2001.
                    case 6:
                        //When receives E2
                        txtADCIndex.Text = string.Format(
                            objGene.GetDispFormat(2251),
                            CDrareVex.gobjParam[2251]);
                        txtPhaseDiffShift.Text = string.Format(
                            objGene.GetDispFormat(2252),
                            CDrareVex.gobjParam[2252]);
                        txtBandpassFilter.Text = string.Format(
                            objGene.GetDispFormat(2253),
                            CDrareVex.gobjParam[2253]);
                        txtSKg1.Text = string.Format(
                            objGene.GetDispFormat(2254),
                            CDrareVex.gobjParam[2254]);
                        txtSKg2.Text = string.Format(
                            objGene.GetDispFormat(2255),
                            CDrareVex.gobjParam[2255]);
                        txtAllowDriveResist.Text = string.Format(
                            objGene.GetDispFormat(2256),
                            CDrareVex.gobjParam[2256]);                     
                        this.Cursor = Cursors.Default;
                        ctlForm.EnableControls(this, true);
                        this.btnOK.Focus();
                        ctlForm.ShowMsgBoxConfirmOK(2001, this.Text);
                        return;
                    // Any other sort number returns without touching the form, so the form stays
                    // disabled if it was locked.
                    default:
                        return;
                }
                // Reached only from case 0: the form's queued commands are removed, the form is
                // unlocked, focus goes to Close, and a message is built from the command code and
                // the response code.
                objHart.RemoveCmdQue(this.uintFormID);   //Remove the executed command from the queue.
                this.Cursor = Cursors.Default;
                ctlForm.EnableControls(this, true);
                this.btnCancel.Focus();
                ctlForm.ShowMsgBoxResCode(ubytCmdNo, ubytResCode, this.Text);
            }
        }

        /// <summary>
		/// Close window with pressing "Escape" key.
		/// </summary>
		private void FormKeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // KeyPreview is on, so Escape is seen here even while a text box has focus; with the
            // control box hidden, Escape and the Close button are the two routes to CloseForm.
            if (e.KeyCode == Keys.Escape)
            {
                this.CloseForm(sender, e);
            }
        }

        /// <summary>
        /// Select all texts in TextBox.
        /// </summary>
        private void SelectAllText(object sender, System.EventArgs e)
        {
            TextBox txtSelectedCtl = null;

            // The cast holds because this handler is attached only to the text boxes' Enter
            // events.
            txtSelectedCtl = (TextBox)sender;
            txtSelectedCtl.SelectAll();
        }

        /// <summary>
        /// Make an invalid-key input invalid.
        /// </summary>
        private void LimitKeyInput(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            CControls objControls = null;

            objControls = new CControls();

            // Uppercasing runs before IsInvalidKey, so the check sees the converted character, and
            // an accepted key is inserted in upper case.
            e.KeyChar = char.ToUpper(e.KeyChar);  //Automatically convert a small letter to an upper case.
            // Setting Handled to true discards the key press, so the character never reaches the
            // box.
            e.Handled = objControls.IsInvalidKey((TextBox)sender, e);
        }

        /// <summary>
        /// Executes when a form starts.
        /// </summary>
        public void StartProcess()
        {
            CControls ctlForm = null;

            ctlForm = new CControls();

            //Clear controls
            this.txtADCIndex.Text = "";
            this.txtPhaseDiffShift.Text = "";
            this.txtBandpassFilter.Text = "";
            this.txtAdjustFrequency.Text = "";
            this.txtSKd1.Text = "";
            this.txtSKd2.Text = "";
            this.txtSKg1.Text = "";
            this.txtSKg2.Text = "";
            this.txtSKg3.Text = "";
            this.txtSKg4.Text = "";
            this.txtCalTemp0L.Text = "";
            this.txtCalTemp0H.Text = "";
            this.txtCalTemp1L.Text = "";
            this.txtCalTemp1H.Text = "";
            this.txtCalTemp2L.Text = "";
            this.txtCalTemp2H.Text = "";
            this.txtResistRevise.Text = "";
            this.txtAllowDriveResist.Text = "";

            // The boxes are emptied first so that values from an earlier session stay hidden until
            // fresh replies refill them.
            this.Visible = true;
            // The main window's menu entry for this form number is disabled while the form is
            // open; CloseForm enables it again.
            CDrareVex.frmNMDIMain.EnableMenuBar(this.uintFormID, false);
            this.Cursor = Cursors.WaitCursor;
            // The controls stay disabled until ReceiveData handles sort number 3, or a sort-0
            // reply.
            ctlForm.EnableControls(this, false);

            //Execute the initially send command
            this.SetSendCommand(1,
                                3);
        }

        /// <summary>
        /// Close Window.
        /// </summary>
        public void CloseForm(object sender, System.EventArgs e)
        {
            CHart objHart = null;
            objHart = new CHart();

            // The form is only hidden, so the same instance and its fields survive for the next
            // StartProcess call.
            this.Visible = false;
            CDrareVex.frmNMDIMain.EnableMenuBar(this.uintFormID, true);
            // Runs on every close, even with no batch pending, so no queued command for this form
            // number outlives the dialog.
            objHart.RemoveCmdQue(this.uintFormID);       //Remove the executed command from the queue.
        }
    }
}
