/*
 * Runs a field zero calibration dialog as a chain of device exchanges. StartProcess sends a first
 * batch whose replies fill the unit labels, the factory zero factor and a flow limit. The OK
 * button then runs a start-and-poll cycle three times before reading back the result statistics.
 * Every exchange goes through CHart.SendCommand with a sort number, and ReceiveData switches on
 * that number to decide the next send, so the sequence is a chain of callbacks rather than a loop.
 * Results are read from CDrareVex.gobjParam into labels and CDrareVex globals, then written out by
 * DataSave.
 */
namespace DrareVex
{
    /// <summary>
    /// Fixed dialog with no control box. It closes only through the Close button or Escape, and
    /// both route to CloseForm, which hides the form instead of disposing it.
    /// </summary>
    public class frmServiceCalAutoZeroFingerprintField : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label lblCommentA;
        /// <summary>
        /// Each of the six group boxes holds three rows at y 24, 56 and 88 for Mean, Maximum and
        /// Minimum. Each row has a caption label (suffix A), a sunken value label and a unit label.
        /// </summary>
        private System.Windows.Forms.GroupBox grbPhaseDiff;
        private System.Windows.Forms.Label lblPhaseDMin;
        private System.Windows.Forms.Label lblPhaseDMinA;
        private System.Windows.Forms.Label lblPhaseDMax;
        private System.Windows.Forms.Label lblPhaseDMaxA;
        private System.Windows.Forms.Label lblPhaseDMean;
        private System.Windows.Forms.Label lblPhaseDMeanA;
        private System.Windows.Forms.Label lblPhaseDMaxUnit;
        private System.Windows.Forms.Label lblPhaseDMinUnit;
        private System.Windows.Forms.Label lblPhaseDMeanUnit;
        private System.Windows.Forms.GroupBox grbDriveFreq;
        private System.Windows.Forms.Label lblDriveFMaxUnit;
        private System.Windows.Forms.Label lblDriveFMinUnit;
        private System.Windows.Forms.Label lblDriveFMeanUnit;
        private System.Windows.Forms.Label lblDriveFMin;
        private System.Windows.Forms.Label lblDriveFMinA;
        private System.Windows.Forms.Label lblDriveFMax;
        private System.Windows.Forms.Label lblDriveFMaxA;
        private System.Windows.Forms.Label lblDriveFMean;
        private System.Windows.Forms.Label lblDriveFMeanA;
        private System.Windows.Forms.GroupBox grbTemp;
        private System.Windows.Forms.Label lblTempMaxUnit;
        private System.Windows.Forms.Label lblTempMinUnit;
        private System.Windows.Forms.Label lblTempMeanUnit;
        private System.Windows.Forms.Label lblTempMin;
        private System.Windows.Forms.Label lblTempMinA;
        private System.Windows.Forms.Label lblTempMax;
        private System.Windows.Forms.Label lblTempMaxA;
        private System.Windows.Forms.Label lblTempMean;
        private System.Windows.Forms.Label lblTempMeanA;
        private System.Windows.Forms.GroupBox grbLPO;
        private System.Windows.Forms.Label lblLPOMaxUnit;
        private System.Windows.Forms.Label lblLPOMinUnit;
        private System.Windows.Forms.Label lblLPOMeanUnit;
        private System.Windows.Forms.Label lblLPOMin;
        private System.Windows.Forms.Label lblLPOMinA;
        private System.Windows.Forms.Label lblLPOMax;
        private System.Windows.Forms.Label lblLPOMaxA;
        private System.Windows.Forms.Label lblLPOMean;
        private System.Windows.Forms.Label lblLPOMeanA;
        private System.Windows.Forms.GroupBox grbRPO;
        private System.Windows.Forms.Label lblRPOMaxUnit;
        private System.Windows.Forms.Label lblRPOMinUnit;
        private System.Windows.Forms.Label lblRPOMeanUnit;
        private System.Windows.Forms.Label lblRPOMin;
        private System.Windows.Forms.Label lblRPOMinA;
        private System.Windows.Forms.Label lblRPOMax;
        private System.Windows.Forms.Label lblRPOMaxA;
        private System.Windows.Forms.Label lblRPOMean;
        private System.Windows.Forms.Label lblRPOMeanA;
        private System.Windows.Forms.GroupBox grbDriveOutput;
        private System.Windows.Forms.Label lblDriveOMaxUnit;
        private System.Windows.Forms.Label lblDriveOMinUnit;
        private System.Windows.Forms.Label lblDriveOMeanUnit;
        private System.Windows.Forms.Label lblDriveOMin;
        private System.Windows.Forms.Label lblDriveOMinA;
        private System.Windows.Forms.Label lblDriveOMax;
        private System.Windows.Forms.Label lblDriveOMaxA;
        private System.Windows.Forms.Label lblDriveOMean;
        private System.Windows.Forms.Label lblDriveOMeanA;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblStatus;
        /// <summary>
        /// The field zero factor row is filled only by the final reply of the OK sequence (sort
        /// 16).
        /// </summary>
        private System.Windows.Forms.Label lblFieldZeroFactorUnit;
        private System.Windows.Forms.Label lblFieldZeroFactor;
        private System.Windows.Forms.Label lblFieldZeroFactorA;
        /// <summary>
        /// The factory zero factor row is hidden at design time, yet sort 17 still writes its value
        /// and unit.
        /// </summary>
        private System.Windows.Forms.Label lblFactoryZeroFactorUnit;
        private System.Windows.Forms.Label lblFactoryZeroFactor;
        private System.Windows.Forms.Label lblFactoryZeroFactorA;
        /// <summary>
        /// Range 0..156 is set in StartProcess. The bar moves one step per busy poll reply and
        /// stops at the maximum.
        /// </summary>
        private System.Windows.Forms.ProgressBar pgbMeasure;
        private System.ComponentModel.Container components;
        /// <summary>
        /// Set to 63 in InitFormSetting. It keys the command queue in CHart and this form's
        /// menu-bar entry in the main form.
        /// </summary>
        private ushort uintFormID;
        /// <summary>
        /// Holds the temperature unit code taken from parameter 904 when sort 3 replies.
        /// StartProcess resets it to 0.
        /// </summary>
        private byte ubytTempUnitCode;
        /// <summary>
        /// Counts completed zero runs in the current OK sequence. SetWriteStart resets it to 0, and
        /// sort 20 increments it until it reaches 3.
        /// </summary>
        private ushort uintAutoZeroCount;
        /// <summary>
        /// Holds the zero factor read (parameter 1892) after the latest run.
        /// </summary>
        private float sngCurrentZeroFactor;
        private string strCurrentZeroFactorUnit;
        /// <summary>
        /// Despite their names, these two fields hold the running maximum and minimum of the zero
        /// factor over the three runs, not flow readings.
        /// </summary>
        private float sngMassFlowMax;
        private float sngMassFlowMin;
        /// <summary>
        /// Absolute value of parameter 3544, read at startup. It is the divisor of the spread check
        /// in sort 16.
        /// </summary>
        private float sngMassFlowLimitUpper;
        private string strMassFlowLimitUpperUnit;
        public frmServiceCalAutoZeroFingerprintField()
        {
            // Stays false if InitializeComponent or InitFormSetting throws, so the finally block
            // disposes the half-built form before the exception propagates.
            bool initialized = false;
            try
            {
                InitializeComponent();
                InitFormSetting();
                initialized = true;
            }
            finally
            {
                if (!initialized)
                {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// Releases the designer component container, if one was created. Called only from
        /// Dispose(true).
        /// </summary>
        private void DisposeComponents()
        {
            if (components != null)
            {
                components.Dispose();
            }
        }
        /// <summary>
        /// Builds the fixed layout: six statistic group boxes in two columns, the instruction text,
        /// the zero factor rows, the progress bar and the buttons. OK is wired to SetWriteStart and
        /// Close to CloseForm. KeyPreview lets FormKeyDown see Escape before the focused control
        /// does. Layout is suspended while controls are added and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            lblCommentA = new System.Windows.Forms.Label();
            grbPhaseDiff = new System.Windows.Forms.GroupBox();
            lblPhaseDMaxUnit = new System.Windows.Forms.Label();
            lblPhaseDMinUnit = new System.Windows.Forms.Label();
            lblPhaseDMeanUnit = new System.Windows.Forms.Label();
            lblPhaseDMin = new System.Windows.Forms.Label();
            lblPhaseDMinA = new System.Windows.Forms.Label();
            lblPhaseDMax = new System.Windows.Forms.Label();
            lblPhaseDMaxA = new System.Windows.Forms.Label();
            lblPhaseDMean = new System.Windows.Forms.Label();
            lblPhaseDMeanA = new System.Windows.Forms.Label();
            grbDriveFreq = new System.Windows.Forms.GroupBox();
            lblDriveFMaxUnit = new System.Windows.Forms.Label();
            lblDriveFMinUnit = new System.Windows.Forms.Label();
            lblDriveFMeanUnit = new System.Windows.Forms.Label();
            lblDriveFMin = new System.Windows.Forms.Label();
            lblDriveFMinA = new System.Windows.Forms.Label();
            lblDriveFMax = new System.Windows.Forms.Label();
            lblDriveFMaxA = new System.Windows.Forms.Label();
            lblDriveFMean = new System.Windows.Forms.Label();
            lblDriveFMeanA = new System.Windows.Forms.Label();
            grbTemp = new System.Windows.Forms.GroupBox();
            lblTempMaxUnit = new System.Windows.Forms.Label();
            lblTempMinUnit = new System.Windows.Forms.Label();
            lblTempMeanUnit = new System.Windows.Forms.Label();
            lblTempMin = new System.Windows.Forms.Label();
            lblTempMinA = new System.Windows.Forms.Label();
            lblTempMax = new System.Windows.Forms.Label();
            lblTempMaxA = new System.Windows.Forms.Label();
            lblTempMean = new System.Windows.Forms.Label();
            lblTempMeanA = new System.Windows.Forms.Label();
            grbLPO = new System.Windows.Forms.GroupBox();
            lblLPOMaxUnit = new System.Windows.Forms.Label();
            lblLPOMinUnit = new System.Windows.Forms.Label();
            lblLPOMeanUnit = new System.Windows.Forms.Label();
            lblLPOMin = new System.Windows.Forms.Label();
            lblLPOMinA = new System.Windows.Forms.Label();
            lblLPOMax = new System.Windows.Forms.Label();
            lblLPOMaxA = new System.Windows.Forms.Label();
            lblLPOMean = new System.Windows.Forms.Label();
            lblLPOMeanA = new System.Windows.Forms.Label();
            grbRPO = new System.Windows.Forms.GroupBox();
            lblRPOMaxUnit = new System.Windows.Forms.Label();
            lblRPOMinUnit = new System.Windows.Forms.Label();
            lblRPOMeanUnit = new System.Windows.Forms.Label();
            lblRPOMin = new System.Windows.Forms.Label();
            lblRPOMinA = new System.Windows.Forms.Label();
            lblRPOMax = new System.Windows.Forms.Label();
            lblRPOMaxA = new System.Windows.Forms.Label();
            lblRPOMean = new System.Windows.Forms.Label();
            lblRPOMeanA = new System.Windows.Forms.Label();
            grbDriveOutput = new System.Windows.Forms.GroupBox();
            lblDriveOMaxUnit = new System.Windows.Forms.Label();
            lblDriveOMinUnit = new System.Windows.Forms.Label();
            lblDriveOMeanUnit = new System.Windows.Forms.Label();
            lblDriveOMin = new System.Windows.Forms.Label();
            lblDriveOMinA = new System.Windows.Forms.Label();
            lblDriveOMax = new System.Windows.Forms.Label();
            lblDriveOMaxA = new System.Windows.Forms.Label();
            lblDriveOMean = new System.Windows.Forms.Label();
            lblDriveOMeanA = new System.Windows.Forms.Label();
            btnOK = new System.Windows.Forms.Button();
            btnCancel = new System.Windows.Forms.Button();
            lblStatus = new System.Windows.Forms.Label();
            lblFieldZeroFactorUnit = new System.Windows.Forms.Label();
            lblFieldZeroFactor = new System.Windows.Forms.Label();
            lblFieldZeroFactorA = new System.Windows.Forms.Label();
            lblFactoryZeroFactorUnit = new System.Windows.Forms.Label();
            lblFactoryZeroFactor = new System.Windows.Forms.Label();
            lblFactoryZeroFactorA = new System.Windows.Forms.Label();
            pgbMeasure = new System.Windows.Forms.ProgressBar();
            grbPhaseDiff.SuspendLayout();
            grbDriveFreq.SuspendLayout();
            grbTemp.SuspendLayout();
            grbLPO.SuspendLayout();
            grbRPO.SuspendLayout();
            grbDriveOutput.SuspendLayout();
            SuspendLayout();
            // 
            // lblCommentA
            // 
            lblCommentA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lblCommentA.Location = new System.Drawing.Point(16, 16);
            lblCommentA.Name = "lblCommentA";
            lblCommentA.Size = new System.Drawing.Size(350, 64);
            lblCommentA.TabIndex = 2;
            lblCommentA.Text = "Close the downstream valve, stop the flow, and hold zero-flow condition.";
            // 
            // grbPhaseDiff
            // 
            grbPhaseDiff.Controls.Add(lblPhaseDMaxUnit);
            grbPhaseDiff.Controls.Add(lblPhaseDMinUnit);
            grbPhaseDiff.Controls.Add(lblPhaseDMeanUnit);
            grbPhaseDiff.Controls.Add(lblPhaseDMin);
            grbPhaseDiff.Controls.Add(lblPhaseDMinA);
            grbPhaseDiff.Controls.Add(lblPhaseDMax);
            grbPhaseDiff.Controls.Add(lblPhaseDMaxA);
            grbPhaseDiff.Controls.Add(lblPhaseDMean);
            grbPhaseDiff.Controls.Add(lblPhaseDMeanA);
            grbPhaseDiff.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            grbPhaseDiff.Location = new System.Drawing.Point(8, 88);
            grbPhaseDiff.Name = "grbPhaseDiff";
            grbPhaseDiff.Size = new System.Drawing.Size(360, 120);
            grbPhaseDiff.TabIndex = 3;
            grbPhaseDiff.TabStop = false;
            grbPhaseDiff.Text = "Phase Differential";
            // 
            // lblPhaseDMaxUnit
            // 
            lblPhaseDMaxUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lblPhaseDMaxUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            lblPhaseDMaxUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblPhaseDMaxUnit.Location = new System.Drawing.Point(224, 56);
            lblPhaseDMaxUnit.Name = "lblPhaseDMaxUnit";
            lblPhaseDMaxUnit.Size = new System.Drawing.Size(128, 24);
            lblPhaseDMaxUnit.TabIndex = 56;
            lblPhaseDMaxUnit.Text = "μrad";
            lblPhaseDMaxUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPhaseDMinUnit
            // 
            lblPhaseDMinUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lblPhaseDMinUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            lblPhaseDMinUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblPhaseDMinUnit.Location = new System.Drawing.Point(224, 88);
            lblPhaseDMinUnit.Name = "lblPhaseDMinUnit";
            lblPhaseDMinUnit.Size = new System.Drawing.Size(128, 24);
            lblPhaseDMinUnit.TabIndex = 55;
            lblPhaseDMinUnit.Text = "μrad";
            lblPhaseDMinUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPhaseDMeanUnit
            // 
            lblPhaseDMeanUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lblPhaseDMeanUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            lblPhaseDMeanUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblPhaseDMeanUnit.Location = new System.Drawing.Point(224, 24);
            lblPhaseDMeanUnit.Name = "lblPhaseDMeanUnit";
            lblPhaseDMeanUnit.Size = new System.Drawing.Size(128, 24);
            lblPhaseDMeanUnit.TabIndex = 54;
            lblPhaseDMeanUnit.Text = "μrad";
            lblPhaseDMeanUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPhaseDMin
            // 
            lblPhaseDMin.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblPhaseDMin.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lblPhaseDMin.ForeColor = System.Drawing.Color.Black;
            lblPhaseDMin.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblPhaseDMin.Location = new System.Drawing.Point(96, 88);
            lblPhaseDMin.Name = "lblPhaseDMin";
            lblPhaseDMin.Size = new System.Drawing.Size(120, 24);
            lblPhaseDMin.TabIndex = 30;
            lblPhaseDMin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPhaseDMinA
            // 
            lblPhaseDMinA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lblPhaseDMinA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblPhaseDMinA.Location = new System.Drawing.Point(8, 88);
            lblPhaseDMinA.Name = "lblPhaseDMinA";
            lblPhaseDMinA.Size = new System.Drawing.Size(80, 24);
            lblPhaseDMinA.TabIndex = 29;
            lblPhaseDMinA.Text = "Minimum";
            lblPhaseDMinA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPhaseDMax
            // 
            lblPhaseDMax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblPhaseDMax.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lblPhaseDMax.ForeColor = System.Drawing.Color.Black;
            lblPhaseDMax.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblPhaseDMax.Location = new System.Drawing.Point(96, 56);
            lblPhaseDMax.Name = "lblPhaseDMax";
            lblPhaseDMax.Size = new System.Drawing.Size(120, 24);
            lblPhaseDMax.TabIndex = 28;
            lblPhaseDMax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPhaseDMaxA
            // 
            lblPhaseDMaxA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lblPhaseDMaxA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblPhaseDMaxA.Location = new System.Drawing.Point(8, 56);
            lblPhaseDMaxA.Name = "lblPhaseDMaxA";
            lblPhaseDMaxA.Size = new System.Drawing.Size(80, 24);
            lblPhaseDMaxA.TabIndex = 27;
            lblPhaseDMaxA.Text = "Maximum";
            lblPhaseDMaxA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPhaseDMean
            // 
            lblPhaseDMean.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblPhaseDMean.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lblPhaseDMean.ForeColor = System.Drawing.Color.Black;
            lblPhaseDMean.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblPhaseDMean.Location = new System.Drawing.Point(96, 24);
            lblPhaseDMean.Name = "lblPhaseDMean";
            lblPhaseDMean.Size = new System.Drawing.Size(120, 24);
            lblPhaseDMean.TabIndex = 26;
            lblPhaseDMean.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPhaseDMeanA
            // 
            lblPhaseDMeanA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lblPhaseDMeanA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblPhaseDMeanA.Location = new System.Drawing.Point(8, 24);
            lblPhaseDMeanA.Name = "lblPhaseDMeanA";
            lblPhaseDMeanA.Size = new System.Drawing.Size(80, 24);
            lblPhaseDMeanA.TabIndex = 25;
            lblPhaseDMeanA.Text = "Mean";
            lblPhaseDMeanA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grbDriveFreq
            // 
            grbDriveFreq.Controls.Add(lblDriveFMaxUnit);
            grbDriveFreq.Controls.Add(lblDriveFMinUnit);
            grbDriveFreq.Controls.Add(lblDriveFMeanUnit);
            grbDriveFreq.Controls.Add(lblDriveFMin);
            grbDriveFreq.Controls.Add(lblDriveFMinA);
            grbDriveFreq.Controls.Add(lblDriveFMax);
            grbDriveFreq.Controls.Add(lblDriveFMaxA);
            grbDriveFreq.Controls.Add(lblDriveFMean);
            grbDriveFreq.Controls.Add(lblDriveFMeanA);
            grbDriveFreq.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            grbDriveFreq.Location = new System.Drawing.Point(8, 216);
            grbDriveFreq.Name = "grbDriveFreq";
            grbDriveFreq.Size = new System.Drawing.Size(360, 120);
            grbDriveFreq.TabIndex = 4;
            grbDriveFreq.TabStop = false;
            grbDriveFreq.Text = "Drive Frequency";
            // 
            // lblDriveFMaxUnit
            // 
            lblDriveFMaxUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lblDriveFMaxUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            lblDriveFMaxUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblDriveFMaxUnit.Location = new System.Drawing.Point(224, 56);
            lblDriveFMaxUnit.Name = "lblDriveFMaxUnit";
            lblDriveFMaxUnit.Size = new System.Drawing.Size(128, 24);
            lblDriveFMaxUnit.TabIndex = 56;
            lblDriveFMaxUnit.Text = "Hz";
            lblDriveFMaxUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDriveFMinUnit
            // 
            lblDriveFMinUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lblDriveFMinUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            lblDriveFMinUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblDriveFMinUnit.Location = new System.Drawing.Point(224, 88);
            lblDriveFMinUnit.Name = "lblDriveFMinUnit";
            lblDriveFMinUnit.Size = new System.Drawing.Size(128, 24);
            lblDriveFMinUnit.TabIndex = 55;
            lblDriveFMinUnit.Text = "Hz";
            lblDriveFMinUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDriveFMeanUnit
            // 
            lblDriveFMeanUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lblDriveFMeanUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            lblDriveFMeanUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblDriveFMeanUnit.Location = new System.Drawing.Point(224, 24);
            lblDriveFMeanUnit.Name = "lblDriveFMeanUnit";
            lblDriveFMeanUnit.Size = new System.Drawing.Size(128, 24);
            lblDriveFMeanUnit.TabIndex = 54;
            lblDriveFMeanUnit.Text = "Hz";
            lblDriveFMeanUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDriveFMin
            // 
            lblDriveFMin.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblDriveFMin.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lblDriveFMin.ForeColor = System.Drawing.Color.Black;
            lblDriveFMin.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblDriveFMin.Location = new System.Drawing.Point(96, 88);
            lblDriveFMin.Name = "lblDriveFMin";
            lblDriveFMin.Size = new System.Drawing.Size(120, 24);
            lblDriveFMin.TabIndex = 30;
            lblDriveFMin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDriveFMinA
            // 
            lblDriveFMinA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lblDriveFMinA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblDriveFMinA.Location = new System.Drawing.Point(8, 88);
            lblDriveFMinA.Name = "lblDriveFMinA";
            lblDriveFMinA.Size = new System.Drawing.Size(80, 24);
            lblDriveFMinA.TabIndex = 29;
            lblDriveFMinA.Text = "Minimum";
            lblDriveFMinA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDriveFMax
            // 
            lblDriveFMax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblDriveFMax.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lblDriveFMax.ForeColor = System.Drawing.Color.Black;
            lblDriveFMax.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblDriveFMax.Location = new System.Drawing.Point(96, 56);
            lblDriveFMax.Name = "lblDriveFMax";
            lblDriveFMax.Size = new System.Drawing.Size(120, 24);
            lblDriveFMax.TabIndex = 28;
            lblDriveFMax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDriveFMaxA
            // 
            lblDriveFMaxA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lblDriveFMaxA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblDriveFMaxA.Location = new System.Drawing.Point(8, 56);
            lblDriveFMaxA.Name = "lblDriveFMaxA";
            lblDriveFMaxA.Size = new System.Drawing.Size(80, 24);
            lblDriveFMaxA.TabIndex = 27;
            lblDriveFMaxA.Text = "Maximum";
            lblDriveFMaxA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDriveFMean
            // 
            lblDriveFMean.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblDriveFMean.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lblDriveFMean.ForeColor = System.Drawing.Color.Black;
            lblDriveFMean.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblDriveFMean.Location = new System.Drawing.Point(96, 24);
            lblDriveFMean.Name = "lblDriveFMean";
            lblDriveFMean.Size = new System.Drawing.Size(120, 24);
            lblDriveFMean.TabIndex = 26;
            lblDriveFMean.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDriveFMeanA
            // 
            lblDriveFMeanA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lblDriveFMeanA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblDriveFMeanA.Location = new System.Drawing.Point(8, 24);
            lblDriveFMeanA.Name = "lblDriveFMeanA";
            lblDriveFMeanA.Size = new System.Drawing.Size(80, 24);
            lblDriveFMeanA.TabIndex = 25;
            lblDriveFMeanA.Text = "Mean";
            lblDriveFMeanA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grbTemp
            // 
            grbTemp.Controls.Add(lblTempMaxUnit);
            grbTemp.Controls.Add(lblTempMinUnit);
            grbTemp.Controls.Add(lblTempMeanUnit);
            grbTemp.Controls.Add(lblTempMin);
            grbTemp.Controls.Add(lblTempMinA);
            grbTemp.Controls.Add(lblTempMax);
            grbTemp.Controls.Add(lblTempMaxA);
            grbTemp.Controls.Add(lblTempMean);
            grbTemp.Controls.Add(lblTempMeanA);
            grbTemp.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            grbTemp.Location = new System.Drawing.Point(8, 344);
            grbTemp.Name = "grbTemp";
            grbTemp.Size = new System.Drawing.Size(360, 120);
            grbTemp.TabIndex = 5;
            grbTemp.TabStop = false;
            grbTemp.Text = "Temperature";
            // 
            // lblTempMaxUnit
            // 
            lblTempMaxUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lblTempMaxUnit.ForeColor = System.Drawing.Color.Blue;
            lblTempMaxUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblTempMaxUnit.Location = new System.Drawing.Point(224, 56);
            lblTempMaxUnit.Name = "lblTempMaxUnit";
            lblTempMaxUnit.Size = new System.Drawing.Size(128, 24);
            lblTempMaxUnit.TabIndex = 56;
            lblTempMaxUnit.Text = "degC";
            lblTempMaxUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTempMinUnit
            // 
            lblTempMinUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lblTempMinUnit.ForeColor = System.Drawing.Color.Blue;
            lblTempMinUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblTempMinUnit.Location = new System.Drawing.Point(224, 88);
            lblTempMinUnit.Name = "lblTempMinUnit";
            lblTempMinUnit.Size = new System.Drawing.Size(128, 24);
            lblTempMinUnit.TabIndex = 55;
            lblTempMinUnit.Text = "degC";
            lblTempMinUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTempMeanUnit
            // 
            lblTempMeanUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lblTempMeanUnit.ForeColor = System.Drawing.Color.Blue;
            lblTempMeanUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblTempMeanUnit.Location = new System.Drawing.Point(224, 24);
            lblTempMeanUnit.Name = "lblTempMeanUnit";
            lblTempMeanUnit.Size = new System.Drawing.Size(128, 24);
            lblTempMeanUnit.TabIndex = 54;
            lblTempMeanUnit.Text = "degC";
            lblTempMeanUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTempMin
            // 
            lblTempMin.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblTempMin.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lblTempMin.ForeColor = System.Drawing.Color.Black;
            lblTempMin.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblTempMin.Location = new System.Drawing.Point(96, 88);
            lblTempMin.Name = "lblTempMin";
            lblTempMin.Size = new System.Drawing.Size(120, 24);
            lblTempMin.TabIndex = 30;
            lblTempMin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTempMinA
            // 
            lblTempMinA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lblTempMinA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblTempMinA.Location = new System.Drawing.Point(8, 88);
            lblTempMinA.Name = "lblTempMinA";
            lblTempMinA.Size = new System.Drawing.Size(80, 24);
            lblTempMinA.TabIndex = 29;
            lblTempMinA.Text = "Minimum";
            lblTempMinA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTempMax
            // 
            lblTempMax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblTempMax.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lblTempMax.ForeColor = System.Drawing.Color.Black;
            lblTempMax.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblTempMax.Location = new System.Drawing.Point(96, 56);
            lblTempMax.Name = "lblTempMax";
            lblTempMax.Size = new System.Drawing.Size(120, 24);
            lblTempMax.TabIndex = 28;
            lblTempMax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTempMaxA
            // 
            lblTempMaxA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lblTempMaxA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblTempMaxA.Location = new System.Drawing.Point(8, 56);
            lblTempMaxA.Name = "lblTempMaxA";
            lblTempMaxA.Size = new System.Drawing.Size(80, 24);
            lblTempMaxA.TabIndex = 27;
            lblTempMaxA.Text = "Maximum";
            lblTempMaxA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTempMean
            // 
            lblTempMean.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblTempMean.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lblTempMean.ForeColor = System.Drawing.Color.Black;
            lblTempMean.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblTempMean.Location = new System.Drawing.Point(96, 24);
            lblTempMean.Name = "lblTempMean";
            lblTempMean.Size = new System.Drawing.Size(120, 24);
            lblTempMean.TabIndex = 26;
            lblTempMean.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTempMeanA
            // 
            lblTempMeanA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lblTempMeanA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblTempMeanA.Location = new System.Drawing.Point(8, 24);
            lblTempMeanA.Name = "lblTempMeanA";
            lblTempMeanA.Size = new System.Drawing.Size(80, 24);
            lblTempMeanA.TabIndex = 25;
            lblTempMeanA.Text = "Mean";
            lblTempMeanA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grbLPO
            // 
            grbLPO.Controls.Add(lblLPOMaxUnit);
            grbLPO.Controls.Add(lblLPOMinUnit);
            grbLPO.Controls.Add(lblLPOMeanUnit);
            grbLPO.Controls.Add(lblLPOMin);
            grbLPO.Controls.Add(lblLPOMinA);
            grbLPO.Controls.Add(lblLPOMax);
            grbLPO.Controls.Add(lblLPOMaxA);
            grbLPO.Controls.Add(lblLPOMean);
            grbLPO.Controls.Add(lblLPOMeanA);
            grbLPO.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            grbLPO.Location = new System.Drawing.Point(376, 88);
            grbLPO.Name = "grbLPO";
            grbLPO.Size = new System.Drawing.Size(360, 120);
            grbLPO.TabIndex = 6;
            grbLPO.TabStop = false;
            grbLPO.Text = "Left Pickoff";
            // 
            // lblLPOMaxUnit
            // 
            lblLPOMaxUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lblLPOMaxUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            lblLPOMaxUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblLPOMaxUnit.Location = new System.Drawing.Point(224, 56);
            lblLPOMaxUnit.Name = "lblLPOMaxUnit";
            lblLPOMaxUnit.Size = new System.Drawing.Size(128, 24);
            lblLPOMaxUnit.TabIndex = 56;
            lblLPOMaxUnit.Text = "V";
            lblLPOMaxUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLPOMinUnit
            // 
            lblLPOMinUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lblLPOMinUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            lblLPOMinUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblLPOMinUnit.Location = new System.Drawing.Point(224, 88);
            lblLPOMinUnit.Name = "lblLPOMinUnit";
            lblLPOMinUnit.Size = new System.Drawing.Size(128, 24);
            lblLPOMinUnit.TabIndex = 55;
            lblLPOMinUnit.Text = "V";
            lblLPOMinUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLPOMeanUnit
            // 
            lblLPOMeanUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lblLPOMeanUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            lblLPOMeanUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblLPOMeanUnit.Location = new System.Drawing.Point(224, 24);
            lblLPOMeanUnit.Name = "lblLPOMeanUnit";
            lblLPOMeanUnit.Size = new System.Drawing.Size(128, 24);
            lblLPOMeanUnit.TabIndex = 54;
            lblLPOMeanUnit.Text = "V";
            lblLPOMeanUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLPOMin
            // 
            lblLPOMin.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblLPOMin.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lblLPOMin.ForeColor = System.Drawing.Color.Black;
            lblLPOMin.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblLPOMin.Location = new System.Drawing.Point(96, 88);
            lblLPOMin.Name = "lblLPOMin";
            lblLPOMin.Size = new System.Drawing.Size(120, 24);
            lblLPOMin.TabIndex = 30;
            lblLPOMin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblLPOMinA
            // 
            lblLPOMinA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lblLPOMinA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblLPOMinA.Location = new System.Drawing.Point(8, 88);
            lblLPOMinA.Name = "lblLPOMinA";
            lblLPOMinA.Size = new System.Drawing.Size(80, 24);
            lblLPOMinA.TabIndex = 29;
            lblLPOMinA.Text = "Minimum";
            lblLPOMinA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLPOMax
            // 
            lblLPOMax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblLPOMax.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lblLPOMax.ForeColor = System.Drawing.Color.Black;
            lblLPOMax.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblLPOMax.Location = new System.Drawing.Point(96, 56);
            lblLPOMax.Name = "lblLPOMax";
            lblLPOMax.Size = new System.Drawing.Size(120, 24);
            lblLPOMax.TabIndex = 28;
            lblLPOMax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblLPOMaxA
            // 
            lblLPOMaxA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lblLPOMaxA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblLPOMaxA.Location = new System.Drawing.Point(8, 56);
            lblLPOMaxA.Name = "lblLPOMaxA";
            lblLPOMaxA.Size = new System.Drawing.Size(80, 24);
            lblLPOMaxA.TabIndex = 27;
            lblLPOMaxA.Text = "Maximum";
            lblLPOMaxA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLPOMean
            // 
            lblLPOMean.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblLPOMean.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lblLPOMean.ForeColor = System.Drawing.Color.Black;
            lblLPOMean.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblLPOMean.Location = new System.Drawing.Point(96, 24);
            lblLPOMean.Name = "lblLPOMean";
            lblLPOMean.Size = new System.Drawing.Size(120, 24);
            lblLPOMean.TabIndex = 26;
            lblLPOMean.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblLPOMeanA
            // 
            lblLPOMeanA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lblLPOMeanA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblLPOMeanA.Location = new System.Drawing.Point(8, 24);
            lblLPOMeanA.Name = "lblLPOMeanA";
            lblLPOMeanA.Size = new System.Drawing.Size(80, 24);
            lblLPOMeanA.TabIndex = 25;
            lblLPOMeanA.Text = "Mean";
            lblLPOMeanA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grbRPO
            // 
            grbRPO.Controls.Add(lblRPOMaxUnit);
            grbRPO.Controls.Add(lblRPOMinUnit);
            grbRPO.Controls.Add(lblRPOMeanUnit);
            grbRPO.Controls.Add(lblRPOMin);
            grbRPO.Controls.Add(lblRPOMinA);
            grbRPO.Controls.Add(lblRPOMax);
            grbRPO.Controls.Add(lblRPOMaxA);
            grbRPO.Controls.Add(lblRPOMean);
            grbRPO.Controls.Add(lblRPOMeanA);
            grbRPO.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            grbRPO.Location = new System.Drawing.Point(376, 216);
            grbRPO.Name = "grbRPO";
            grbRPO.Size = new System.Drawing.Size(360, 120);
            grbRPO.TabIndex = 7;
            grbRPO.TabStop = false;
            grbRPO.Text = "Right Pickoff";
            // 
            // lblRPOMaxUnit
            // 
            lblRPOMaxUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lblRPOMaxUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            lblRPOMaxUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblRPOMaxUnit.Location = new System.Drawing.Point(224, 56);
            lblRPOMaxUnit.Name = "lblRPOMaxUnit";
            lblRPOMaxUnit.Size = new System.Drawing.Size(128, 24);
            lblRPOMaxUnit.TabIndex = 56;
            lblRPOMaxUnit.Text = "V";
            lblRPOMaxUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRPOMinUnit
            // 
            lblRPOMinUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lblRPOMinUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            lblRPOMinUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblRPOMinUnit.Location = new System.Drawing.Point(224, 88);
            lblRPOMinUnit.Name = "lblRPOMinUnit";
            lblRPOMinUnit.Size = new System.Drawing.Size(128, 24);
            lblRPOMinUnit.TabIndex = 55;
            lblRPOMinUnit.Text = "V";
            lblRPOMinUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRPOMeanUnit
            // 
            lblRPOMeanUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lblRPOMeanUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            lblRPOMeanUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblRPOMeanUnit.Location = new System.Drawing.Point(224, 24);
            lblRPOMeanUnit.Name = "lblRPOMeanUnit";
            lblRPOMeanUnit.Size = new System.Drawing.Size(128, 24);
            lblRPOMeanUnit.TabIndex = 54;
            lblRPOMeanUnit.Text = "V";
            lblRPOMeanUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRPOMin
            // 
            lblRPOMin.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblRPOMin.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lblRPOMin.ForeColor = System.Drawing.Color.Black;
            lblRPOMin.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblRPOMin.Location = new System.Drawing.Point(96, 88);
            lblRPOMin.Name = "lblRPOMin";
            lblRPOMin.Size = new System.Drawing.Size(120, 24);
            lblRPOMin.TabIndex = 30;
            lblRPOMin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRPOMinA
            // 
            lblRPOMinA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lblRPOMinA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblRPOMinA.Location = new System.Drawing.Point(8, 88);
            lblRPOMinA.Name = "lblRPOMinA";
            lblRPOMinA.Size = new System.Drawing.Size(80, 24);
            lblRPOMinA.TabIndex = 29;
            lblRPOMinA.Text = "Minimum";
            lblRPOMinA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRPOMax
            // 
            lblRPOMax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblRPOMax.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lblRPOMax.ForeColor = System.Drawing.Color.Black;
            lblRPOMax.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblRPOMax.Location = new System.Drawing.Point(96, 56);
            lblRPOMax.Name = "lblRPOMax";
            lblRPOMax.Size = new System.Drawing.Size(120, 24);
            lblRPOMax.TabIndex = 28;
            lblRPOMax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRPOMaxA
            // 
            lblRPOMaxA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lblRPOMaxA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblRPOMaxA.Location = new System.Drawing.Point(8, 56);
            lblRPOMaxA.Name = "lblRPOMaxA";
            lblRPOMaxA.Size = new System.Drawing.Size(80, 24);
            lblRPOMaxA.TabIndex = 27;
            lblRPOMaxA.Text = "Maximum";
            lblRPOMaxA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRPOMean
            // 
            lblRPOMean.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblRPOMean.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lblRPOMean.ForeColor = System.Drawing.Color.Black;
            lblRPOMean.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblRPOMean.Location = new System.Drawing.Point(96, 24);
            lblRPOMean.Name = "lblRPOMean";
            lblRPOMean.Size = new System.Drawing.Size(120, 24);
            lblRPOMean.TabIndex = 26;
            lblRPOMean.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRPOMeanA
            // 
            lblRPOMeanA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lblRPOMeanA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblRPOMeanA.Location = new System.Drawing.Point(8, 24);
            lblRPOMeanA.Name = "lblRPOMeanA";
            lblRPOMeanA.Size = new System.Drawing.Size(80, 24);
            lblRPOMeanA.TabIndex = 25;
            lblRPOMeanA.Text = "Mean";
            lblRPOMeanA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grbDriveOutput
            // 
            grbDriveOutput.Controls.Add(lblDriveOMaxUnit);
            grbDriveOutput.Controls.Add(lblDriveOMinUnit);
            grbDriveOutput.Controls.Add(lblDriveOMeanUnit);
            grbDriveOutput.Controls.Add(lblDriveOMin);
            grbDriveOutput.Controls.Add(lblDriveOMinA);
            grbDriveOutput.Controls.Add(lblDriveOMax);
            grbDriveOutput.Controls.Add(lblDriveOMaxA);
            grbDriveOutput.Controls.Add(lblDriveOMean);
            grbDriveOutput.Controls.Add(lblDriveOMeanA);
            grbDriveOutput.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            grbDriveOutput.Location = new System.Drawing.Point(376, 344);
            grbDriveOutput.Name = "grbDriveOutput";
            grbDriveOutput.Size = new System.Drawing.Size(360, 120);
            grbDriveOutput.TabIndex = 8;
            grbDriveOutput.TabStop = false;
            grbDriveOutput.Text = "Drive Gain";
            // 
            // lblDriveOMaxUnit
            // 
            lblDriveOMaxUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lblDriveOMaxUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            lblDriveOMaxUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblDriveOMaxUnit.Location = new System.Drawing.Point(224, 56);
            lblDriveOMaxUnit.Name = "lblDriveOMaxUnit";
            lblDriveOMaxUnit.Size = new System.Drawing.Size(128, 24);
            lblDriveOMaxUnit.TabIndex = 56;
            lblDriveOMaxUnit.Text = "V";
            lblDriveOMaxUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDriveOMinUnit
            // 
            lblDriveOMinUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lblDriveOMinUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            lblDriveOMinUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblDriveOMinUnit.Location = new System.Drawing.Point(224, 88);
            lblDriveOMinUnit.Name = "lblDriveOMinUnit";
            lblDriveOMinUnit.Size = new System.Drawing.Size(128, 24);
            lblDriveOMinUnit.TabIndex = 55;
            lblDriveOMinUnit.Text = "V";
            lblDriveOMinUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDriveOMeanUnit
            // 
            lblDriveOMeanUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lblDriveOMeanUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            lblDriveOMeanUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblDriveOMeanUnit.Location = new System.Drawing.Point(224, 24);
            lblDriveOMeanUnit.Name = "lblDriveOMeanUnit";
            lblDriveOMeanUnit.Size = new System.Drawing.Size(128, 24);
            lblDriveOMeanUnit.TabIndex = 54;
            lblDriveOMeanUnit.Text = "V";
            lblDriveOMeanUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDriveOMin
            // 
            lblDriveOMin.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblDriveOMin.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lblDriveOMin.ForeColor = System.Drawing.Color.Black;
            lblDriveOMin.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblDriveOMin.Location = new System.Drawing.Point(96, 88);
            lblDriveOMin.Name = "lblDriveOMin";
            lblDriveOMin.Size = new System.Drawing.Size(120, 24);
            lblDriveOMin.TabIndex = 30;
            lblDriveOMin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDriveOMinA
            // 
            lblDriveOMinA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lblDriveOMinA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblDriveOMinA.Location = new System.Drawing.Point(8, 88);
            lblDriveOMinA.Name = "lblDriveOMinA";
            lblDriveOMinA.Size = new System.Drawing.Size(80, 24);
            lblDriveOMinA.TabIndex = 29;
            lblDriveOMinA.Text = "Minimum";
            lblDriveOMinA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDriveOMax
            // 
            lblDriveOMax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblDriveOMax.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lblDriveOMax.ForeColor = System.Drawing.Color.Black;
            lblDriveOMax.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblDriveOMax.Location = new System.Drawing.Point(96, 56);
            lblDriveOMax.Name = "lblDriveOMax";
            lblDriveOMax.Size = new System.Drawing.Size(120, 24);
            lblDriveOMax.TabIndex = 28;
            lblDriveOMax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDriveOMaxA
            // 
            lblDriveOMaxA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lblDriveOMaxA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblDriveOMaxA.Location = new System.Drawing.Point(8, 56);
            lblDriveOMaxA.Name = "lblDriveOMaxA";
            lblDriveOMaxA.Size = new System.Drawing.Size(80, 24);
            lblDriveOMaxA.TabIndex = 27;
            lblDriveOMaxA.Text = "Maximum";
            lblDriveOMaxA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDriveOMean
            // 
            lblDriveOMean.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblDriveOMean.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lblDriveOMean.ForeColor = System.Drawing.Color.Black;
            lblDriveOMean.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblDriveOMean.Location = new System.Drawing.Point(96, 24);
            lblDriveOMean.Name = "lblDriveOMean";
            lblDriveOMean.Size = new System.Drawing.Size(120, 24);
            lblDriveOMean.TabIndex = 26;
            lblDriveOMean.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDriveOMeanA
            // 
            lblDriveOMeanA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lblDriveOMeanA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblDriveOMeanA.Location = new System.Drawing.Point(8, 24);
            lblDriveOMeanA.Name = "lblDriveOMeanA";
            lblDriveOMeanA.Size = new System.Drawing.Size(80, 24);
            lblDriveOMeanA.TabIndex = 25;
            lblDriveOMeanA.Text = "Mean";
            lblDriveOMeanA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnOK
            // 
            btnOK.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnOK.Location = new System.Drawing.Point(584, 472);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(72, 24);
            btnOK.TabIndex = 0;
            btnOK.Text = "OK";
            btnOK.UseVisualStyleBackColor = true;
            btnOK.Click += new System.EventHandler(SetWriteStart);
            // 
            // btnCancel
            // 
            btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            btnCancel.Location = new System.Drawing.Point(664, 472);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(72, 24);
            btnCancel.TabIndex = 1;
            btnCancel.Text = "Close";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += new System.EventHandler(CloseForm);
            // 
            // lblStatus
            // 
            lblStatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblStatus.ForeColor = System.Drawing.Color.Black;
            lblStatus.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblStatus.Location = new System.Drawing.Point(0, 504);
            lblStatus.Name = "lblStatus";
            lblStatus.Size = new System.Drawing.Size(744, 24);
            lblStatus.TabIndex = 9;
            lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFieldZeroFactorUnit
            // 
            lblFieldZeroFactorUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lblFieldZeroFactorUnit.ForeColor = System.Drawing.Color.Blue;
            lblFieldZeroFactorUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblFieldZeroFactorUnit.Location = new System.Drawing.Point(672, 9);
            lblFieldZeroFactorUnit.Name = "lblFieldZeroFactorUnit";
            lblFieldZeroFactorUnit.Size = new System.Drawing.Size(64, 24);
            lblFieldZeroFactorUnit.TabIndex = 69;
            lblFieldZeroFactorUnit.Text = "unit";
            lblFieldZeroFactorUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFieldZeroFactor
            // 
            lblFieldZeroFactor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblFieldZeroFactor.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lblFieldZeroFactor.ForeColor = System.Drawing.Color.Black;
            lblFieldZeroFactor.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblFieldZeroFactor.Location = new System.Drawing.Point(546, 9);
            lblFieldZeroFactor.Name = "lblFieldZeroFactor";
            lblFieldZeroFactor.Size = new System.Drawing.Size(120, 24);
            lblFieldZeroFactor.TabIndex = 68;
            lblFieldZeroFactor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFieldZeroFactorA
            // 
            lblFieldZeroFactorA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lblFieldZeroFactorA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblFieldZeroFactorA.Location = new System.Drawing.Point(390, 9);
            lblFieldZeroFactorA.Name = "lblFieldZeroFactorA";
            lblFieldZeroFactorA.Size = new System.Drawing.Size(150, 24);
            lblFieldZeroFactorA.TabIndex = 67;
            lblFieldZeroFactorA.Text = "Field Zero Factor";
            lblFieldZeroFactorA.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFactoryZeroFactorUnit
            // 
            lblFactoryZeroFactorUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lblFactoryZeroFactorUnit.ForeColor = System.Drawing.Color.Blue;
            lblFactoryZeroFactorUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblFactoryZeroFactorUnit.Location = new System.Drawing.Point(672, 37);
            lblFactoryZeroFactorUnit.Name = "lblFactoryZeroFactorUnit";
            lblFactoryZeroFactorUnit.Size = new System.Drawing.Size(64, 24);
            lblFactoryZeroFactorUnit.TabIndex = 72;
            lblFactoryZeroFactorUnit.Text = "unit";
            lblFactoryZeroFactorUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblFactoryZeroFactorUnit.Visible = false;
            // 
            // lblFactoryZeroFactor
            // 
            lblFactoryZeroFactor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblFactoryZeroFactor.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lblFactoryZeroFactor.ForeColor = System.Drawing.Color.Black;
            lblFactoryZeroFactor.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblFactoryZeroFactor.Location = new System.Drawing.Point(546, 37);
            lblFactoryZeroFactor.Name = "lblFactoryZeroFactor";
            lblFactoryZeroFactor.Size = new System.Drawing.Size(120, 24);
            lblFactoryZeroFactor.TabIndex = 71;
            lblFactoryZeroFactor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblFactoryZeroFactor.Visible = false;
            // 
            // lblFactoryZeroFactorA
            // 
            lblFactoryZeroFactorA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lblFactoryZeroFactorA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblFactoryZeroFactorA.Location = new System.Drawing.Point(390, 37);
            lblFactoryZeroFactorA.Name = "lblFactoryZeroFactorA";
            lblFactoryZeroFactorA.Size = new System.Drawing.Size(150, 24);
            lblFactoryZeroFactorA.TabIndex = 70;
            lblFactoryZeroFactorA.Text = "Factory Zero Factor";
            lblFactoryZeroFactorA.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblFactoryZeroFactorA.Visible = false;
            // 
            // pgbMeasure
            // 
            pgbMeasure.Location = new System.Drawing.Point(8, 469);
            pgbMeasure.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            pgbMeasure.Name = "pgbMeasure";
            pgbMeasure.Size = new System.Drawing.Size(360, 26);
            pgbMeasure.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            pgbMeasure.TabIndex = 86;
            // 
            // frmServiceCalAutoZeroFingerprintField
            // 
            AcceptButton = btnOK;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(744, 528);
            ControlBox = false;
            Controls.Add(pgbMeasure);
            Controls.Add(lblFactoryZeroFactorUnit);
            Controls.Add(lblFactoryZeroFactor);
            Controls.Add(lblFactoryZeroFactorA);
            Controls.Add(lblFieldZeroFactorUnit);
            Controls.Add(lblFieldZeroFactor);
            Controls.Add(lblFieldZeroFactorA);
            Controls.Add(lblStatus);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            Controls.Add(grbDriveOutput);
            Controls.Add(grbRPO);
            Controls.Add(grbLPO);
            Controls.Add(grbTemp);
            Controls.Add(grbDriveFreq);
            Controls.Add(grbPhaseDiff);
            Controls.Add(lblCommentA);
            Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmServiceCalAutoZeroFingerprintField";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            Text = "Auto Zero Fingerprint (Field)";
            KeyDown += new System.Windows.Forms.KeyEventHandler(FormKeyDown);
            grbPhaseDiff.ResumeLayout(false);
            grbDriveFreq.ResumeLayout(false);
            grbTemp.ResumeLayout(false);
            grbLPO.ResumeLayout(false);
            grbRPO.ResumeLayout(false);
            grbDriveOutput.ResumeLayout(false);
            ResumeLayout(false);
        }
        /// <summary>
        /// Runs once from the constructor, after the controls exist.
        /// </summary>
        private void InitFormSetting()
        {
            CControls controls = null;
            controls = new CControls();
            uintFormID = 63;
            // Locale 0 gets the localized instruction text; any other locale keeps the English
            // text also set at design time.
            if (CDrareVex.gubytLocale == 0)
            {
                lblCommentA.Text = "流体を、完全に停止させてからOKﾎﾞﾀﾝを押して下さい。";
            }
            else
            {
                lblCommentA.Text = "Close the downstream valve, stop the flow, and hold zero-flow condition.";
            }
            // Applies the shared font after the text is set, so both locales get the same styling.
            controls.SetFont(this);
        }
        /// <summary>
        /// OK handler. After confirmation it clears every value label and starts the first of the
        /// three zero runs at sort 7.
        /// </summary>
        private void SetWriteStart(object sender, System.EventArgs e)
        {
            CControls controls = null;
            controls = new CControls();
            // Returns without touching anything if the user declines the confirmation.
            if (controls.ShowMsgBoxConfirmOK(1004, Text))
            {
                lblPhaseDMean.Text = "";
                lblPhaseDMax.Text = "";
                lblPhaseDMin.Text = "";
                lblDriveFMean.Text = "";
                lblDriveFMax.Text = "";
                lblDriveFMin.Text = "";
                lblTempMean.Text = "";
                lblTempMax.Text = "";
                lblTempMin.Text = "";
                lblLPOMean.Text = "";
                lblLPOMax.Text = "";
                lblLPOMin.Text = "";
                lblRPOMean.Text = "";
                lblRPOMax.Text = "";
                lblRPOMin.Text = "";
                lblDriveOMean.Text = "";
                lblDriveOMax.Text = "";
                lblDriveOMin.Text = "";
                lblFieldZeroFactor.Text = "";
                lblFieldZeroFactorUnit.Text = "";
                // Run count and global flag must be reset before the first send, because the reply
                // to sort 20 uses the count to decide between another run and the results batch.
                uintAutoZeroCount = 0;
                CDrareVex.gblnAutoZeroFingerprintFieldFlg = true;
                // Progress restarts from 0 on each OK press. Across the three runs it keeps
                // climbing, one step per busy poll.
                pgbMeasure.Value = pgbMeasure.Minimum;
                pgbMeasure.Visible = true;
                Cursor = System.Windows.Forms.Cursors.WaitCursor;
                // Controls stay disabled until a terminal reply (sort 0 or 16) re-enables them.
                controls.EnableControls(this, false);
                SetSendCommand(7, 1);
            }
        }
        /// <summary>
        /// Sends ubytSendNum consecutive commands starting at sort number ubyt1stSortNo. Each case
        /// is chosen by sortNo - 1, and each send carries its sort number so ReceiveData can
        /// dispatch the reply. Example: SetSendCommand(9, 7) sends sorts 9 through 15, handled by
        /// cases 8 through 14.
        /// </summary>
        private void SetSendCommand(byte ubyt1stSortNo, byte ubytSendNum)
        {
            byte cmdNo = 0;
            byte[] data;
            byte sortNo;
            int index;
            byte count;
            CHart.dgtSendToRecv callback;
            CHart hart = null;
            callback = null;
            data = null;
            hart = new CHart();
            callback = new CHart.dgtSendToRecv(ReceiveData);
            // The array is created once per call. A case that writes no bytes (for example 6, 7 or
            // 14) sends it as left by an earlier iteration of the same call, or all zeros on the
            // first.
            data = new byte[8];
            sortNo = ubyt1stSortNo;
            for (count = (byte)0; count < ubytSendNum; count = (byte)(count + (byte)1), sortNo = (byte)(sortNo + (byte)1))
            {
                index = sortNo;
                index = index - 1;
                switch (index)
                {
                    // Cases 0–5 form the startup batch (sorts 1–6). Cases 8–13 form the results
                    // batch (sorts 9–14), which reads the statistics in the same group order.
                    case 0:
                        data[0] = 0;
                        data[1] = 1;
                        data[2] = 2;
                        data[3] = 2;
                        cmdNo = 160;
                        break;

                    case 1:
                        data[0] = 3;
                        data[1] = 4;
                        data[2] = 5;
                        data[3] = 5;
                        cmdNo = 160;
                        break;

                    // Sort 3 is the only startup send using command 9. Sort 11 in the results
                    // batch uses command 160 with bytes 6, 7, 8 instead.
                    case 2:
                        data[0] = 3;
                        data[1] = 3;
                        data[2] = 3;
                        data[3] = 3;
                        cmdNo = 9;
                        break;

                    case 3:
                        data[0] = 9;
                        data[1] = 10;
                        data[2] = 11;
                        data[3] = 11;
                        cmdNo = 160;
                        break;

                    case 4:
                        data[0] = 12;
                        data[1] = 13;
                        data[2] = 14;
                        data[3] = 14;
                        cmdNo = 160;
                        break;

                    case 5:
                        data[0] = 15;
                        data[1] = 16;
                        data[2] = 17;
                        data[3] = 17;
                        cmdNo = 160;
                        break;

                    // Sort 7 starts one zero run. Its reply triggers polling with sort 8.
                    case 6:
                        cmdNo = 43;
                        break;

                    // Command 48 serves twice: as the busy poll (sort 8) and as the last send of
                    // the results batch (sort 15).
                    case 7:
                        cmdNo = 48;
                        break;

                    case 8:
                        data[0] = 0;
                        data[1] = 1;
                        data[2] = 2;
                        data[3] = 2;
                        cmdNo = 160;
                        break;

                    case 9:
                        data[0] = 3;
                        data[1] = 4;
                        data[2] = 5;
                        data[3] = 5;
                        cmdNo = 160;
                        break;

                    case 10:
                        data[0] = 6;
                        data[1] = 7;
                        data[2] = 8;
                        data[3] = 8;
                        cmdNo = 160;
                        break;

                    case 11:
                        data[0] = 9;
                        data[1] = 10;
                        data[2] = 11;
                        data[3] = 11;
                        cmdNo = 160;
                        break;

                    case 12:
                        data[0] = 12;
                        data[1] = 13;
                        data[2] = 14;
                        data[3] = 14;
                        cmdNo = 160;
                        break;

                    case 13:
                        data[0] = 15;
                        data[1] = 16;
                        data[2] = 17;
                        data[3] = 17;
                        cmdNo = 160;
                        break;

                    case 14:
                        cmdNo = 48;
                        break;

                    // Command 189 is sent under three sort numbers (16, 17, 20). Each has a
                    // different follow-up in ReceiveData.
                    case 15:
                        cmdNo = 189;
                        break;

                    case 16:
                        cmdNo = 189;
                        break;

                    // Sorts 18 and 19 are always sent together by the reply to sort 17.
                    case 17:
                        data[0] = 0;
                        cmdNo = 54;
                        break;

                    case 18:
                        data[0] = 0;
                        data[1] = 3;
                        data[2] = 1;
                        data[3] = 2;
                        cmdNo = 130;
                        break;

                    case 19:
                        cmdNo = 189;
                        break;
                }
                // An index with no matching case (only a sort number above 20) would resend the
                // previous command number with the current data.
                hart.SendCommand(uintFormID, cmdNo, data, callback, sortNo);
            }
        }
        /// <summary>
        /// Callback for every reply. It is re-entered on the UI thread when needed, then dispatches
        /// on the sort number so that each reply either updates labels, sends the next command, or
        /// ends a sequence.
        /// </summary>
        private void ReceiveData(byte ubytSortNo, byte ubytCmdNo, byte ubytResCode)
        {
            CControls controls;
            CGeneral general;
            object[] args;
            string dateText;
            CHart.dgtSendToRecv callback;
            CHart hart = null;
            controls = null;
            general = null;
            callback = null;
            dateText = null;
            hart = new CHart();
            controls = new CControls();
            general = new CGeneral();
            // Replies can arrive off the UI thread. Invoke re-runs this method synchronously on
            // the form's thread, and an ObjectDisposedException from a disposed form is swallowed.
            if (InvokeRequired)
            {
                try
                {
                    callback = new CHart.dgtSendToRecv(ReceiveData);
                    args = new object[3];
                    args[0] = ubytSortNo;
                    args[1] = ubytCmdNo;
                    args[2] = ubytResCode;
                    Invoke(callback, args);
                }
                catch (System.ObjectDisposedException)
                {
                }
            }
            else
            {
                switch (ubytSortNo)
                {
                    // Sort number 0 is never sent here. When it arrives, the pending commands for
                    // this form are dropped, the UI is restored and the command and response codes
                    // are shown.
                    case 0:
                        hart.RemoveCmdQue(uintFormID);
                        Cursor = System.Windows.Forms.Cursors.Default;
                        controls.EnableControls(this, true);
                        btnCancel.Focus();
                        controls.ShowMsgBoxResCode(ubytCmdNo, ubytResCode, Text);
                        break;

                    // Cases 1, 2, 4, 5 and 6 all read slot 6012 through code table "1099". Each
                    // group shows the value present when its own reply is handled.
                    case 1:
                        lblPhaseDMeanUnit.Text = controls.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
                        lblPhaseDMaxUnit.Text = controls.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
                        lblPhaseDMinUnit.Text = controls.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
                        break;

                    case 2:
                        lblDriveFMeanUnit.Text = controls.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
                        lblDriveFMaxUnit.Text = controls.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
                        lblDriveFMinUnit.Text = controls.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
                        break;

                    // The temperature unit comes from slot 904 rather than 6012, and its code is
                    // also kept in ubytTempUnitCode.
                    case 3:
                        ubytTempUnitCode = System.Convert.ToByte(CDrareVex.gobjParam[904]);
                        lblTempMeanUnit.Text = controls.CommonCodeToString("1099", CDrareVex.gobjParam[904]);
                        lblTempMaxUnit.Text = controls.CommonCodeToString("1099", CDrareVex.gobjParam[904]);
                        lblTempMinUnit.Text = controls.CommonCodeToString("1099", CDrareVex.gobjParam[904]);
                        break;

                    case 4:
                        lblLPOMeanUnit.Text = controls.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
                        lblLPOMaxUnit.Text = controls.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
                        lblLPOMinUnit.Text = controls.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
                        break;

                    case 5:
                        lblRPOMeanUnit.Text = controls.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
                        lblRPOMaxUnit.Text = controls.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
                        lblRPOMinUnit.Text = controls.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
                        break;

                    // Sort 6 is the last reply of the startup batch and continues the chain with
                    // sort 17.
                    case 6:
                        lblDriveOMeanUnit.Text = controls.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
                        lblDriveOMaxUnit.Text = controls.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
                        lblDriveOMinUnit.Text = controls.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
                        SetSendCommand(17, 1);
                        break;

                    case 7:
                        SetSendCommand(8, 1);
                        // Only the status label is switched back on here; the other controls stay
                        // as SetWriteStart left them.
                        lblStatus.Enabled = true;
                        break;

                    case 8:
                        // While bit 0 of parameter 4813 is set, the run is treated as still busy:
                        // the progress bar advances, the status text is shown and sort 8 is polled
                        // again. Once the bit clears, sort 20 reads the result.
                        if ((System.Convert.ToByte(CDrareVex.gobjParam[4813]) & 0x01) != 0)
                        {
                            // The guard stops the Value setter from going past 156 if the three
                            // runs together need more polls than that.
                            if (pgbMeasure.Value < pgbMeasure.Maximum)
                            {
                                pgbMeasure.Value += 1;
                            }
                            if (CDrareVex.gubytLocale == 0)
                            {
                                lblStatus.Text = "調整中です。お待ちください。";
                            }
                            else
                            {
                                lblStatus.Text = "Calibration in progress. Please wait.";
                            }
                            SetSendCommand(8, 1);
                        }
                        else
                        {
                            SetSendCommand(20, 1);
                        }
                        break;

                    // In cases 9 to 14, slots 6013, 6023 and 6033 fill the Mean, Maximum and
                    // Minimum of one group. Each group has its own display format ID.
                    case 9:
                        lblPhaseDMean.Text = string.Format(general.GetDispFormat(3361), CDrareVex.gobjParam[6013]);
                        lblPhaseDMax.Text = string.Format(general.GetDispFormat(3361), CDrareVex.gobjParam[6023]);
                        lblPhaseDMin.Text = string.Format(general.GetDispFormat(3361), CDrareVex.gobjParam[6033]);
                        break;

                    case 10:
                        lblDriveFMean.Text = string.Format(general.GetDispFormat(3358), CDrareVex.gobjParam[6013]);
                        lblDriveFMax.Text = string.Format(general.GetDispFormat(3358), CDrareVex.gobjParam[6023]);
                        lblDriveFMin.Text = string.Format(general.GetDispFormat(3358), CDrareVex.gobjParam[6033]);
                        break;

                    case 11:
                        lblTempMean.Text = string.Format(general.GetDispFormat(3354), CDrareVex.gobjParam[6013]);
                        lblTempMax.Text = string.Format(general.GetDispFormat(3354), CDrareVex.gobjParam[6023]);
                        lblTempMin.Text = string.Format(general.GetDispFormat(3354), CDrareVex.gobjParam[6033]);
                        break;

                    case 12:
                        lblLPOMean.Text = string.Format(general.GetDispFormat(3356), CDrareVex.gobjParam[6013]);
                        lblLPOMax.Text = string.Format(general.GetDispFormat(3356), CDrareVex.gobjParam[6023]);
                        lblLPOMin.Text = string.Format(general.GetDispFormat(3356), CDrareVex.gobjParam[6033]);
                        break;

                    case 13:
                        lblRPOMean.Text = string.Format(general.GetDispFormat(3357), CDrareVex.gobjParam[6013]);
                        lblRPOMax.Text = string.Format(general.GetDispFormat(3357), CDrareVex.gobjParam[6023]);
                        lblRPOMin.Text = string.Format(general.GetDispFormat(3357), CDrareVex.gobjParam[6033]);
                        break;

                    case 14:
                        lblDriveOMean.Text = string.Format(general.GetDispFormat(3360), CDrareVex.gobjParam[6013]);
                        lblDriveOMax.Text = string.Format(general.GetDispFormat(3360), CDrareVex.gobjParam[6023]);
                        lblDriveOMin.Text = string.Format(general.GetDispFormat(3360), CDrareVex.gobjParam[6033]);
                        break;

                    // End of the results batch. It chains to sort 16 for the final zero factor.
                    case 15:
                        SetSendCommand(16, 1);
                        break;

                    case 16:
                        // Final step. Shows the field zero factor and stores it, the temperature
                        // mean and a timestamp in CDrareVex globals, saves the file, then restores
                        // the UI.
                        lblFieldZeroFactor.Text = string.Format(general.GetDispFormat(1892), CDrareVex.gobjParam[1892]);
                        lblFieldZeroFactorUnit.Text = controls.CommonCodeToString("1099", CDrareVex.gobjParam[1891]);
                        CDrareVex.gasngAutoZeroFingerprintFieldFactor = System.Convert.ToSingle(CDrareVex.gobjParam[1892]);
                        // Convert.ToSingle parses the text written into lblTempMean in case 11 of
                        // this same sequence, using the current culture, so this value depends on
                        // that display format.
                        CDrareVex.gasngAutoZeroFingerprintFieldTempValMean = System.Convert.ToSingle(lblTempMean.Text);
                        System.DateTime now = System.DateTime.Now;
                        // Builds a timestamp shaped yyyy/MM/dd_HH:mm with zero-padded fields, from
                        // the local clock.
                        dateText = string.Format("{0:d4}", now.Year) + "/" + string.Format("{0:d2}", now.Month) + "/" + string.Format("{0:d2}", now.Day) + "_" +
                             string.Format("{0:d2}", now.Hour) + ":" + string.Format("{0:d2}", now.Minute);
                        CDrareVex.gastrAutoZeroFingerprintFieldDate = dateText;
                        // The save runs while the wait cursor is still shown and before any
                        // message box.
                        DataSave();
                        Cursor = System.Windows.Forms.Cursors.Default;
                        controls.EnableControls(this, true);
                        btnOK.Focus();
                        // Bit 0 of parameter 4805 selects which completion message, 2026 or 2004,
                        // is shown.
                        if ((System.Convert.ToByte(CDrareVex.gobjParam[4805]) & 0x01) != 0)
                        {
                            controls.ShowMsgBoxConfirmOK(2026, Text);
                        }
                        else
                        {
                            controls.ShowMsgBoxConfirmOK(2004, Text);
                        }
                        // Compares the spread of the three zero factors, as a percentage of the
                        // flow limit, with gasngAutoZeroParameter. Example: max 0.12, min 0.10,
                        // limit 50 gives 0.02 / 50 × 100 = 0.04, so message 2212 appears only if
                        // the parameter is below 0.04. A zero limit gives Infinity (warning
                        // shown), or NaN if the spread is also zero (no warning).
                        if (CDrareVex.gasngAutoZeroParameter < (double)System.Math.Abs((float)((double)sngMassFlowMax - (double)sngMassFlowMin)) / (double)sngMassFlowLimitUpper * 100d)
                        {
                            controls.ShowMsgBoxConfirmOK(2212, Text);
                        }
                        break;

                    // Shows the factory factor from a global, not from the reply, then fetches the
                    // flow limit and its unit with sorts 18 and 19.
                    case 17:
                        lblFactoryZeroFactor.Text = System.Convert.ToString(CDrareVex.gasngAutoZeroFingerprintFactoryFactor);
                        lblFactoryZeroFactorUnit.Text = controls.CommonCodeToString("1099", CDrareVex.gobjParam[1891]);
                        SetSendCommand(18, 2);
                        break;

                    case 18:
                        // The absolute value keeps the spread percentage positive if the stored
                        // limit is negative.
                        sngMassFlowLimitUpper = System.Math.Abs(System.Convert.ToSingle(CDrareVex.gobjParam[3544]));
                        break;

                    // Last startup reply. It re-enables the controls so OK can start the zero
                    // runs.
                    case 19:
                        strMassFlowLimitUpperUnit = controls.CommonCodeToString("1001", CDrareVex.gobjParam[3012]);
                        Cursor = System.Windows.Forms.Cursors.Default;
                        controls.EnableControls(this, true);
                        btnOK.Focus();
                        break;

                    // Records one run's zero factor and folds it into the running max and min. The
                    // first run seeds both.
                    case 20:
                        sngCurrentZeroFactor = System.Convert.ToSingle(CDrareVex.gobjParam[1892]);
                        strCurrentZeroFactorUnit = controls.CommonCodeToString("1099", CDrareVex.gobjParam[1891]);
                        if (uintAutoZeroCount == 0)
                        {
                            sngMassFlowMax = sngCurrentZeroFactor;
                            sngMassFlowMin = sngCurrentZeroFactor;
                        }
                        else
                        {
                            if (sngMassFlowMax < sngCurrentZeroFactor)
                            {
                                sngMassFlowMax = sngCurrentZeroFactor;
                            }
                            if (sngCurrentZeroFactor < sngMassFlowMin)
                            {
                                sngMassFlowMin = sngCurrentZeroFactor;
                            }
                        }
                        uintAutoZeroCount = (ushort)(uintAutoZeroCount + 1);
                        // The count is 1 or 2 after the first two runs, which restart at sort 7.
                        // At 3, the statistics are read with sorts 9 to 15.
                        if (uintAutoZeroCount < 3)
                        {
                            SetSendCommand(7, 1);
                        }
                        else
                        {
                            pgbMeasure.Visible = false;
                            lblStatus.Text = "";
                            SetSendCommand(9, 7);
                        }
                        break;

                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Writes the parameter data to the path held in gstrBenchmarkFile. The SaveFileDialog only
        /// carries the name and filter and is not shown, so no prompt appears.
        /// </summary>
        private void DataSave()
        {
            System.Windows.Forms.SaveFileDialog dialog;
            CFileIO fileIO;
            CControls controls = null;
            fileIO = null;
            dialog = null;
            controls = new CControls();
            fileIO = new CFileIO();
            dialog = new System.Windows.Forms.SaveFileDialog();
            dialog.FileName = CDrareVex.gstrBenchmarkFile;
            dialog.Filter = "Integrity File (*.csv)|*.csv|All files (*.*)|*.*";
            try
            {
                fileIO.PutParameterInfoBench(dialog.FileName);
                // Runs only if the write did not throw. It stores back the same name it read.
                CDrareVex.gstrBenchmarkFile = dialog.FileName;
            }
            catch (System.IO.IOException)
            {
                // Only IOException is reported here. Other exceptions propagate to ReceiveData.
                controls.ShowMsgBoxConfirmOK(2102, dialog.Title);
            }
        }
        /// <summary>
        /// Escape closes the form through the same path as the Close button; KeyPreview makes this
        /// work whichever control has focus.
        /// </summary>
        private void FormKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                CloseForm(sender, e);
            }
        }
        /// <summary>
        /// Entry point each time the form is opened. It resets every value and unit label, shows
        /// the form, locks this form's menu entry and sends the six startup commands (sorts 1–6).
        /// </summary>
        public void StartProcess()
        {
            CControls controls = null;
            controls = new CControls();
            ubytTempUnitCode = 0;
            pgbMeasure.Minimum = 0;
            // 156 steps is the total the busy polls of the three runs can advance before the bar
            // stops.
            pgbMeasure.Maximum = 6 * 26;
            pgbMeasure.Visible = false;
            lblPhaseDMean.Text = "";
            lblPhaseDMax.Text = "";
            lblPhaseDMin.Text = "";
            lblDriveFMean.Text = "";
            lblDriveFMax.Text = "";
            lblDriveFMin.Text = "";
            lblTempMean.Text = "";
            lblTempMax.Text = "";
            lblTempMin.Text = "";
            lblLPOMean.Text = "";
            lblLPOMax.Text = "";
            lblLPOMin.Text = "";
            lblRPOMean.Text = "";
            lblRPOMax.Text = "";
            lblRPOMin.Text = "";
            lblDriveOMean.Text = "";
            lblDriveOMax.Text = "";
            lblDriveOMin.Text = "";
            lblStatus.Text = "";
            // The form is made visible before the menu bar is disabled and the commands go out, so
            // the cleared layout is on screen while replies arrive.
            Visible = true;
            CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID, false);
            lblPhaseDMeanUnit.Text = "";
            lblPhaseDMaxUnit.Text = "";
            lblPhaseDMinUnit.Text = "";
            lblDriveFMeanUnit.Text = "";
            lblDriveFMaxUnit.Text = "";
            lblDriveFMinUnit.Text = "";
            lblTempMeanUnit.Text = "";
            lblTempMaxUnit.Text = "";
            lblTempMinUnit.Text = "";
            lblLPOMeanUnit.Text = "";
            lblLPOMaxUnit.Text = "";
            lblLPOMinUnit.Text = "";
            lblRPOMeanUnit.Text = "";
            lblRPOMaxUnit.Text = "";
            lblRPOMinUnit.Text = "";
            lblDriveOMeanUnit.Text = "";
            lblDriveOMaxUnit.Text = "";
            lblDriveOMinUnit.Text = "";
            lblFactoryZeroFactor.Text = "";
            lblFactoryZeroFactorUnit.Text = "";
            lblFieldZeroFactor.Text = "";
            lblFieldZeroFactorUnit.Text = "";
            Cursor = System.Windows.Forms.Cursors.WaitCursor;
            controls.EnableControls(this, false);
            SetSendCommand(1, 6);
        }
        /// <summary>
        /// Hides the form instead of closing it, so StartProcess can show the same instance again.
        /// The menu entry for form 63 is re-enabled.
        /// </summary>
        public void CloseForm(object sender, System.EventArgs e)
        {
            CHart hart = null;
            hart = new CHart();
            Visible = false;
            CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID, true);
            // Clears any commands still queued for this form.
            hart.RemoveCmdQue(uintFormID);
        }
        /// <summary>
        /// disposing true releases the components container first; the finally block makes sure the
        /// base Form is disposed even if that step throws. Finalizer calls go straight to the base.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        bool disposing)
        {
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
    }
}
