/*
 * A dialog that shows and edits eleven flow calibration values kept in CDrareVex.gobjParam,
 * exchanging them through CHart.SendCommand. StartProcess clears the boxes, locks the menu bar and
 * the controls, then sends commands under sort numbers 1 to 3. ReceiveData runs once for each
 * reply, fills the boxes that match its sort number, and unlocks the form after sort 3. The OK
 * button validates the boxes, copies their text into gobjParam and sends sorts 4 to 6, whose
 * replies refresh the boxes the same way. CloseForm only hides the dialog, so the same instance is
 * reused each time StartProcess shows it.
 */
namespace DrareVex
{
    /// <summary>
    /// A fixed-size dialog with no control box. Enter triggers OK through AcceptButton, and Escape
    /// is caught by FormKeyDown.
    /// </summary>
    public class frmSetupCharizeFlow : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label lblSK20A;
        private System.Windows.Forms.TextBox txtSK20;
        private System.Windows.Forms.Label lblSKMA;
        private System.Windows.Forms.TextBox txtSKM;
        private System.Windows.Forms.GroupBox grbFlowFactor;
        private System.Windows.Forms.Label lblFlowTempOuterUnit;
        private System.Windows.Forms.TextBox txtFlowFreq;
        private System.Windows.Forms.Label lblFlowFreqA;
        private System.Windows.Forms.Label lblFlowFreqUnit;
        private System.Windows.Forms.TextBox txtFlowTempOuter;
        private System.Windows.Forms.Label lblFlowTempOuterA;
        private System.Windows.Forms.Label lblSK20Unit;
        private System.Windows.Forms.TextBox txtFlowTempInner;
        private System.Windows.Forms.Label lblFlowTempInnerA;
        private System.Windows.Forms.Label lblFlowTempInnerUnit;
        private System.Windows.Forms.TextBox txtSKt;
        private System.Windows.Forms.Label lblSKtA;
        private System.Windows.Forms.GroupBox grbFlowParam;
        private System.Windows.Forms.TextBox txtFKdt;
        private System.Windows.Forms.Label lblFKdtA;
        private System.Windows.Forms.TextBox txtFKt;
        private System.Windows.Forms.Label lblFKtA;
        private System.Windows.Forms.TextBox txtSKfb;
        private System.Windows.Forms.Label lblSKfbA;
        private System.Windows.Forms.TextBox txtSKfa;
        private System.Windows.Forms.Label lblSKfaA;
        private System.Windows.Forms.TextBox txtSKdt;
        private System.Windows.Forms.Label lblSKdtA;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.ComponentModel.Container components;
        /// <summary>
        /// Set to 31 by InitFormSetting. The same value is passed to every SendCommand,
        /// RemoveCmdQue and EnableMenuBar call this form makes.
        /// </summary>
        private ushort uintFormID;
        public frmSetupCharizeFlow()
            : base()
        {
            // If building the controls or applying the settings throws, the partly built form is
            // disposed before the exception is rethrown, so the components it had already created
            // are released.
            try
            {
                this.InitializeComponent();
                this.InitFormSetting();
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }
        //■コンポーネント破棄処理■
        private void DisposeComponents()
        {
            // This field stays null here because InitializeComponent never assigns it, so in
            // practice the check skips the call.
            if (this.components != null)
            {
                this.components.Dispose();
            }
        }
        //■Objectの初期化■
        private void InitializeComponent()
        {
            this.lblSK20A = new System.Windows.Forms.Label();
            this.txtSK20 = new System.Windows.Forms.TextBox();
            this.lblSKMA = new System.Windows.Forms.Label();
            this.txtSKM = new System.Windows.Forms.TextBox();
            this.grbFlowFactor = new System.Windows.Forms.GroupBox();
            this.lblFlowTempOuterUnit = new System.Windows.Forms.Label();
            this.txtFlowFreq = new System.Windows.Forms.TextBox();
            this.lblFlowFreqA = new System.Windows.Forms.Label();
            this.lblFlowFreqUnit = new System.Windows.Forms.Label();
            this.txtFlowTempOuter = new System.Windows.Forms.TextBox();
            this.lblFlowTempOuterA = new System.Windows.Forms.Label();
            this.lblSK20Unit = new System.Windows.Forms.Label();
            this.txtFlowTempInner = new System.Windows.Forms.TextBox();
            this.lblFlowTempInnerA = new System.Windows.Forms.Label();
            this.lblFlowTempInnerUnit = new System.Windows.Forms.Label();
            this.txtSKt = new System.Windows.Forms.TextBox();
            this.lblSKtA = new System.Windows.Forms.Label();
            this.grbFlowParam = new System.Windows.Forms.GroupBox();
            this.txtFKdt = new System.Windows.Forms.TextBox();
            this.lblFKdtA = new System.Windows.Forms.Label();
            this.txtFKt = new System.Windows.Forms.TextBox();
            this.lblFKtA = new System.Windows.Forms.Label();
            this.txtSKfb = new System.Windows.Forms.TextBox();
            this.lblSKfbA = new System.Windows.Forms.Label();
            this.txtSKfa = new System.Windows.Forms.TextBox();
            this.lblSKfaA = new System.Windows.Forms.Label();
            this.txtSKdt = new System.Windows.Forms.TextBox();
            this.lblSKdtA = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grbFlowFactor.SuspendLayout();
            this.grbFlowParam.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblSK20A
            // 
            this.lblSK20A.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSK20A.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSK20A.Location = new System.Drawing.Point(8, 24);
            this.lblSK20A.Name = "lblSK20A";
            this.lblSK20A.Size = new System.Drawing.Size(144, 24);
            this.lblSK20A.TabIndex = 8;
            this.lblSK20A.Text = "SK20";
            this.lblSK20A.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSK20
            // 
            this.txtSK20.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtSK20.Location = new System.Drawing.Point(160, 26);
            this.txtSK20.MaxLength = 16;
            this.txtSK20.Name = "txtSK20";
            this.txtSK20.Size = new System.Drawing.Size(120, 19);
            this.txtSK20.TabIndex = 1;
            this.txtSK20.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtSK20.Enter += new System.EventHandler(this.SelectAllText);
            // 
            // lblSKMA
            // 
            this.lblSKMA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSKMA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSKMA.Location = new System.Drawing.Point(8, 56);
            this.lblSKMA.Name = "lblSKMA";
            this.lblSKMA.Size = new System.Drawing.Size(144, 24);
            this.lblSKMA.TabIndex = 22;
            this.lblSKMA.Text = "SKM";
            this.lblSKMA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSKM
            // 
            this.txtSKM.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtSKM.Location = new System.Drawing.Point(160, 58);
            this.txtSKM.MaxLength = 16;
            this.txtSKM.Name = "txtSKM";
            this.txtSKM.Size = new System.Drawing.Size(144, 19);
            this.txtSKM.TabIndex = 2;
            this.txtSKM.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtSKM.Enter += new System.EventHandler(this.SelectAllText);
            // 
            // grbFlowFactor
            // 
            this.grbFlowFactor.Controls.Add(this.lblFlowTempOuterUnit);
            this.grbFlowFactor.Controls.Add(this.txtFlowFreq);
            this.grbFlowFactor.Controls.Add(this.lblFlowFreqA);
            this.grbFlowFactor.Controls.Add(this.lblFlowFreqUnit);
            this.grbFlowFactor.Controls.Add(this.txtFlowTempOuter);
            this.grbFlowFactor.Controls.Add(this.lblFlowTempOuterA);
            this.grbFlowFactor.Controls.Add(this.lblSK20Unit);
            this.grbFlowFactor.Controls.Add(this.txtFlowTempInner);
            this.grbFlowFactor.Controls.Add(this.lblFlowTempInnerA);
            this.grbFlowFactor.Controls.Add(this.lblFlowTempInnerUnit);
            this.grbFlowFactor.Controls.Add(this.txtSKt);
            this.grbFlowFactor.Controls.Add(this.lblSKtA);
            this.grbFlowFactor.Controls.Add(this.txtSKM);
            this.grbFlowFactor.Controls.Add(this.lblSKMA);
            this.grbFlowFactor.Controls.Add(this.txtSK20);
            this.grbFlowFactor.Controls.Add(this.lblSK20A);
            this.grbFlowFactor.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.grbFlowFactor.Location = new System.Drawing.Point(8, 8);
            this.grbFlowFactor.Name = "grbFlowFactor";
            this.grbFlowFactor.Size = new System.Drawing.Size(424, 216);
            this.grbFlowFactor.TabIndex = 0;
            this.grbFlowFactor.TabStop = false;
            this.grbFlowFactor.Text = "Flow Calibration Factor";
            // 
            // lblFlowTempOuterUnit
            // 
            this.lblFlowTempOuterUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblFlowTempOuterUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblFlowTempOuterUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblFlowTempOuterUnit.Location = new System.Drawing.Point(288, 152);
            this.lblFlowTempOuterUnit.Name = "lblFlowTempOuterUnit";
            this.lblFlowTempOuterUnit.Size = new System.Drawing.Size(128, 24);
            this.lblFlowTempOuterUnit.TabIndex = 53;
            this.lblFlowTempOuterUnit.Text = "degC";
            this.lblFlowTempOuterUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtFlowFreq
            // 
            this.txtFlowFreq.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtFlowFreq.Location = new System.Drawing.Point(160, 186);
            this.txtFlowFreq.MaxLength = 16;
            this.txtFlowFreq.Name = "txtFlowFreq";
            this.txtFlowFreq.Size = new System.Drawing.Size(120, 19);
            this.txtFlowFreq.TabIndex = 6;
            this.txtFlowFreq.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtFlowFreq.Enter += new System.EventHandler(this.SelectAllText);
            // 
            // lblFlowFreqA
            // 
            this.lblFlowFreqA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblFlowFreqA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblFlowFreqA.Location = new System.Drawing.Point(8, 184);
            this.lblFlowFreqA.Name = "lblFlowFreqA";
            this.lblFlowFreqA.Size = new System.Drawing.Size(144, 24);
            this.lblFlowFreqA.TabIndex = 52;
            this.lblFlowFreqA.Text = "Cal Freq";
            this.lblFlowFreqA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFlowFreqUnit
            // 
            this.lblFlowFreqUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblFlowFreqUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblFlowFreqUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblFlowFreqUnit.Location = new System.Drawing.Point(288, 184);
            this.lblFlowFreqUnit.Name = "lblFlowFreqUnit";
            this.lblFlowFreqUnit.Size = new System.Drawing.Size(128, 24);
            this.lblFlowFreqUnit.TabIndex = 51;
            this.lblFlowFreqUnit.Text = "Hz";
            this.lblFlowFreqUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtFlowTempOuter
            // 
            this.txtFlowTempOuter.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtFlowTempOuter.Location = new System.Drawing.Point(160, 154);
            this.txtFlowTempOuter.MaxLength = 16;
            this.txtFlowTempOuter.Name = "txtFlowTempOuter";
            this.txtFlowTempOuter.Size = new System.Drawing.Size(120, 19);
            this.txtFlowTempOuter.TabIndex = 5;
            this.txtFlowTempOuter.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtFlowTempOuter.Enter += new System.EventHandler(this.SelectAllText);
            // 
            // lblFlowTempOuterA
            // 
            this.lblFlowTempOuterA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblFlowTempOuterA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblFlowTempOuterA.Location = new System.Drawing.Point(8, 152);
            this.lblFlowTempOuterA.Name = "lblFlowTempOuterA";
            this.lblFlowTempOuterA.Size = new System.Drawing.Size(144, 24);
            this.lblFlowTempOuterA.TabIndex = 50;
            this.lblFlowTempOuterA.Text = "Cal Temp (Outer)";
            this.lblFlowTempOuterA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSK20Unit
            // 
            this.lblSK20Unit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSK20Unit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSK20Unit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSK20Unit.Location = new System.Drawing.Point(288, 24);
            this.lblSK20Unit.Name = "lblSK20Unit";
            this.lblSK20Unit.Size = new System.Drawing.Size(128, 24);
            this.lblSK20Unit.TabIndex = 47;
            this.lblSK20Unit.Text = "Hz*kg/h/μrad";
            this.lblSK20Unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtFlowTempInner
            // 
            this.txtFlowTempInner.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtFlowTempInner.Location = new System.Drawing.Point(160, 122);
            this.txtFlowTempInner.MaxLength = 16;
            this.txtFlowTempInner.Name = "txtFlowTempInner";
            this.txtFlowTempInner.Size = new System.Drawing.Size(120, 19);
            this.txtFlowTempInner.TabIndex = 4;
            this.txtFlowTempInner.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtFlowTempInner.Enter += new System.EventHandler(this.SelectAllText);
            // 
            // lblFlowTempInnerA
            // 
            this.lblFlowTempInnerA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblFlowTempInnerA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblFlowTempInnerA.Location = new System.Drawing.Point(8, 120);
            this.lblFlowTempInnerA.Name = "lblFlowTempInnerA";
            this.lblFlowTempInnerA.Size = new System.Drawing.Size(144, 24);
            this.lblFlowTempInnerA.TabIndex = 46;
            this.lblFlowTempInnerA.Text = "Cal Temp";
            this.lblFlowTempInnerA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFlowTempInnerUnit
            // 
            this.lblFlowTempInnerUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblFlowTempInnerUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblFlowTempInnerUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblFlowTempInnerUnit.Location = new System.Drawing.Point(288, 120);
            this.lblFlowTempInnerUnit.Name = "lblFlowTempInnerUnit";
            this.lblFlowTempInnerUnit.Size = new System.Drawing.Size(128, 24);
            this.lblFlowTempInnerUnit.TabIndex = 45;
            this.lblFlowTempInnerUnit.Text = "degC";
            this.lblFlowTempInnerUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSKt
            // 
            this.txtSKt.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtSKt.Location = new System.Drawing.Point(160, 90);
            this.txtSKt.MaxLength = 16;
            this.txtSKt.Name = "txtSKt";
            this.txtSKt.Size = new System.Drawing.Size(144, 19);
            this.txtSKt.TabIndex = 3;
            this.txtSKt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtSKt.Enter += new System.EventHandler(this.SelectAllText);
            // 
            // lblSKtA
            // 
            this.lblSKtA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSKtA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSKtA.Location = new System.Drawing.Point(8, 88);
            this.lblSKtA.Name = "lblSKtA";
            this.lblSKtA.Size = new System.Drawing.Size(144, 24);
            this.lblSKtA.TabIndex = 44;
            this.lblSKtA.Text = "SKt";
            this.lblSKtA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grbFlowParam
            // 
            this.grbFlowParam.Controls.Add(this.txtFKdt);
            this.grbFlowParam.Controls.Add(this.lblFKdtA);
            this.grbFlowParam.Controls.Add(this.txtFKt);
            this.grbFlowParam.Controls.Add(this.lblFKtA);
            this.grbFlowParam.Controls.Add(this.txtSKfb);
            this.grbFlowParam.Controls.Add(this.lblSKfbA);
            this.grbFlowParam.Controls.Add(this.txtSKfa);
            this.grbFlowParam.Controls.Add(this.lblSKfaA);
            this.grbFlowParam.Controls.Add(this.txtSKdt);
            this.grbFlowParam.Controls.Add(this.lblSKdtA);
            this.grbFlowParam.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.grbFlowParam.Location = new System.Drawing.Point(8, 232);
            this.grbFlowParam.Name = "grbFlowParam";
            this.grbFlowParam.Size = new System.Drawing.Size(424, 184);
            this.grbFlowParam.TabIndex = 7;
            this.grbFlowParam.TabStop = false;
            this.grbFlowParam.Text = "Flow Parameters";
            // 
            // txtFKdt
            // 
            this.txtFKdt.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtFKdt.Location = new System.Drawing.Point(160, 154);
            this.txtFKdt.MaxLength = 16;
            this.txtFKdt.Name = "txtFKdt";
            this.txtFKdt.Size = new System.Drawing.Size(144, 19);
            this.txtFKdt.TabIndex = 12;
            this.txtFKdt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtFKdt.Enter += new System.EventHandler(this.SelectAllText);
            // 
            // lblFKdtA
            // 
            this.lblFKdtA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblFKdtA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblFKdtA.Location = new System.Drawing.Point(8, 152);
            this.lblFKdtA.Name = "lblFKdtA";
            this.lblFKdtA.Size = new System.Drawing.Size(144, 24);
            this.lblFKdtA.TabIndex = 50;
            this.lblFKdtA.Text = "FKdt";
            this.lblFKdtA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtFKt
            // 
            this.txtFKt.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtFKt.Location = new System.Drawing.Point(160, 122);
            this.txtFKt.MaxLength = 16;
            this.txtFKt.Name = "txtFKt";
            this.txtFKt.Size = new System.Drawing.Size(144, 19);
            this.txtFKt.TabIndex = 11;
            this.txtFKt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtFKt.Enter += new System.EventHandler(this.SelectAllText);
            // 
            // lblFKtA
            // 
            this.lblFKtA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblFKtA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblFKtA.Location = new System.Drawing.Point(8, 120);
            this.lblFKtA.Name = "lblFKtA";
            this.lblFKtA.Size = new System.Drawing.Size(144, 24);
            this.lblFKtA.TabIndex = 46;
            this.lblFKtA.Text = "FKt";
            this.lblFKtA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSKfb
            // 
            this.txtSKfb.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtSKfb.Location = new System.Drawing.Point(160, 90);
            this.txtSKfb.MaxLength = 16;
            this.txtSKfb.Name = "txtSKfb";
            this.txtSKfb.Size = new System.Drawing.Size(144, 19);
            this.txtSKfb.TabIndex = 10;
            this.txtSKfb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtSKfb.Enter += new System.EventHandler(this.SelectAllText);
            // 
            // lblSKfbA
            // 
            this.lblSKfbA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSKfbA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSKfbA.Location = new System.Drawing.Point(8, 88);
            this.lblSKfbA.Name = "lblSKfbA";
            this.lblSKfbA.Size = new System.Drawing.Size(144, 24);
            this.lblSKfbA.TabIndex = 44;
            this.lblSKfbA.Text = "SKfb";
            this.lblSKfbA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSKfa
            // 
            this.txtSKfa.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtSKfa.Location = new System.Drawing.Point(160, 58);
            this.txtSKfa.MaxLength = 16;
            this.txtSKfa.Name = "txtSKfa";
            this.txtSKfa.Size = new System.Drawing.Size(144, 19);
            this.txtSKfa.TabIndex = 9;
            this.txtSKfa.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtSKfa.Enter += new System.EventHandler(this.SelectAllText);
            // 
            // lblSKfaA
            // 
            this.lblSKfaA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSKfaA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSKfaA.Location = new System.Drawing.Point(8, 56);
            this.lblSKfaA.Name = "lblSKfaA";
            this.lblSKfaA.Size = new System.Drawing.Size(144, 24);
            this.lblSKfaA.TabIndex = 22;
            this.lblSKfaA.Text = "SKfa";
            this.lblSKfaA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSKdt
            // 
            this.txtSKdt.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtSKdt.Location = new System.Drawing.Point(160, 26);
            this.txtSKdt.MaxLength = 16;
            this.txtSKdt.Name = "txtSKdt";
            this.txtSKdt.Size = new System.Drawing.Size(144, 19);
            this.txtSKdt.TabIndex = 8;
            this.txtSKdt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtSKdt.Enter += new System.EventHandler(this.SelectAllText);
            // 
            // lblSKdtA
            // 
            this.lblSKdtA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSKdtA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSKdtA.Location = new System.Drawing.Point(8, 24);
            this.lblSKdtA.Name = "lblSKdtA";
            this.lblSKdtA.Size = new System.Drawing.Size(144, 24);
            this.lblSKdtA.TabIndex = 8;
            this.lblSKdtA.Text = "SKdt";
            this.lblSKdtA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnOK
            // 
            this.btnOK.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Location = new System.Drawing.Point(280, 424);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(72, 24);
            this.btnOK.TabIndex = 13;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.SetWriteParam);
            // 
            // btnCancel
            // 
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCancel.Location = new System.Drawing.Point(360, 424);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 24);
            this.btnCancel.TabIndex = 14;
            this.btnCancel.Text = "Close";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.CloseForm);
            // 
            // frmSetupCharizeFlow
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 456);
            this.ControlBox = false;
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.grbFlowParam);
            this.Controls.Add(this.grbFlowFactor);
            this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetupCharizeFlow";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Flow Param";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
            this.grbFlowFactor.ResumeLayout(false);
            this.grbFlowFactor.PerformLayout();
            this.grbFlowParam.ResumeLayout(false);
            this.grbFlowParam.PerformLayout();
            this.ResumeLayout(false);
        }
        //■変数、Objectの初期化■
        private void InitFormSetting()
        {
            CControls objCControl = null;
            CGeneral objCGeneral = null;

            objCControl = new CControls();
            objCGeneral = new CGeneral();

            this.uintFormID = 31;

            // This must run after InitializeComponent, because it is handed the form whose
            // controls have just been created.
            objCControl.SetFont(this);

            // The designer text degC is replaced by the shared unit string. StartProcess repeats
            // this on every showing, so a changed unit string is picked up each time.
            this.lblFlowTempInnerUnit.Text = CDrareVex.gstrUnitDegC;
            this.lblFlowTempOuterUnit.Text = CDrareVex.gstrUnitDegC;
        }
        //■書込パラメータ設定処理■
        private void SetWriteParam(object sender, System.EventArgs e)
        {
            CControls cCont = null;

            cCont = new CControls();

            // The check runs before the confirmation prompt. If any box holds invalid text,
            // message 2100 is shown and nothing is stored or sent.
            if (cCont.ExistsInvalidText(this))
            {
                //無効な文字列有り時は警告メッセージ表示
                cCont.ShowMsgBoxConfirmOK(2100, this.Text);
            }
            else
            {
                // The boxes are copied only when the user confirms message 1001. Declining leaves
                // gobjParam unchanged and sends nothing.
                if (cCont.ShowMsgBoxConfirmOK(1001, this.Text))
                {
                    // The raw box text is stored under fixed parameter numbers: 1321 to 1325 and
                    // 1871 for the calibration group, and 1581 to 1585 for the parameter group.
                    // ReceiveData uses the same numbers to pick display formats when it writes the
                    // values back.
                    CDrareVex.gobjParam[1321] = this.txtSK20.Text;
                    CDrareVex.gobjParam[1871] = this.txtSKM.Text;
                    CDrareVex.gobjParam[1322] = this.txtSKt.Text;
                    CDrareVex.gobjParam[1323] = this.txtFlowTempInner.Text;
                    CDrareVex.gobjParam[1324] = this.txtFlowTempOuter.Text;
                    CDrareVex.gobjParam[1325] = this.txtFlowFreq.Text;

                    CDrareVex.gobjParam[1581] = this.txtSKdt.Text;
                    CDrareVex.gobjParam[1582] = this.txtSKfa.Text;
                    CDrareVex.gobjParam[1583] = this.txtSKfb.Text;
                    CDrareVex.gobjParam[1584] = this.txtFKt.Text;
                    // From here on the controls stay disabled and the wait cursor stays shown
                    // until ReceiveData handles sort 6 or sort 0.
                    CDrareVex.gobjParam[1585] = this.txtFKdt.Text;

                    //処理待ちカーソル表示設定
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    //コントロール使用不可設定
                    cCont.EnableControls(this, false);

                    //Send Command
                    this.SetSendCommand(4, 3);
                }
            }
        }
        //■Send Command発行処理■
        private void SetSendCommand(byte ubyt1stSortNo, byte ubytSendNum)
        {
            byte ubytCmdNo = 0;
            byte ubytSortNo = 0;
            byte byt = 0;
            byte[] ubytSndCmdBuf = null;
            // ReceiveData is passed as the callback, so each reply comes back with the sort number
            // its command was sent under.
            CHart.dgtSendToRecv dgtSendCmd = null;
            CHart objCHart = null;

            dgtSendCmd = null;
            // A single 8-byte buffer is created and the same array is handed to every command in
            // the loop.
            ubytSndCmdBuf = null;
            objCHart = new CHart();
            //ポインタをセットする
            dgtSendCmd = new CHart.dgtSendToRecv(ReceiveData);
            //送信コマンドバッファ初期化
            ubytSndCmdBuf = new byte[8];

            // Sort numbers start at ubyt1stSortNo and rise by one per command. StartProcess passes
            // (1, 3), giving sorts 1 to 3, and SetWriteParam passes (4, 3), giving sorts 4 to 6.
            ubytSortNo = ubyt1stSortNo;

            // Each case maps the sort number minus one to a command number. For example, sort 1
            // gives case 0 and command 132, and sort 6 gives case 5 and command 159. A sort
            // outside 1 to 6 matches no case, so ubytCmdNo keeps its previous value, which is 0 on
            // the first pass.
            for (byt = (byte)0; byt < ubytSendNum; byt++, ubytSortNo++)
            {
                //Send Command Set
                switch (ubytSortNo - 1)
                {
                    case 0:
                        ubytCmdNo = 132;
                        break;
                    case 1:
                        ubytCmdNo = 187;
                        break;
                    case 2:
                        ubytCmdNo = 158;
                        break;
                    case 3:
                        ubytCmdNo = 155;
                        break;
                    case 4:
                        ubytCmdNo = 188;
                        break;
                    case 5:
                        ubytCmdNo = 159;
                        break;
                }
                //Send command
                objCHart.SendCommand(this.uintFormID, ubytCmdNo, ubytSndCmdBuf, dgtSendCmd, ubytSortNo);
            }
        }
        //■Receive処理■
        private void ReceiveData(byte ubytSortNo, byte ubytCmdNo, byte ubytResCode)
        {
            CGeneral objCGeneral;
            CControls objCCont;
            object[] obj;
            CHart.dgtSendToRecv dgtSendCmd = null;
            CHart objCHart = null;

            objCCont = null;
            objCGeneral = null;
            dgtSendCmd = null;
            objCHart = new CHart();
            objCCont = new CControls();
            objCGeneral = new CGeneral();

            // A reply may arrive on another thread. In that case the call is sent to the UI thread
            // with the same three arguments, and Invoke blocks until that second call finishes.
            if (this.InvokeRequired)
            {
                //コールバックの場合はInvokeを使いUIスレッドで処理を実行する
                try
                {
                    dgtSendCmd = new CHart.dgtSendToRecv(ReceiveData);
                    obj = new object[3];
                    obj[0] = ubytSortNo;
                    obj[1] = ubytCmdNo;
                    obj[2] = ubytResCode;

                    // If the form has already been disposed, Invoke throws
                    // ObjectDisposedException, which is swallowed so the late reply is simply
                    // dropped.
                    this.Invoke(dgtSendCmd, obj);
                }
                catch (System.ObjectDisposedException)
                {
                    // Do Noting
                }
            }
            else
            {
                // Only the sort number selects the action, and ubytResCode is read only on the
                // path after the switch. Sorts 1 to 6 update their boxes and return, so sort 0 is
                // the only value that breaks out to that path.
                switch (ubytSortNo)
                {
                    case 0:
                        //何もしない
                        break;
                    // Sorts 1 and 4 refresh the same five calibration boxes, sorts 2 and 5 refresh
                    // the SKM box, and sorts 3 and 6 refresh the five parameter boxes. Each value
                    // is formatted with the display format for its parameter number.
                    case 1:
                        this.txtSK20.Text = string.Format(objCGeneral.GetDispFormat(1321u),
                            CDrareVex.gobjParam[1321]);
                        this.txtSKt.Text = string.Format(objCGeneral.GetDispFormat(1322u),
                            CDrareVex.gobjParam[1322]);
                        this.txtFlowTempInner.Text = string.Format(objCGeneral.GetDispFormat(1323u),
                             CDrareVex.gobjParam[1323]);
                        this.txtFlowTempOuter.Text = string.Format(objCGeneral.GetDispFormat(1324u),
                            CDrareVex.gobjParam[1324]);
                        this.txtFlowFreq.Text = string.Format(objCGeneral.GetDispFormat(1325u),
                            CDrareVex.gobjParam[1325]);
                        return;
                    case 2:
                        this.txtSKM.Text = string.Format(objCGeneral.GetDispFormat(1871u),
                            CDrareVex.gobjParam[1871]);
                        return;
                    case 3:
                        this.txtSKdt.Text = string.Format(objCGeneral.GetDispFormat(1581u),
                            CDrareVex.gobjParam[1581]);
                        this.txtSKfa.Text = string.Format(objCGeneral.GetDispFormat(1582u),
                            CDrareVex.gobjParam[1582]);
                        this.txtSKfb.Text = string.Format(objCGeneral.GetDispFormat(1583u),
                            CDrareVex.gobjParam[1583]);
                        this.txtFKt.Text = string.Format(objCGeneral.GetDispFormat(1584u),
                            CDrareVex.gobjParam[1584]);
                        this.txtFKdt.Text = string.Format(objCGeneral.GetDispFormat(1585u),
                            CDrareVex.gobjParam[1585]);

                        // Sort 3 is the last reply of the StartProcess batch, so it ends the wait
                        // state, re-enables the controls and moves focus to OK.
                        this.Cursor = System.Windows.Forms.Cursors.Default;
                        //コントロール使用可設定
                        objCCont.EnableControls(this, true);
                        //OKボタンにフォーカスを設定
                        this.btnOK.Focus();
                        return;
                    case 4:
                        this.txtSK20.Text = string.Format(objCGeneral.GetDispFormat(1321u),
                            CDrareVex.gobjParam[1321]);
                        this.txtSKt.Text = string.Format(objCGeneral.GetDispFormat(1322u),
                            CDrareVex.gobjParam[1322]);
                        this.txtFlowTempInner.Text = string.Format(objCGeneral.GetDispFormat(1323u),
                             CDrareVex.gobjParam[1323]);
                        this.txtFlowTempOuter.Text = string.Format(objCGeneral.GetDispFormat(1324u),
                            CDrareVex.gobjParam[1324]);
                        this.txtFlowFreq.Text = string.Format(objCGeneral.GetDispFormat(1325u),
                            CDrareVex.gobjParam[1325]);
                        return;
                    case 5:
                        this.txtSKM.Text = string.Format(objCGeneral.GetDispFormat(1871u),
                            CDrareVex.gobjParam[1871]);
                        return;
                    case 6:
                        this.txtSKdt.Text = string.Format(objCGeneral.GetDispFormat(1581u),
                            CDrareVex.gobjParam[1581]);
                        this.txtSKfa.Text = string.Format(objCGeneral.GetDispFormat(1582u),
                            CDrareVex.gobjParam[1582]);
                        this.txtSKfb.Text = string.Format(objCGeneral.GetDispFormat(1583u),
                            CDrareVex.gobjParam[1583]);
                        this.txtFKt.Text = string.Format(objCGeneral.GetDispFormat(1584u),
                            CDrareVex.gobjParam[1584]);
                        this.txtFKdt.Text = string.Format(objCGeneral.GetDispFormat(1585u),
                            CDrareVex.gobjParam[1585]);

                        // Sort 6 is the last reply of the batch sent from OK. BenchmarkCalc runs
                        // only when gblnReadFileFlg is set, and it runs before completion message
                        // 2001 is shown.
                        if (CDrareVex.gblnReadFileFlg)
                        {
                            objCGeneral.BenchmarkCalc();
                        }

                        this.Cursor = System.Windows.Forms.Cursors.Default;

                        //コントロール使用可設定
                        objCCont.EnableControls(this, true);
                        //OKボタンにフォーカスを設定
                        this.btnOK.Focus();
                        //設定完了のメッセージ表示
                        objCCont.ShowMsgBoxConfirmOK(2001, this.Text);
                        return;
                    // Any other sort number is ignored, so the form keeps whatever enabled state
                    // and cursor it had.
                    default:
                        return;
                }

                // This is reached only from sort 0. RemoveCmdQue is called with this form's ID,
                // the form is unlocked with focus on Close, and the command number and response
                // code are passed to ShowMsgBoxResCode.
                objCHart.RemoveCmdQue(this.uintFormID);
                this.Cursor = System.Windows.Forms.Cursors.Default;
                //コントロール使用可設定
                objCCont.EnableControls(this, true);
                //Closeボタンにフォーカスを設定
                this.btnCancel.Focus();

                //NGの場合はメッセージボックスを表示
                objCCont.ShowMsgBoxResCode(ubytCmdNo, ubytResCode, this.Text);
            }
        }
        //■ESCキーイベント処理■
        private void FormKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            //ESCキー押下時
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                // With ControlBox false, this and the Close button are the ways to dismiss the
                // dialog. Because KeyPreview is set, Escape works even while a text box has focus.
                this.CloseForm(sender, e);
            }
        }
        //■Textboxテキスト全選択処理■
        private void SelectAllText(object sender, System.EventArgs e)
        {
            System.Windows.Forms.TextBox txtSend = null;
            // The cast relies on this handler being attached only to text boxes, which is how
            // InitializeComponent wires it.
            txtSend = (System.Windows.Forms.TextBox)sender;
            txtSend.SelectAll();
        }
        //■入力制限処理■
        private void LimitKeyInput(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            CControls cCont = null;
            cCont = new CControls();

            //テキストボックスの入力制限
            e.KeyChar = char.ToUpper(e.KeyChar);
            // The key is upper-cased first, so IsInvalidKey sees the capital letter and that is
            // what the box receives if the key is allowed. Setting Handled to true discards the
            // key.
            e.Handled = cCont.IsInvalidKey((System.Windows.Forms.TextBox)sender, e);
        }
        #region"Method"
        //■起動処理■
        public void StartProcess()
        {
            CControls objCCont = null;

            // Callers show the dialog through this method. The menu bar for form 31 and the
            // controls are locked before the first three commands are sent, and they stay locked
            // until ReceiveData handles sort 3 or sort 0.
            objCCont = new CControls();

            //テキストボックスをクリア
            this.txtSK20.Text = "";
            // All eleven boxes are blanked, so values from a previous showing do not remain
            // visible while the new replies are pending.
            this.txtSKM.Text = "";
            this.txtSKt.Text = "";
            this.txtFlowTempInner.Text = "";
            this.txtFlowTempOuter.Text = "";
            this.txtFlowFreq.Text = "";

            this.txtSKdt.Text = "";
            this.txtSKfa.Text = "";
            this.txtSKfb.Text = "";
            this.txtFKt.Text = "";
            this.txtFKdt.Text = "";

            this.lblFlowTempInnerUnit.Text = CDrareVex.gstrUnitDegC;
            this.lblFlowTempOuterUnit.Text = CDrareVex.gstrUnitDegC;

            //フォームを表示する
            this.Visible = true;
            //メニューバーを使用不可に設定
            CDrareVex.frmNMDIMain.EnableMenuBar(this.uintFormID, false);
            //処理待ちカーソル表示設定
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            //コントロール使用不可設定
            objCCont.EnableControls(this, false);

            //Send Command
            this.SetSendCommand(1, 3);
        }
        //■終了処理■
        public void CloseForm(object sender, System.EventArgs e)
        {
            // Close, Escape and any outside caller all end here. Hiding instead of closing keeps
            // the controls alive for the next StartProcess call.
            CHart objCHart = null;
            objCHart = new CHart();

            //フォームを非表示にする
            this.Visible = false;

            //メニューバーを使用可に設定
            CDrareVex.frmNMDIMain.EnableMenuBar(this.uintFormID, true);

            // This is the same queue call, with the same form ID, that ReceiveData makes on its
            // sort 0 path.
            objCHart.RemoveCmdQue(this.uintFormID);
        }
        //■ApplicationDispose処理■
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // When disposing is true, components are released first, and the finally block ensures
            // base.Dispose(true) still runs if that throws. The finalizer path goes straight to
            // base.Dispose(false).
            if (disposing)
            {
                try
                {
                    DisposeComponents();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
        #endregion
    }
}
