/*
 * Runs the automatic zero calibration dialog for the device as a chain of asynchronous CHart
 * commands. StartProcess shows the form and fills the unit labels of six measurement groups and
 * the current zero factor. The Calculate button (SetWriteStart) then reads the current factor and
 * the mass-flow upper value, starts calibration, polls its execution state, reads mean/max/min
 * values for the six groups, and finally reads the proposed factor and the calibration result.
 * SetSendCommand tags each command with a sort number and ReceiveData switches on that number to
 * store the reply and send the next step, so the sequence is defined by how the two switches pair
 * up. Reply values arrive through the shared CDrareVex.gobjParam table, and fields such as the
 * previous zero factor and the mass-flow upper value carry state between steps until DataSave
 * writes the proposed factor back, saves the benchmark file and appends to the calibration
 * history.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace DrareVex
{
    /// <summary>
    /// frmServiceCalAutoZeroCalibration : This class handles the Auto Zero Calibration
    ///   function of the Service menu.
    /// </summary>
    public class frmServiceCalAutoZeroCalibration : System.Windows.Forms.Form
    {
        #region " Windows Form Designer generated code "

        /// <summary>
        /// InitializeComponent has to run before InitFormSetting, because InitFormSetting writes
        /// into lblCommentA, which exists only once the designer code has created it.
        /// </summary>
        public frmServiceCalAutoZeroCalibration()
            : base()
        {

            //This call is required by the Windows Form Designer.
            InitializeComponent();

            // Setup form defaults.
            InitFormSetting();
        }

        //Form overrides dispose to clean up the component list.
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The try/finally makes sure base.Dispose still runs if disposing the component
                // container throws.
                try
                {
                    // The container can be null, so it is checked before it is disposed.
                    if (!(components == null))
                    {
                        components.Dispose();
                    }
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
            else
            {
                // On the finalizer path only the base class is released; managed components are
                // not touched.
                base.Dispose(disposing);
            }
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.Container components = null;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.
        //Do not modify it using the code editor.
        private void InitializeComponent()
        {
            this.lblCommentA = new System.Windows.Forms.Label();
            this.grbPhaseDiff = new System.Windows.Forms.GroupBox();
            this.lblPhaseDMaxUnit = new System.Windows.Forms.Label();
            this.lblPhaseDMinUnit = new System.Windows.Forms.Label();
            this.lblPhaseDMeanUnit = new System.Windows.Forms.Label();
            this.lblPhaseDMin = new System.Windows.Forms.Label();
            this.lblPhaseDMinA = new System.Windows.Forms.Label();
            this.lblPhaseDMax = new System.Windows.Forms.Label();
            this.lblPhaseDMaxA = new System.Windows.Forms.Label();
            this.lblPhaseDMean = new System.Windows.Forms.Label();
            this.lblPhaseDMeanA = new System.Windows.Forms.Label();
            this.grbDriveFreq = new System.Windows.Forms.GroupBox();
            this.lblDriveFMaxUnit = new System.Windows.Forms.Label();
            this.lblDriveFMinUnit = new System.Windows.Forms.Label();
            this.lblDriveFMeanUnit = new System.Windows.Forms.Label();
            this.lblDriveFMin = new System.Windows.Forms.Label();
            this.lblDriveFMinA = new System.Windows.Forms.Label();
            this.lblDriveFMax = new System.Windows.Forms.Label();
            this.lblDriveFMaxA = new System.Windows.Forms.Label();
            this.lblDriveFMean = new System.Windows.Forms.Label();
            this.lblDriveFMeanA = new System.Windows.Forms.Label();
            this.grbTemp = new System.Windows.Forms.GroupBox();
            this.lblTempMaxUnit = new System.Windows.Forms.Label();
            this.lblTempMinUnit = new System.Windows.Forms.Label();
            this.lblTempMeanUnit = new System.Windows.Forms.Label();
            this.lblTempMin = new System.Windows.Forms.Label();
            this.lblTempMinA = new System.Windows.Forms.Label();
            this.lblTempMax = new System.Windows.Forms.Label();
            this.lblTempMaxA = new System.Windows.Forms.Label();
            this.lblTempMean = new System.Windows.Forms.Label();
            this.lblTempMeanA = new System.Windows.Forms.Label();
            this.grbLPO = new System.Windows.Forms.GroupBox();
            this.lblLPOMaxUnit = new System.Windows.Forms.Label();
            this.lblLPOMinUnit = new System.Windows.Forms.Label();
            this.lblLPOMeanUnit = new System.Windows.Forms.Label();
            this.lblLPOMin = new System.Windows.Forms.Label();
            this.lblLPOMinA = new System.Windows.Forms.Label();
            this.lblLPOMax = new System.Windows.Forms.Label();
            this.lblLPOMaxA = new System.Windows.Forms.Label();
            this.lblLPOMean = new System.Windows.Forms.Label();
            this.lblLPOMeanA = new System.Windows.Forms.Label();
            this.grbRPO = new System.Windows.Forms.GroupBox();
            this.lblRPOMaxUnit = new System.Windows.Forms.Label();
            this.lblRPOMinUnit = new System.Windows.Forms.Label();
            this.lblRPOMeanUnit = new System.Windows.Forms.Label();
            this.lblRPOMin = new System.Windows.Forms.Label();
            this.lblRPOMinA = new System.Windows.Forms.Label();
            this.lblRPOMax = new System.Windows.Forms.Label();
            this.lblRPOMaxA = new System.Windows.Forms.Label();
            this.lblRPOMean = new System.Windows.Forms.Label();
            this.lblRPOMeanA = new System.Windows.Forms.Label();
            this.grbDriveOutput = new System.Windows.Forms.GroupBox();
            this.lblDriveOMaxUnit = new System.Windows.Forms.Label();
            this.lblDriveOMinUnit = new System.Windows.Forms.Label();
            this.lblDriveOMeanUnit = new System.Windows.Forms.Label();
            this.lblDriveOMin = new System.Windows.Forms.Label();
            this.lblDriveOMinA = new System.Windows.Forms.Label();
            this.lblDriveOMax = new System.Windows.Forms.Label();
            this.lblDriveOMaxA = new System.Windows.Forms.Label();
            this.lblDriveOMean = new System.Windows.Forms.Label();
            this.lblDriveOMeanA = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblProposedZeroFactorUnit = new System.Windows.Forms.Label();
            this.lblFieldZeroFactorUnit = new System.Windows.Forms.Label();
            this.lblShiftRatio = new System.Windows.Forms.Label();
            this.lblShiftRatioA = new System.Windows.Forms.Label();
            this.lblProposedZeroFactor = new System.Windows.Forms.Label();
            this.lblProposedZeroFactorA = new System.Windows.Forms.Label();
            this.lblFieldZeroFactor = new System.Windows.Forms.Label();
            this.lblFieldZeroFactorA = new System.Windows.Forms.Label();
            this.btnSaveasCalibration = new System.Windows.Forms.Button();
            this.lblZeroShiftResult = new System.Windows.Forms.Label();
            this.lblShiftRatioUnit = new System.Windows.Forms.Label();
            this.lblCurrentZeroFactorUnit = new System.Windows.Forms.Label();
            this.lblCurrentZeroFactor = new System.Windows.Forms.Label();
            this.lblCurrentZeroFactorA = new System.Windows.Forms.Label();
            this.pgbMeasure = new System.Windows.Forms.ProgressBar();
            this.grbPhaseDiff.SuspendLayout();
            this.grbDriveFreq.SuspendLayout();
            this.grbTemp.SuspendLayout();
            this.grbLPO.SuspendLayout();
            this.grbRPO.SuspendLayout();
            this.grbDriveOutput.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblCommentA
            // 
            this.lblCommentA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblCommentA.Location = new System.Drawing.Point(16, 16);
            this.lblCommentA.Name = "lblCommentA";
            this.lblCommentA.Size = new System.Drawing.Size(265, 40);
            this.lblCommentA.TabIndex = 2;
            this.lblCommentA.Text = "Close the downstream valve, stop the flow, and hold zero-flow condition.";
            // 
            // grbPhaseDiff
            // 
            this.grbPhaseDiff.Controls.Add(this.lblPhaseDMaxUnit);
            this.grbPhaseDiff.Controls.Add(this.lblPhaseDMinUnit);
            this.grbPhaseDiff.Controls.Add(this.lblPhaseDMeanUnit);
            this.grbPhaseDiff.Controls.Add(this.lblPhaseDMin);
            this.grbPhaseDiff.Controls.Add(this.lblPhaseDMinA);
            this.grbPhaseDiff.Controls.Add(this.lblPhaseDMax);
            this.grbPhaseDiff.Controls.Add(this.lblPhaseDMaxA);
            this.grbPhaseDiff.Controls.Add(this.lblPhaseDMean);
            this.grbPhaseDiff.Controls.Add(this.lblPhaseDMeanA);
            this.grbPhaseDiff.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.grbPhaseDiff.Location = new System.Drawing.Point(8, 129);
            this.grbPhaseDiff.Name = "grbPhaseDiff";
            this.grbPhaseDiff.Size = new System.Drawing.Size(360, 120);
            this.grbPhaseDiff.TabIndex = 3;
            this.grbPhaseDiff.TabStop = false;
            this.grbPhaseDiff.Text = "Phase Differential";
            // 
            // lblPhaseDMaxUnit
            // 
            this.lblPhaseDMaxUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPhaseDMaxUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPhaseDMaxUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPhaseDMaxUnit.Location = new System.Drawing.Point(224, 56);
            this.lblPhaseDMaxUnit.Name = "lblPhaseDMaxUnit";
            this.lblPhaseDMaxUnit.Size = new System.Drawing.Size(128, 24);
            this.lblPhaseDMaxUnit.TabIndex = 56;
            this.lblPhaseDMaxUnit.Text = "μrad";
            this.lblPhaseDMaxUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPhaseDMinUnit
            // 
            this.lblPhaseDMinUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPhaseDMinUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPhaseDMinUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPhaseDMinUnit.Location = new System.Drawing.Point(224, 88);
            this.lblPhaseDMinUnit.Name = "lblPhaseDMinUnit";
            this.lblPhaseDMinUnit.Size = new System.Drawing.Size(128, 24);
            this.lblPhaseDMinUnit.TabIndex = 55;
            this.lblPhaseDMinUnit.Text = "μrad";
            this.lblPhaseDMinUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPhaseDMeanUnit
            // 
            this.lblPhaseDMeanUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPhaseDMeanUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPhaseDMeanUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPhaseDMeanUnit.Location = new System.Drawing.Point(224, 24);
            this.lblPhaseDMeanUnit.Name = "lblPhaseDMeanUnit";
            this.lblPhaseDMeanUnit.Size = new System.Drawing.Size(128, 24);
            this.lblPhaseDMeanUnit.TabIndex = 54;
            this.lblPhaseDMeanUnit.Text = "μrad";
            this.lblPhaseDMeanUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPhaseDMin
            // 
            this.lblPhaseDMin.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPhaseDMin.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPhaseDMin.ForeColor = System.Drawing.Color.Black;
            this.lblPhaseDMin.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPhaseDMin.Location = new System.Drawing.Point(96, 88);
            this.lblPhaseDMin.Name = "lblPhaseDMin";
            this.lblPhaseDMin.Size = new System.Drawing.Size(120, 24);
            this.lblPhaseDMin.TabIndex = 30;
            this.lblPhaseDMin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPhaseDMinA
            // 
            this.lblPhaseDMinA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPhaseDMinA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPhaseDMinA.Location = new System.Drawing.Point(8, 88);
            this.lblPhaseDMinA.Name = "lblPhaseDMinA";
            this.lblPhaseDMinA.Size = new System.Drawing.Size(80, 24);
            this.lblPhaseDMinA.TabIndex = 29;
            this.lblPhaseDMinA.Text = "Minimum";
            this.lblPhaseDMinA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPhaseDMax
            // 
            this.lblPhaseDMax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPhaseDMax.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPhaseDMax.ForeColor = System.Drawing.Color.Black;
            this.lblPhaseDMax.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPhaseDMax.Location = new System.Drawing.Point(96, 56);
            this.lblPhaseDMax.Name = "lblPhaseDMax";
            this.lblPhaseDMax.Size = new System.Drawing.Size(120, 24);
            this.lblPhaseDMax.TabIndex = 28;
            this.lblPhaseDMax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPhaseDMaxA
            // 
            this.lblPhaseDMaxA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPhaseDMaxA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPhaseDMaxA.Location = new System.Drawing.Point(8, 56);
            this.lblPhaseDMaxA.Name = "lblPhaseDMaxA";
            this.lblPhaseDMaxA.Size = new System.Drawing.Size(80, 24);
            this.lblPhaseDMaxA.TabIndex = 27;
            this.lblPhaseDMaxA.Text = "Maximum";
            this.lblPhaseDMaxA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPhaseDMean
            // 
            this.lblPhaseDMean.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPhaseDMean.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPhaseDMean.ForeColor = System.Drawing.Color.Black;
            this.lblPhaseDMean.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPhaseDMean.Location = new System.Drawing.Point(96, 24);
            this.lblPhaseDMean.Name = "lblPhaseDMean";
            this.lblPhaseDMean.Size = new System.Drawing.Size(120, 24);
            this.lblPhaseDMean.TabIndex = 26;
            this.lblPhaseDMean.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPhaseDMeanA
            // 
            this.lblPhaseDMeanA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPhaseDMeanA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPhaseDMeanA.Location = new System.Drawing.Point(8, 24);
            this.lblPhaseDMeanA.Name = "lblPhaseDMeanA";
            this.lblPhaseDMeanA.Size = new System.Drawing.Size(80, 24);
            this.lblPhaseDMeanA.TabIndex = 25;
            this.lblPhaseDMeanA.Text = "Mean";
            this.lblPhaseDMeanA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grbDriveFreq
            // 
            this.grbDriveFreq.Controls.Add(this.lblDriveFMaxUnit);
            this.grbDriveFreq.Controls.Add(this.lblDriveFMinUnit);
            this.grbDriveFreq.Controls.Add(this.lblDriveFMeanUnit);
            this.grbDriveFreq.Controls.Add(this.lblDriveFMin);
            this.grbDriveFreq.Controls.Add(this.lblDriveFMinA);
            this.grbDriveFreq.Controls.Add(this.lblDriveFMax);
            this.grbDriveFreq.Controls.Add(this.lblDriveFMaxA);
            this.grbDriveFreq.Controls.Add(this.lblDriveFMean);
            this.grbDriveFreq.Controls.Add(this.lblDriveFMeanA);
            this.grbDriveFreq.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.grbDriveFreq.Location = new System.Drawing.Point(8, 257);
            this.grbDriveFreq.Name = "grbDriveFreq";
            this.grbDriveFreq.Size = new System.Drawing.Size(360, 120);
            this.grbDriveFreq.TabIndex = 4;
            this.grbDriveFreq.TabStop = false;
            this.grbDriveFreq.Text = "Drive Frequency";
            // 
            // lblDriveFMaxUnit
            // 
            this.lblDriveFMaxUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDriveFMaxUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDriveFMaxUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDriveFMaxUnit.Location = new System.Drawing.Point(224, 56);
            this.lblDriveFMaxUnit.Name = "lblDriveFMaxUnit";
            this.lblDriveFMaxUnit.Size = new System.Drawing.Size(128, 24);
            this.lblDriveFMaxUnit.TabIndex = 56;
            this.lblDriveFMaxUnit.Text = "Hz";
            this.lblDriveFMaxUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDriveFMinUnit
            // 
            this.lblDriveFMinUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDriveFMinUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDriveFMinUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDriveFMinUnit.Location = new System.Drawing.Point(224, 88);
            this.lblDriveFMinUnit.Name = "lblDriveFMinUnit";
            this.lblDriveFMinUnit.Size = new System.Drawing.Size(128, 24);
            this.lblDriveFMinUnit.TabIndex = 55;
            this.lblDriveFMinUnit.Text = "Hz";
            this.lblDriveFMinUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDriveFMeanUnit
            // 
            this.lblDriveFMeanUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDriveFMeanUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDriveFMeanUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDriveFMeanUnit.Location = new System.Drawing.Point(224, 24);
            this.lblDriveFMeanUnit.Name = "lblDriveFMeanUnit";
            this.lblDriveFMeanUnit.Size = new System.Drawing.Size(128, 24);
            this.lblDriveFMeanUnit.TabIndex = 54;
            this.lblDriveFMeanUnit.Text = "Hz";
            this.lblDriveFMeanUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDriveFMin
            // 
            this.lblDriveFMin.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDriveFMin.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDriveFMin.ForeColor = System.Drawing.Color.Black;
            this.lblDriveFMin.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDriveFMin.Location = new System.Drawing.Point(96, 88);
            this.lblDriveFMin.Name = "lblDriveFMin";
            this.lblDriveFMin.Size = new System.Drawing.Size(120, 24);
            this.lblDriveFMin.TabIndex = 30;
            this.lblDriveFMin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDriveFMinA
            // 
            this.lblDriveFMinA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDriveFMinA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDriveFMinA.Location = new System.Drawing.Point(8, 88);
            this.lblDriveFMinA.Name = "lblDriveFMinA";
            this.lblDriveFMinA.Size = new System.Drawing.Size(80, 24);
            this.lblDriveFMinA.TabIndex = 29;
            this.lblDriveFMinA.Text = "Minimum";
            this.lblDriveFMinA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDriveFMax
            // 
            this.lblDriveFMax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDriveFMax.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDriveFMax.ForeColor = System.Drawing.Color.Black;
            this.lblDriveFMax.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDriveFMax.Location = new System.Drawing.Point(96, 56);
            this.lblDriveFMax.Name = "lblDriveFMax";
            this.lblDriveFMax.Size = new System.Drawing.Size(120, 24);
            this.lblDriveFMax.TabIndex = 28;
            this.lblDriveFMax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDriveFMaxA
            // 
            this.lblDriveFMaxA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDriveFMaxA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDriveFMaxA.Location = new System.Drawing.Point(8, 56);
            this.lblDriveFMaxA.Name = "lblDriveFMaxA";
            this.lblDriveFMaxA.Size = new System.Drawing.Size(80, 24);
            this.lblDriveFMaxA.TabIndex = 27;
            this.lblDriveFMaxA.Text = "Maximum";
            this.lblDriveFMaxA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDriveFMean
            // 
            this.lblDriveFMean.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDriveFMean.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDriveFMean.ForeColor = System.Drawing.Color.Black;
            this.lblDriveFMean.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDriveFMean.Location = new System.Drawing.Point(96, 24);
            this.lblDriveFMean.Name = "lblDriveFMean";
            this.lblDriveFMean.Size = new System.Drawing.Size(120, 24);
            this.lblDriveFMean.TabIndex = 26;
            this.lblDriveFMean.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDriveFMeanA
            // 
            this.lblDriveFMeanA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDriveFMeanA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDriveFMeanA.Location = new System.Drawing.Point(8, 24);
            this.lblDriveFMeanA.Name = "lblDriveFMeanA";
            this.lblDriveFMeanA.Size = new System.Drawing.Size(80, 24);
            this.lblDriveFMeanA.TabIndex = 25;
            this.lblDriveFMeanA.Text = "Mean";
            this.lblDriveFMeanA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grbTemp
            // 
            this.grbTemp.Controls.Add(this.lblTempMaxUnit);
            this.grbTemp.Controls.Add(this.lblTempMinUnit);
            this.grbTemp.Controls.Add(this.lblTempMeanUnit);
            this.grbTemp.Controls.Add(this.lblTempMin);
            this.grbTemp.Controls.Add(this.lblTempMinA);
            this.grbTemp.Controls.Add(this.lblTempMax);
            this.grbTemp.Controls.Add(this.lblTempMaxA);
            this.grbTemp.Controls.Add(this.lblTempMean);
            this.grbTemp.Controls.Add(this.lblTempMeanA);
            this.grbTemp.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.grbTemp.Location = new System.Drawing.Point(8, 385);
            this.grbTemp.Name = "grbTemp";
            this.grbTemp.Size = new System.Drawing.Size(360, 120);
            this.grbTemp.TabIndex = 5;
            this.grbTemp.TabStop = false;
            this.grbTemp.Text = "Temperature";
            // 
            // lblTempMaxUnit
            // 
            this.lblTempMaxUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTempMaxUnit.ForeColor = System.Drawing.Color.Blue;
            this.lblTempMaxUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTempMaxUnit.Location = new System.Drawing.Point(224, 56);
            this.lblTempMaxUnit.Name = "lblTempMaxUnit";
            this.lblTempMaxUnit.Size = new System.Drawing.Size(128, 24);
            this.lblTempMaxUnit.TabIndex = 56;
            this.lblTempMaxUnit.Text = "degC";
            this.lblTempMaxUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTempMinUnit
            // 
            this.lblTempMinUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTempMinUnit.ForeColor = System.Drawing.Color.Blue;
            this.lblTempMinUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTempMinUnit.Location = new System.Drawing.Point(224, 88);
            this.lblTempMinUnit.Name = "lblTempMinUnit";
            this.lblTempMinUnit.Size = new System.Drawing.Size(128, 24);
            this.lblTempMinUnit.TabIndex = 55;
            this.lblTempMinUnit.Text = "degC";
            this.lblTempMinUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTempMeanUnit
            // 
            this.lblTempMeanUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTempMeanUnit.ForeColor = System.Drawing.Color.Blue;
            this.lblTempMeanUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTempMeanUnit.Location = new System.Drawing.Point(224, 24);
            this.lblTempMeanUnit.Name = "lblTempMeanUnit";
            this.lblTempMeanUnit.Size = new System.Drawing.Size(128, 24);
            this.lblTempMeanUnit.TabIndex = 54;
            this.lblTempMeanUnit.Text = "degC";
            this.lblTempMeanUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTempMin
            // 
            this.lblTempMin.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTempMin.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTempMin.ForeColor = System.Drawing.Color.Black;
            this.lblTempMin.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTempMin.Location = new System.Drawing.Point(96, 88);
            this.lblTempMin.Name = "lblTempMin";
            this.lblTempMin.Size = new System.Drawing.Size(120, 24);
            this.lblTempMin.TabIndex = 30;
            this.lblTempMin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTempMinA
            // 
            this.lblTempMinA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTempMinA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTempMinA.Location = new System.Drawing.Point(8, 88);
            this.lblTempMinA.Name = "lblTempMinA";
            this.lblTempMinA.Size = new System.Drawing.Size(80, 24);
            this.lblTempMinA.TabIndex = 29;
            this.lblTempMinA.Text = "Minimum";
            this.lblTempMinA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTempMax
            // 
            this.lblTempMax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTempMax.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTempMax.ForeColor = System.Drawing.Color.Black;
            this.lblTempMax.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTempMax.Location = new System.Drawing.Point(96, 56);
            this.lblTempMax.Name = "lblTempMax";
            this.lblTempMax.Size = new System.Drawing.Size(120, 24);
            this.lblTempMax.TabIndex = 28;
            this.lblTempMax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTempMaxA
            // 
            this.lblTempMaxA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTempMaxA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTempMaxA.Location = new System.Drawing.Point(8, 56);
            this.lblTempMaxA.Name = "lblTempMaxA";
            this.lblTempMaxA.Size = new System.Drawing.Size(80, 24);
            this.lblTempMaxA.TabIndex = 27;
            this.lblTempMaxA.Text = "Maximum";
            this.lblTempMaxA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTempMean
            // 
            this.lblTempMean.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTempMean.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTempMean.ForeColor = System.Drawing.Color.Black;
            this.lblTempMean.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTempMean.Location = new System.Drawing.Point(96, 24);
            this.lblTempMean.Name = "lblTempMean";
            this.lblTempMean.Size = new System.Drawing.Size(120, 24);
            this.lblTempMean.TabIndex = 26;
            this.lblTempMean.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTempMeanA
            // 
            this.lblTempMeanA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTempMeanA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTempMeanA.Location = new System.Drawing.Point(8, 24);
            this.lblTempMeanA.Name = "lblTempMeanA";
            this.lblTempMeanA.Size = new System.Drawing.Size(80, 24);
            this.lblTempMeanA.TabIndex = 25;
            this.lblTempMeanA.Text = "Mean";
            this.lblTempMeanA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grbLPO
            // 
            this.grbLPO.Controls.Add(this.lblLPOMaxUnit);
            this.grbLPO.Controls.Add(this.lblLPOMinUnit);
            this.grbLPO.Controls.Add(this.lblLPOMeanUnit);
            this.grbLPO.Controls.Add(this.lblLPOMin);
            this.grbLPO.Controls.Add(this.lblLPOMinA);
            this.grbLPO.Controls.Add(this.lblLPOMax);
            this.grbLPO.Controls.Add(this.lblLPOMaxA);
            this.grbLPO.Controls.Add(this.lblLPOMean);
            this.grbLPO.Controls.Add(this.lblLPOMeanA);
            this.grbLPO.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.grbLPO.Location = new System.Drawing.Point(376, 129);
            this.grbLPO.Name = "grbLPO";
            this.grbLPO.Size = new System.Drawing.Size(360, 120);
            this.grbLPO.TabIndex = 6;
            this.grbLPO.TabStop = false;
            this.grbLPO.Text = "Left Pickoff";
            // 
            // lblLPOMaxUnit
            // 
            this.lblLPOMaxUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblLPOMaxUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblLPOMaxUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLPOMaxUnit.Location = new System.Drawing.Point(224, 56);
            this.lblLPOMaxUnit.Name = "lblLPOMaxUnit";
            this.lblLPOMaxUnit.Size = new System.Drawing.Size(128, 24);
            this.lblLPOMaxUnit.TabIndex = 56;
            this.lblLPOMaxUnit.Text = "V";
            this.lblLPOMaxUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLPOMinUnit
            // 
            this.lblLPOMinUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblLPOMinUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblLPOMinUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLPOMinUnit.Location = new System.Drawing.Point(224, 88);
            this.lblLPOMinUnit.Name = "lblLPOMinUnit";
            this.lblLPOMinUnit.Size = new System.Drawing.Size(128, 24);
            this.lblLPOMinUnit.TabIndex = 55;
            this.lblLPOMinUnit.Text = "V";
            this.lblLPOMinUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLPOMeanUnit
            // 
            this.lblLPOMeanUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblLPOMeanUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblLPOMeanUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLPOMeanUnit.Location = new System.Drawing.Point(224, 24);
            this.lblLPOMeanUnit.Name = "lblLPOMeanUnit";
            this.lblLPOMeanUnit.Size = new System.Drawing.Size(128, 24);
            this.lblLPOMeanUnit.TabIndex = 54;
            this.lblLPOMeanUnit.Text = "V";
            this.lblLPOMeanUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLPOMin
            // 
            this.lblLPOMin.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLPOMin.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblLPOMin.ForeColor = System.Drawing.Color.Black;
            this.lblLPOMin.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLPOMin.Location = new System.Drawing.Point(96, 88);
            this.lblLPOMin.Name = "lblLPOMin";
            this.lblLPOMin.Size = new System.Drawing.Size(120, 24);
            this.lblLPOMin.TabIndex = 30;
            this.lblLPOMin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblLPOMinA
            // 
            this.lblLPOMinA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblLPOMinA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLPOMinA.Location = new System.Drawing.Point(8, 88);
            this.lblLPOMinA.Name = "lblLPOMinA";
            this.lblLPOMinA.Size = new System.Drawing.Size(80, 24);
            this.lblLPOMinA.TabIndex = 29;
            this.lblLPOMinA.Text = "Minimum";
            this.lblLPOMinA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLPOMax
            // 
            this.lblLPOMax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLPOMax.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblLPOMax.ForeColor = System.Drawing.Color.Black;
            this.lblLPOMax.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLPOMax.Location = new System.Drawing.Point(96, 56);
            this.lblLPOMax.Name = "lblLPOMax";
            this.lblLPOMax.Size = new System.Drawing.Size(120, 24);
            this.lblLPOMax.TabIndex = 28;
            this.lblLPOMax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblLPOMaxA
            // 
            this.lblLPOMaxA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblLPOMaxA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLPOMaxA.Location = new System.Drawing.Point(8, 56);
            this.lblLPOMaxA.Name = "lblLPOMaxA";
            this.lblLPOMaxA.Size = new System.Drawing.Size(80, 24);
            this.lblLPOMaxA.TabIndex = 27;
            this.lblLPOMaxA.Text = "Maximum";
            this.lblLPOMaxA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLPOMean
            // 
            this.lblLPOMean.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLPOMean.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblLPOMean.ForeColor = System.Drawing.Color.Black;
            this.lblLPOMean.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLPOMean.Location = new System.Drawing.Point(96, 24);
            this.lblLPOMean.Name = "lblLPOMean";
            this.lblLPOMean.Size = new System.Drawing.Size(120, 24);
            this.lblLPOMean.TabIndex = 26;
            this.lblLPOMean.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblLPOMeanA
            // 
            this.lblLPOMeanA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblLPOMeanA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLPOMeanA.Location = new System.Drawing.Point(8, 24);
            this.lblLPOMeanA.Name = "lblLPOMeanA";
            this.lblLPOMeanA.Size = new System.Drawing.Size(80, 24);
            this.lblLPOMeanA.TabIndex = 25;
            this.lblLPOMeanA.Text = "Mean";
            this.lblLPOMeanA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grbRPO
            // 
            this.grbRPO.Controls.Add(this.lblRPOMaxUnit);
            this.grbRPO.Controls.Add(this.lblRPOMinUnit);
            this.grbRPO.Controls.Add(this.lblRPOMeanUnit);
            this.grbRPO.Controls.Add(this.lblRPOMin);
            this.grbRPO.Controls.Add(this.lblRPOMinA);
            this.grbRPO.Controls.Add(this.lblRPOMax);
            this.grbRPO.Controls.Add(this.lblRPOMaxA);
            this.grbRPO.Controls.Add(this.lblRPOMean);
            this.grbRPO.Controls.Add(this.lblRPOMeanA);
            this.grbRPO.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.grbRPO.Location = new System.Drawing.Point(376, 257);
            this.grbRPO.Name = "grbRPO";
            this.grbRPO.Size = new System.Drawing.Size(360, 120);
            this.grbRPO.TabIndex = 7;
            this.grbRPO.TabStop = false;
            this.grbRPO.Text = "Right Pickoff";
            // 
            // lblRPOMaxUnit
            // 
            this.lblRPOMaxUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRPOMaxUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblRPOMaxUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblRPOMaxUnit.Location = new System.Drawing.Point(224, 56);
            this.lblRPOMaxUnit.Name = "lblRPOMaxUnit";
            this.lblRPOMaxUnit.Size = new System.Drawing.Size(128, 24);
            this.lblRPOMaxUnit.TabIndex = 56;
            this.lblRPOMaxUnit.Text = "V";
            this.lblRPOMaxUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRPOMinUnit
            // 
            this.lblRPOMinUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRPOMinUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblRPOMinUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblRPOMinUnit.Location = new System.Drawing.Point(224, 88);
            this.lblRPOMinUnit.Name = "lblRPOMinUnit";
            this.lblRPOMinUnit.Size = new System.Drawing.Size(128, 24);
            this.lblRPOMinUnit.TabIndex = 55;
            this.lblRPOMinUnit.Text = "V";
            this.lblRPOMinUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRPOMeanUnit
            // 
            this.lblRPOMeanUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRPOMeanUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblRPOMeanUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblRPOMeanUnit.Location = new System.Drawing.Point(224, 24);
            this.lblRPOMeanUnit.Name = "lblRPOMeanUnit";
            this.lblRPOMeanUnit.Size = new System.Drawing.Size(128, 24);
            this.lblRPOMeanUnit.TabIndex = 54;
            this.lblRPOMeanUnit.Text = "V";
            this.lblRPOMeanUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRPOMin
            // 
            this.lblRPOMin.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblRPOMin.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRPOMin.ForeColor = System.Drawing.Color.Black;
            this.lblRPOMin.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblRPOMin.Location = new System.Drawing.Point(96, 88);
            this.lblRPOMin.Name = "lblRPOMin";
            this.lblRPOMin.Size = new System.Drawing.Size(120, 24);
            this.lblRPOMin.TabIndex = 30;
            this.lblRPOMin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRPOMinA
            // 
            this.lblRPOMinA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRPOMinA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblRPOMinA.Location = new System.Drawing.Point(8, 88);
            this.lblRPOMinA.Name = "lblRPOMinA";
            this.lblRPOMinA.Size = new System.Drawing.Size(80, 24);
            this.lblRPOMinA.TabIndex = 29;
            this.lblRPOMinA.Text = "Minimum";
            this.lblRPOMinA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRPOMax
            // 
            this.lblRPOMax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblRPOMax.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRPOMax.ForeColor = System.Drawing.Color.Black;
            this.lblRPOMax.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblRPOMax.Location = new System.Drawing.Point(96, 56);
            this.lblRPOMax.Name = "lblRPOMax";
            this.lblRPOMax.Size = new System.Drawing.Size(120, 24);
            this.lblRPOMax.TabIndex = 28;
            this.lblRPOMax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRPOMaxA
            // 
            this.lblRPOMaxA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRPOMaxA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblRPOMaxA.Location = new System.Drawing.Point(8, 56);
            this.lblRPOMaxA.Name = "lblRPOMaxA";
            this.lblRPOMaxA.Size = new System.Drawing.Size(80, 24);
            this.lblRPOMaxA.TabIndex = 27;
            this.lblRPOMaxA.Text = "Maximum";
            this.lblRPOMaxA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRPOMean
            // 
            this.lblRPOMean.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblRPOMean.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRPOMean.ForeColor = System.Drawing.Color.Black;
            this.lblRPOMean.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblRPOMean.Location = new System.Drawing.Point(96, 24);
            this.lblRPOMean.Name = "lblRPOMean";
            this.lblRPOMean.Size = new System.Drawing.Size(120, 24);
            this.lblRPOMean.TabIndex = 26;
            this.lblRPOMean.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRPOMeanA
            // 
            this.lblRPOMeanA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRPOMeanA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblRPOMeanA.Location = new System.Drawing.Point(8, 24);
            this.lblRPOMeanA.Name = "lblRPOMeanA";
            this.lblRPOMeanA.Size = new System.Drawing.Size(80, 24);
            this.lblRPOMeanA.TabIndex = 25;
            this.lblRPOMeanA.Text = "Mean";
            this.lblRPOMeanA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grbDriveOutput
            // 
            this.grbDriveOutput.Controls.Add(this.lblDriveOMaxUnit);
            this.grbDriveOutput.Controls.Add(this.lblDriveOMinUnit);
            this.grbDriveOutput.Controls.Add(this.lblDriveOMeanUnit);
            this.grbDriveOutput.Controls.Add(this.lblDriveOMin);
            this.grbDriveOutput.Controls.Add(this.lblDriveOMinA);
            this.grbDriveOutput.Controls.Add(this.lblDriveOMax);
            this.grbDriveOutput.Controls.Add(this.lblDriveOMaxA);
            this.grbDriveOutput.Controls.Add(this.lblDriveOMean);
            this.grbDriveOutput.Controls.Add(this.lblDriveOMeanA);
            this.grbDriveOutput.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.grbDriveOutput.Location = new System.Drawing.Point(376, 385);
            this.grbDriveOutput.Name = "grbDriveOutput";
            this.grbDriveOutput.Size = new System.Drawing.Size(360, 120);
            this.grbDriveOutput.TabIndex = 8;
            this.grbDriveOutput.TabStop = false;
            this.grbDriveOutput.Text = "Drive Gain";
            // 
            // lblDriveOMaxUnit
            // 
            this.lblDriveOMaxUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDriveOMaxUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDriveOMaxUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDriveOMaxUnit.Location = new System.Drawing.Point(224, 56);
            this.lblDriveOMaxUnit.Name = "lblDriveOMaxUnit";
            this.lblDriveOMaxUnit.Size = new System.Drawing.Size(128, 24);
            this.lblDriveOMaxUnit.TabIndex = 56;
            this.lblDriveOMaxUnit.Text = "V";
            this.lblDriveOMaxUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDriveOMinUnit
            // 
            this.lblDriveOMinUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDriveOMinUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDriveOMinUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDriveOMinUnit.Location = new System.Drawing.Point(224, 88);
            this.lblDriveOMinUnit.Name = "lblDriveOMinUnit";
            this.lblDriveOMinUnit.Size = new System.Drawing.Size(128, 24);
            this.lblDriveOMinUnit.TabIndex = 55;
            this.lblDriveOMinUnit.Text = "V";
            this.lblDriveOMinUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDriveOMeanUnit
            // 
            this.lblDriveOMeanUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDriveOMeanUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDriveOMeanUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDriveOMeanUnit.Location = new System.Drawing.Point(224, 24);
            this.lblDriveOMeanUnit.Name = "lblDriveOMeanUnit";
            this.lblDriveOMeanUnit.Size = new System.Drawing.Size(128, 24);
            this.lblDriveOMeanUnit.TabIndex = 54;
            this.lblDriveOMeanUnit.Text = "V";
            this.lblDriveOMeanUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDriveOMin
            // 
            this.lblDriveOMin.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDriveOMin.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDriveOMin.ForeColor = System.Drawing.Color.Black;
            this.lblDriveOMin.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDriveOMin.Location = new System.Drawing.Point(96, 88);
            this.lblDriveOMin.Name = "lblDriveOMin";
            this.lblDriveOMin.Size = new System.Drawing.Size(120, 24);
            this.lblDriveOMin.TabIndex = 30;
            this.lblDriveOMin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDriveOMinA
            // 
            this.lblDriveOMinA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDriveOMinA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDriveOMinA.Location = new System.Drawing.Point(8, 88);
            this.lblDriveOMinA.Name = "lblDriveOMinA";
            this.lblDriveOMinA.Size = new System.Drawing.Size(80, 24);
            this.lblDriveOMinA.TabIndex = 29;
            this.lblDriveOMinA.Text = "Minimum";
            this.lblDriveOMinA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDriveOMax
            // 
            this.lblDriveOMax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDriveOMax.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDriveOMax.ForeColor = System.Drawing.Color.Black;
            this.lblDriveOMax.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDriveOMax.Location = new System.Drawing.Point(96, 56);
            this.lblDriveOMax.Name = "lblDriveOMax";
            this.lblDriveOMax.Size = new System.Drawing.Size(120, 24);
            this.lblDriveOMax.TabIndex = 28;
            this.lblDriveOMax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDriveOMaxA
            // 
            this.lblDriveOMaxA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDriveOMaxA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDriveOMaxA.Location = new System.Drawing.Point(8, 56);
            this.lblDriveOMaxA.Name = "lblDriveOMaxA";
            this.lblDriveOMaxA.Size = new System.Drawing.Size(80, 24);
            this.lblDriveOMaxA.TabIndex = 27;
            this.lblDriveOMaxA.Text = "Maximum";
            this.lblDriveOMaxA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDriveOMean
            // 
            this.lblDriveOMean.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDriveOMean.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDriveOMean.ForeColor = System.Drawing.Color.Black;
            this.lblDriveOMean.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDriveOMean.Location = new System.Drawing.Point(96, 24);
            this.lblDriveOMean.Name = "lblDriveOMean";
            this.lblDriveOMean.Size = new System.Drawing.Size(120, 24);
            this.lblDriveOMean.TabIndex = 26;
            this.lblDriveOMean.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDriveOMeanA
            // 
            this.lblDriveOMeanA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDriveOMeanA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDriveOMeanA.Location = new System.Drawing.Point(8, 24);
            this.lblDriveOMeanA.Name = "lblDriveOMeanA";
            this.lblDriveOMeanA.Size = new System.Drawing.Size(80, 24);
            this.lblDriveOMeanA.TabIndex = 25;
            this.lblDriveOMeanA.Text = "Mean";
            this.lblDriveOMeanA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnOK
            // 
            this.btnOK.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Location = new System.Drawing.Point(390, 513);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(110, 24);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "Calculate";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.SetWriteStart);
            // 
            // btnCancel
            // 
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCancel.Location = new System.Drawing.Point(664, 514);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 24);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Close";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.CloseForm);
            // 
            // lblStatus
            // 
            this.lblStatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblStatus.ForeColor = System.Drawing.Color.Black;
            this.lblStatus.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblStatus.Location = new System.Drawing.Point(0, 545);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(744, 24);
            this.lblStatus.TabIndex = 9;
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblProposedZeroFactorUnit
            // 
            this.lblProposedZeroFactorUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblProposedZeroFactorUnit.ForeColor = System.Drawing.Color.Blue;
            this.lblProposedZeroFactorUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblProposedZeroFactorUnit.Location = new System.Drawing.Point(569, 57);
            this.lblProposedZeroFactorUnit.Name = "lblProposedZeroFactorUnit";
            this.lblProposedZeroFactorUnit.Size = new System.Drawing.Size(167, 24);
            this.lblProposedZeroFactorUnit.TabIndex = 73;
            this.lblProposedZeroFactorUnit.Text = "Unit";
            this.lblProposedZeroFactorUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFieldZeroFactorUnit
            // 
            this.lblFieldZeroFactorUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblFieldZeroFactorUnit.ForeColor = System.Drawing.Color.Blue;
            this.lblFieldZeroFactorUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblFieldZeroFactorUnit.Location = new System.Drawing.Point(569, 9);
            this.lblFieldZeroFactorUnit.Name = "lblFieldZeroFactorUnit";
            this.lblFieldZeroFactorUnit.Size = new System.Drawing.Size(167, 24);
            this.lblFieldZeroFactorUnit.TabIndex = 72;
            this.lblFieldZeroFactorUnit.Text = "Unit";
            this.lblFieldZeroFactorUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblShiftRatio
            // 
            this.lblShiftRatio.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblShiftRatio.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblShiftRatio.ForeColor = System.Drawing.Color.Black;
            this.lblShiftRatio.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblShiftRatio.Location = new System.Drawing.Point(443, 81);
            this.lblShiftRatio.Name = "lblShiftRatio";
            this.lblShiftRatio.Size = new System.Drawing.Size(120, 24);
            this.lblShiftRatio.TabIndex = 71;
            this.lblShiftRatio.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblShiftRatioA
            // 
            this.lblShiftRatioA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblShiftRatioA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblShiftRatioA.Location = new System.Drawing.Point(287, 81);
            this.lblShiftRatioA.Name = "lblShiftRatioA";
            this.lblShiftRatioA.Size = new System.Drawing.Size(150, 24);
            this.lblShiftRatioA.TabIndex = 70;
            this.lblShiftRatioA.Text = "Shift Ratio";
            this.lblShiftRatioA.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblProposedZeroFactor
            // 
            this.lblProposedZeroFactor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblProposedZeroFactor.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblProposedZeroFactor.ForeColor = System.Drawing.Color.Black;
            this.lblProposedZeroFactor.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblProposedZeroFactor.Location = new System.Drawing.Point(443, 57);
            this.lblProposedZeroFactor.Name = "lblProposedZeroFactor";
            this.lblProposedZeroFactor.Size = new System.Drawing.Size(120, 24);
            this.lblProposedZeroFactor.TabIndex = 69;
            this.lblProposedZeroFactor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblProposedZeroFactorA
            // 
            this.lblProposedZeroFactorA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblProposedZeroFactorA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblProposedZeroFactorA.Location = new System.Drawing.Point(287, 57);
            this.lblProposedZeroFactorA.Name = "lblProposedZeroFactorA";
            this.lblProposedZeroFactorA.Size = new System.Drawing.Size(150, 24);
            this.lblProposedZeroFactorA.TabIndex = 68;
            this.lblProposedZeroFactorA.Text = "Proposed Zero Factor";
            this.lblProposedZeroFactorA.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFieldZeroFactor
            // 
            this.lblFieldZeroFactor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFieldZeroFactor.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblFieldZeroFactor.ForeColor = System.Drawing.Color.Black;
            this.lblFieldZeroFactor.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblFieldZeroFactor.Location = new System.Drawing.Point(443, 9);
            this.lblFieldZeroFactor.Name = "lblFieldZeroFactor";
            this.lblFieldZeroFactor.Size = new System.Drawing.Size(120, 24);
            this.lblFieldZeroFactor.TabIndex = 67;
            this.lblFieldZeroFactor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFieldZeroFactorA
            // 
            this.lblFieldZeroFactorA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblFieldZeroFactorA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblFieldZeroFactorA.Location = new System.Drawing.Point(287, 9);
            this.lblFieldZeroFactorA.Name = "lblFieldZeroFactorA";
            this.lblFieldZeroFactorA.Size = new System.Drawing.Size(150, 24);
            this.lblFieldZeroFactorA.TabIndex = 66;
            this.lblFieldZeroFactorA.Text = "Field Zero Factor";
            this.lblFieldZeroFactorA.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnSaveasCalibration
            // 
            this.btnSaveasCalibration.Enabled = false;
            this.btnSaveasCalibration.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveasCalibration.Location = new System.Drawing.Point(506, 513);
            this.btnSaveasCalibration.Name = "btnSaveasCalibration";
            this.btnSaveasCalibration.Size = new System.Drawing.Size(150, 24);
            this.btnSaveasCalibration.TabIndex = 74;
            this.btnSaveasCalibration.Text = "Apply New Zero";
            this.btnSaveasCalibration.UseVisualStyleBackColor = true;
            this.btnSaveasCalibration.Click += new System.EventHandler(this.DataSave);
            // 
            // lblZeroShiftResult
            // 
            this.lblZeroShiftResult.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblZeroShiftResult.ForeColor = System.Drawing.Color.Red;
            this.lblZeroShiftResult.Location = new System.Drawing.Point(16, 56);
            this.lblZeroShiftResult.Name = "lblZeroShiftResult";
            this.lblZeroShiftResult.Size = new System.Drawing.Size(265, 65);
            this.lblZeroShiftResult.TabIndex = 75;
            this.lblZeroShiftResult.Text = "Zero Shift Result";
            // 
            // lblShiftRatioUnit
            // 
            this.lblShiftRatioUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblShiftRatioUnit.ForeColor = System.Drawing.Color.Black;
            this.lblShiftRatioUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblShiftRatioUnit.Location = new System.Drawing.Point(569, 81);
            this.lblShiftRatioUnit.Name = "lblShiftRatioUnit";
            this.lblShiftRatioUnit.Size = new System.Drawing.Size(167, 24);
            this.lblShiftRatioUnit.TabIndex = 76;
            this.lblShiftRatioUnit.Text = "% of Sensor Upper Limit";
            this.lblShiftRatioUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCurrentZeroFactorUnit
            // 
            this.lblCurrentZeroFactorUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblCurrentZeroFactorUnit.ForeColor = System.Drawing.Color.Blue;
            this.lblCurrentZeroFactorUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCurrentZeroFactorUnit.Location = new System.Drawing.Point(569, 33);
            this.lblCurrentZeroFactorUnit.Name = "lblCurrentZeroFactorUnit";
            this.lblCurrentZeroFactorUnit.Size = new System.Drawing.Size(167, 24);
            this.lblCurrentZeroFactorUnit.TabIndex = 79;
            this.lblCurrentZeroFactorUnit.Text = "Unit";
            this.lblCurrentZeroFactorUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCurrentZeroFactor
            // 
            this.lblCurrentZeroFactor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCurrentZeroFactor.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblCurrentZeroFactor.ForeColor = System.Drawing.Color.Black;
            this.lblCurrentZeroFactor.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCurrentZeroFactor.Location = new System.Drawing.Point(443, 33);
            this.lblCurrentZeroFactor.Name = "lblCurrentZeroFactor";
            this.lblCurrentZeroFactor.Size = new System.Drawing.Size(120, 24);
            this.lblCurrentZeroFactor.TabIndex = 78;
            this.lblCurrentZeroFactor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCurrentZeroFactorA
            // 
            this.lblCurrentZeroFactorA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblCurrentZeroFactorA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCurrentZeroFactorA.Location = new System.Drawing.Point(287, 33);
            this.lblCurrentZeroFactorA.Name = "lblCurrentZeroFactorA";
            this.lblCurrentZeroFactorA.Size = new System.Drawing.Size(150, 24);
            this.lblCurrentZeroFactorA.TabIndex = 77;
            this.lblCurrentZeroFactorA.Text = "Current Zero Factor";
            this.lblCurrentZeroFactorA.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pgbMeasure
            // 
            this.pgbMeasure.Location = new System.Drawing.Point(8, 510);
            this.pgbMeasure.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pgbMeasure.Name = "pgbMeasure";
            this.pgbMeasure.Size = new System.Drawing.Size(360, 26);
            this.pgbMeasure.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pgbMeasure.TabIndex = 80;
            // 
            // frmServiceCalAutoZeroCalibration
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(744, 569);
            this.ControlBox = false;
            this.Controls.Add(this.pgbMeasure);
            this.Controls.Add(this.lblCurrentZeroFactorUnit);
            this.Controls.Add(this.lblCurrentZeroFactor);
            this.Controls.Add(this.lblCurrentZeroFactorA);
            this.Controls.Add(this.lblShiftRatioUnit);
            this.Controls.Add(this.lblZeroShiftResult);
            this.Controls.Add(this.btnSaveasCalibration);
            this.Controls.Add(this.lblProposedZeroFactorUnit);
            this.Controls.Add(this.lblFieldZeroFactorUnit);
            this.Controls.Add(this.lblShiftRatio);
            this.Controls.Add(this.lblShiftRatioA);
            this.Controls.Add(this.lblProposedZeroFactor);
            this.Controls.Add(this.lblProposedZeroFactorA);
            this.Controls.Add(this.lblFieldZeroFactor);
            this.Controls.Add(this.lblFieldZeroFactorA);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.grbDriveOutput);
            this.Controls.Add(this.grbRPO);
            this.Controls.Add(this.grbLPO);
            this.Controls.Add(this.grbTemp);
            this.Controls.Add(this.grbDriveFreq);
            this.Controls.Add(this.grbPhaseDiff);
            this.Controls.Add(this.lblCommentA);
            this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmServiceCalAutoZeroCalibration";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Auto Zero Calibration";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
            this.grbPhaseDiff.ResumeLayout(false);
            this.grbDriveFreq.ResumeLayout(false);
            this.grbTemp.ResumeLayout(false);
            this.grbLPO.ResumeLayout(false);
            this.grbRPO.ResumeLayout(false);
            this.grbDriveOutput.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// The designer text is replaced in InitFormSetting by the instruction for the current
        /// locale.
        /// </summary>
        private System.Windows.Forms.Label lblCommentA;
        /// <summary>
        /// Each of the six group boxes follows the same pattern: Mean/Max/Min value labels, caption
        /// labels ending in A, and unit labels ending in Unit. ReceiveData cases 1–6 fill the units
        /// and cases 9–14 fill the values.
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
        /// <summary>
        /// Captioned "Calculate" and set as the form's AcceptButton, so both a click and Enter run
        /// SetWriteStart.
        /// </summary>
        private System.Windows.Forms.Button btnOK;
        /// <summary>
        /// Captioned "Close". Its click runs CloseForm, which hides the form instead of disposing
        /// it.
        /// </summary>
        private System.Windows.Forms.Button btnCancel;
        /// <summary>
        /// Shows the "in progress" text while ReceiveData case 8 is polling, and is cleared when
        /// polling ends.
        /// </summary>
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label lblProposedZeroFactorUnit;
        private System.Windows.Forms.Label lblFieldZeroFactorUnit;
        /// <summary>
        /// Shows the shift ratio from ReceiveData case 17, formatted to three decimals, as a
        /// percentage of the mass-flow upper value.
        /// </summary>
        private System.Windows.Forms.Label lblShiftRatio;
        private System.Windows.Forms.Label lblShiftRatioA;
        private System.Windows.Forms.Label lblProposedZeroFactor;
        private System.Windows.Forms.Label lblProposedZeroFactorA;
        /// <summary>
        /// Filled from CDrareVex.gasngAutoZeroFingerprintFieldFactor, not from a device reply.
        /// </summary>
        private System.Windows.Forms.Label lblFieldZeroFactor;
        private System.Windows.Forms.Label lblFieldZeroFactorA;
        /// <summary>
        /// Starts disabled. Only ReceiveData case 18 enables it, when bit 0 of parameter 4805 is
        /// clear, and DataSave disables it again after a successful save.
        /// </summary>
        private System.Windows.Forms.Button btnSaveasCalibration;
        /// <summary>
        /// Holds the warning text from case 17 when the shift ratio exceeds the threshold. Each run
        /// clears it first, so it only reflects the latest run.
        /// </summary>
        private System.Windows.Forms.Label lblZeroShiftResult;
        private System.Windows.Forms.Label lblShiftRatioUnit;
        private System.Windows.Forms.Label lblCurrentZeroFactorUnit;
        /// <summary>
        /// Filled only by the startup chain (sort 22), not by a Calculate run.
        /// </summary>
        private System.Windows.Forms.Label lblCurrentZeroFactor;
        private System.Windows.Forms.Label lblCurrentZeroFactorA;
        /// <summary>
        /// Its range is set to 0–52 in StartProcess, and it moves one step for each "still in
        /// progress" poll reply.
        /// </summary>
        private System.Windows.Forms.ProgressBar pgbMeasure;
        //**********************************************************************
        // Member Data Declarations
        //**********************************************************************
        ushort uintFormID; // Form Identification No.
        /// <summary>
        /// Temperature unit code copied from parameter 904 when the sort-3 reply arrives.
        /// StartProcess resets it to zero.
        /// </summary>
        byte ubytTempUnitCode;
        /// <summary>
        /// Timestamp of the last calibration result, written in ReceiveData case 18 and recorded
        /// into the history by DataSave. It is cleared at startup and at the start of each run.
        /// </summary>
        string strTime;
        /// <summary>
        /// Zero factor captured from the sort-16 reply before calibration starts. Case 17 uses it
        /// as the baseline for the shift ratio and to restore parameter 1892, and DataSave records
        /// it as the "before" value.
        /// </summary>
        float sngPreviousZeroFactor;
        string strPreviousZeroFactorUnit;
        /// <summary>
        /// Stored as an absolute value in case 20, so the shift ratio keeps the sign of the factor
        /// change, not the sign of the range.
        /// </summary>
        float sngMassFlowLimitUpper;  //upper value of mass flow
        string strMassFlowLimitUpperUnit;  //upper value of mass flow unit

        //**********************************************************************
        // Methods
        //**********************************************************************

        //**********************************************************************
        //NAME:         InitFormSetting
        //
        //FUNCTION:     Initialize Form.
        //
        //INTERFACES:   Called by constructor.
        //              Calls CControls SetFont()
        //
        //RETURNS:      (none)
        //**********************************************************************
        private void InitFormSetting()  //D01
        {
            // Locale-dependent text and fonts are applied once, at construction.
            CControls objControls = null;
            objControls = new CControls();

            // The form ID 61 is the identity used for CHart sends, for queue removal in CloseForm
            // and ReceiveData, and for enabling and disabling the menu bar, so every one of these
            // uses must see the same value.
            uintFormID = 61;
            // Locale 0 selects the Japanese instruction text; any other locale value gets the
            // English text.
            if (CDrareVex.gubytLocale == 0)
            {
                this.lblCommentA.Text = "流体を、完全に停止させてからOKﾎﾞﾀﾝを押して下さい。";
            }
            else
            {
                this.lblCommentA.Text = "Close the downstream valve, stop the flow, and hold zero-flow condition.";
            }

            // SetFont runs after the instruction text is set, so it applies to the final text.
            objControls.SetFont(this);

        }//InitFormSetting

        //**********************************************************************
        //NAME:         SetWriteStart
        //
        //FUNCTION:     Click acction at btnOK control.
        //              Displays confirmation message and begins the calibration
        //              process by calling SetSendCommand.
        //
        //INTERFACES:   Called by btnOK.Click
        //              Calls CControls ShowMsgBoxConfirmOK(),
        //                    EnableControls()
        //                    SetSendCommand()
        //
        //RETURNS:      (none)
        //**********************************************************************
        private void SetWriteStart(Object sender, System.EventArgs e)
        {
            CControls objControls = null;
            objControls = new CControls();

            // If the operator does not confirm message 1004, nothing changes and no command is
            // sent.
            if (objControls.ShowMsgBoxConfirmOK(1004, this.Text))
            {
                // Clear Display
                this.lblPhaseDMean.Text = System.Convert.ToString("");
                this.lblPhaseDMax.Text = System.Convert.ToString("");
                this.lblPhaseDMin.Text = System.Convert.ToString("");
                this.lblDriveFMean.Text = System.Convert.ToString("");
                this.lblDriveFMax.Text = System.Convert.ToString("");
                this.lblDriveFMin.Text = System.Convert.ToString("");
                this.lblTempMean.Text = System.Convert.ToString("");
                this.lblTempMax.Text = System.Convert.ToString("");
                this.lblTempMin.Text = System.Convert.ToString("");
                this.lblLPOMean.Text = System.Convert.ToString("");
                this.lblLPOMax.Text = System.Convert.ToString("");
                this.lblLPOMin.Text = System.Convert.ToString("");
                this.lblRPOMean.Text = System.Convert.ToString("");
                this.lblRPOMax.Text = System.Convert.ToString("");
                this.lblRPOMin.Text = System.Convert.ToString("");
                this.lblDriveOMean.Text = System.Convert.ToString("");
                this.lblDriveOMax.Text = System.Convert.ToString("");
                this.lblDriveOMin.Text = System.Convert.ToString("");
                // Clearing the timestamp means a fresh value exists only after this run's case-18
                // reply.
                this.strTime = System.Convert.ToString("");
                this.lblProposedZeroFactor.Text = System.Convert.ToString("");
                this.lblProposedZeroFactorUnit.Text = System.Convert.ToString("");
                this.lblShiftRatio.Text = System.Convert.ToString("");
                this.lblZeroShiftResult.Text = System.Convert.ToString("");

                // The progress bar restarts at its minimum and becomes visible. Case 8 advances it
                // and hides it when polling ends.
                pgbMeasure.Value = pgbMeasure.Minimum;
                pgbMeasure.Visible = true;

                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                // Controls stay disabled until ReceiveData case 18 (or case 0) enables them again.
                objControls.EnableControls(this, false);

                // Sort 16 reads the current zero factor. Its reply handler then sends sorts 20–21,
                // and the reply to 21 starts calibration with sort 7.
                SetSendCommand(16, (byte)1);
            }
        }//SetWriteStart

        //**********************************************************************
        //NAME:         SetSendCommand
        //
        //FUNCTION:     Send command to CHart.
        //              Perform sending process for each SortNo
        //                   Set and issue a command
        //
        //INTERFACES:   Called by StartProcess(), SetWriteStart()
        //                       ReceiveData(), DataSave()
        //              Calls CHart SendCommand()
        //
        //RETURNS:      (none)
        //**********************************************************************
        private void SetSendCommand(byte ubyt1stSortNo, byte ubytSendNum)
        {
            byte ubytCmdNo = 0;
            byte[] ubytRecvSortNo;
            byte ubytSortNo;
            byte ubytCntNum;
            CHart objHart = null;
            CHart.dgtSendToRecv objSendToRecv = null;

            objSendToRecv = null;
            ubytRecvSortNo = null;

            objHart = new CHart();
            // ReceiveData is the callback for every command sent here; it gets the same sort
            // number back and dispatches on it.
            objSendToRecv = new CHart.dgtSendToRecv(ReceiveData);

            // Only the first four entries are filled for any sort, and sorts 7, 8, 15–19 and 22
            // leave the array as it was.
            ubytRecvSortNo = new byte[8];
            ubytSortNo = ubyt1stSortNo;
            // Sends ubytSendNum commands with consecutive sort numbers starting at ubyt1stSortNo.
            // For example, (9, 7) sends sorts 9 through 15 in one call.
            for (ubytCntNum = 0; ((ubytCntNum) < (ubytSendNum)); ubytCntNum = System.Convert.ToByte((ubytCntNum) + (1)), ubytSortNo = System.Convert.ToByte((ubytSortNo) + (1)))
            {
                // The switch is keyed on sortNo − 1, while ReceiveData is keyed on sortNo itself.
                // So "case 0" here builds sort 1, whose reply is handled by ReceiveData case 1.
                switch ((byte)(ubytSortNo - 1))
                {
                    case 0: //Read start of Phase Difference
                        ubytRecvSortNo[0] = 0;
                        ubytRecvSortNo[1] = 1;
                        ubytRecvSortNo[2] = 2;
                        ubytRecvSortNo[3] = 2;
                        ubytCmdNo = 160;
                        break;
                    case 1: //Read start of Drive Frequency
                        ubytRecvSortNo[0] = 3;
                        ubytRecvSortNo[1] = 4;
                        ubytRecvSortNo[2] = 5;
                        ubytRecvSortNo[3] = 5;
                        ubytCmdNo = 160;
                        break;
                    // In the startup pass temperature uses command 9 instead of 160, and its reply
                    // handler reads the unit code from parameter 904, not from 6012.
                    case 2: //Read start of Temperature
                        ubytRecvSortNo[0] = 3;
                        ubytRecvSortNo[1] = 3;
                        ubytRecvSortNo[2] = 3;
                        ubytRecvSortNo[3] = 3;
                        ubytCmdNo = 9;
                        break;
                    case 3: //Read start of Left Pickoff
                        ubytRecvSortNo[0] = 9;
                        ubytRecvSortNo[1] = 10;
                        ubytRecvSortNo[2] = 11;
                        ubytRecvSortNo[3] = 11;
                        ubytCmdNo = 160;
                        break;
                    case 4: //Read start of Right Pickoff
                        ubytRecvSortNo[0] = 12;
                        ubytRecvSortNo[1] = 13;
                        ubytRecvSortNo[2] = 14;
                        ubytRecvSortNo[3] = 14;
                        ubytCmdNo = 160;
                        break;
                    case 5: //Read start of Drive Output
                        ubytRecvSortNo[0] = 15;
                        ubytRecvSortNo[1] = 16;
                        ubytRecvSortNo[2] = 17;
                        ubytRecvSortNo[3] = 17;
                        ubytCmdNo = 160;
                        break;
                    // Sort 7 is sent only after the mass-flow upper unit reply (ReceiveData case
                    // 21), so the upper value is already stored when calibration starts.
                    case 6: //Start the automatic zero calibration process
                        ubytCmdNo = 43;
                        break;
                    // Sort 8 is resent by ReceiveData case 8 for as long as the execution-state
                    // bit stays set, which makes it the polling loop.
                    case 7: //Read execution state
                        ubytCmdNo = 48;
                        break;
                    case 8: //Read Phase Difference
                        ubytRecvSortNo[0] = 0;
                        ubytRecvSortNo[1] = 1;
                        ubytRecvSortNo[2] = 2;
                        ubytRecvSortNo[3] = 2;
                        ubytCmdNo = 160;
                        break;
                    case 9: //Read Drive Frequency
                        ubytRecvSortNo[0] = 3;
                        ubytRecvSortNo[1] = 4;
                        ubytRecvSortNo[2] = 5;
                        ubytRecvSortNo[3] = 5;
                        ubytCmdNo = 160;
                        break;
                    // In the result pass temperature uses command 160 like the other groups, with
                    // its own sort triplet.
                    case 10: //Read Temperature
                        ubytRecvSortNo[0] = 6;
                        ubytRecvSortNo[1] = 7;
                        ubytRecvSortNo[2] = 8;
                        ubytRecvSortNo[3] = 8;
                        ubytCmdNo = 160;
                        break;
                    case 11: //Read Left Pickoff
                        ubytRecvSortNo[0] = 9;
                        ubytRecvSortNo[1] = 10;
                        ubytRecvSortNo[2] = 11;
                        ubytRecvSortNo[3] = 11;
                        ubytCmdNo = 160;
                        break;
                    case 12: //Read Right Pickoff
                        ubytRecvSortNo[0] = 12;
                        ubytRecvSortNo[1] = 13;
                        ubytRecvSortNo[2] = 14;
                        ubytRecvSortNo[3] = 14;
                        ubytCmdNo = 160;
                        break;
                    case 13: //Read Drive Output
                        ubytRecvSortNo[0] = 15;
                        ubytRecvSortNo[1] = 16;
                        ubytRecvSortNo[2] = 17;
                        ubytRecvSortNo[3] = 17;
                        ubytCmdNo = 160;
                        break;
                    // Sort 15 comes last in the 9–15 batch. Its reply triggers sorts 17 and 18.
                    case 14: //Read execution state before reading the Zero Factor
                        ubytCmdNo = 48;
                        break;
                    // Sorts 16, 17 and 22 all use command 189. Only the sort number decides
                    // whether the reply is the baseline, the proposed value, or the startup
                    // display.
                    case 15: //Read current Zero Factor
                        ubytCmdNo = 189;
                        break;
                    case 16: //Read Proposed Zero Factor
                        ubytCmdNo = 189;
                        break;
                    // Sorts 18 and 19 share command 190. Sort 19 is sent only by DataSave, right
                    // after it writes the proposed factor into parameter 1892.
                    case 17: //Read calibration result
                        ubytCmdNo = 190;
                        break;
                    case 18: //Save Zero Factor
                        ubytCmdNo = 190;
                        break;
                    // Sort 20's reply stores the mass-flow upper value from parameter 3544, and it
                    // becomes the divisor of the shift ratio.
                    case 19: //Read upper value of Mass Flow
                        ubytRecvSortNo[0] = 0x00;
                        ubytCmdNo = 54;
                        break;
                    case 20: //Read unit of Mass Flow upper value
                        ubytRecvSortNo[0] = 0;
                        ubytRecvSortNo[1] = 3;
                        ubytRecvSortNo[2] = 1;
                        ubytRecvSortNo[3] = 2;
                        ubytCmdNo = 130;
                        break;
                    // Used only by the startup chain. Its reply (ReceiveData case 22) ends startup
                    // and re-enables the controls.
                    case 21: //Read current Zero Factor
                        ubytCmdNo = 189;
                        break;
                }
                // The form ID and sort number go with every command, so replies can be routed back
                // here and matched to the right step.
                objHart.SendCommand((byte)uintFormID, ubytCmdNo, ubytRecvSortNo, objSendToRecv, ubytSortNo);
            }
        }//SetSendCommand

        //**********************************************************************
        //NAME:         ReceiveData
        //
        //FUNCTION:     Perform setting of data that received from CHart.
        //              Set data after receiving data
        //
        //INTERFACES:   Called by CHart
        //              Calls CControls CommonCodeToString(), EnableControls(),
        //                               ShowMsgBoxResCode()
        //                    CGeneral GetDispFormat()
        //                    CHart  RemoveCmdQue()
        //                    SetSendCommand()
        //
        //RETURNS:      (none)
        //**********************************************************************
        private void ReceiveData(byte ubytSortNo, byte ubytCmdNo, byte ubytResCode)
        {
            CControls objControls = null;
            CGeneral objGeneral = null;
            Object[] arrObjWork;
            float sngWork;
            CHart objHart = null;
            CHart.dgtSendToRecv objSendToRecv = null;

            objHart = new CHart();
            objControls = new CControls();
            objGeneral = new CGeneral();
            objSendToRecv = null;
            sngWork = 0;

            // CHart can call back on another thread. The call is re-issued on the UI thread via
            // Invoke with the same arguments before any control is touched.
            if (this.InvokeRequired)
            {
                try
                {
                    objSendToRecv = new CHart.dgtSendToRecv(ReceiveData);
                    arrObjWork = new Object[3];
                    arrObjWork[0] = ubytSortNo;
                    arrObjWork[1] = ubytCmdNo;
                    arrObjWork[2] = ubytResCode;
                    // Invoke waits until the UI thread has run the handler.
                    this.Invoke(objSendToRecv, arrObjWork);
                }
                catch (ObjectDisposedException)
                {
                }
            }
            else
            {//*** Below, Process after receive data ***

                // Every case except 0 returns from inside the switch, so the queue clearing and
                // result-code message after it run only for sort number 0.
                switch (ubytSortNo)
                {
                    case 0:
                        break;
                    case 1: //EndRead of Phase Difference
                        // Every group except temperature takes its unit from parameter 6012,
                        // converted through code table "1099".
                        lblPhaseDMeanUnit.Text = objControls.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
                        lblPhaseDMaxUnit.Text = objControls.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
                        lblPhaseDMinUnit.Text = objControls.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
                        return;
                    case 2: //EndRead of Drive Frequency
                        lblDriveFMeanUnit.Text = objControls.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
                        lblDriveFMaxUnit.Text = objControls.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
                        lblDriveFMinUnit.Text = objControls.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
                        return;
                    case 3: //EndRead of Temperature
                        // The temperature group takes its unit from parameter 904 instead of 6012.
                        ubytTempUnitCode = Convert.ToByte(CDrareVex.gobjParam[904]);
                        lblTempMeanUnit.Text = objControls.CommonCodeToString("1099", CDrareVex.gobjParam[904]);
                        lblTempMaxUnit.Text = objControls.CommonCodeToString("1099", CDrareVex.gobjParam[904]);
                        lblTempMinUnit.Text = objControls.CommonCodeToString("1099", CDrareVex.gobjParam[904]);
                        return;
                    case 4: //EndRead of Left Pickoff
                        lblLPOMeanUnit.Text = objControls.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
                        lblLPOMaxUnit.Text = objControls.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
                        lblLPOMinUnit.Text = objControls.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
                        return;
                    case 5: //EndRead of Right Pickoff
                        lblRPOMeanUnit.Text = objControls.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
                        lblRPOMaxUnit.Text = objControls.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
                        lblRPOMinUnit.Text = objControls.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
                        return;
                    case 6: //EndRead of Drive Output
                        lblDriveOMeanUnit.Text = objControls.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
                        lblDriveOMaxUnit.Text = objControls.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
                        lblDriveOMinUnit.Text = objControls.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
                        // The last unit reply of the startup batch chains to sort 22, the current
                        // zero factor read.
                        SetSendCommand(22, 1);
                        return;
                    case 7: //End of start of automatic zero calibration process
                        SetSendCommand(8, 1);
                        // lblStatus is enabled again so its progress text is readable while the
                        // other controls stay disabled.
                        lblStatus.Enabled = true;
                        return;
                    case 8: //EndRead of execution state
                        // Bit 0 of parameter 4813 set means calibration is still running. For
                        // example, a value of 3 keeps polling and a value of 2 ends it.
                        if ((Convert.ToByte(CDrareVex.gobjParam[4813]) & 1) != 0)
                        {
                            //In Process
                            if (pgbMeasure.Value < pgbMeasure.Maximum)
                            {
                                // The bar stops at its maximum of 52. If polling lasts longer, it
                                // stays full and no exception is raised.
                                pgbMeasure.Value = pgbMeasure.Value + 1;
                            }
                            if (CDrareVex.gubytLocale == 0)
                            {
                                this.lblStatus.Text = "調整中です。お待ちください。";
                            }
                            else
                            {
                                this.lblStatus.Text = "Calibration in progress. Please wait.";
                            }
                            SetSendCommand(8, 1);
                        }
                        else
                        {
                            //End
                            pgbMeasure.Visible = false;
                            this.lblStatus.Text = string.Empty;
                            // Polling has ended, so sorts 9–15 read the six result groups and a
                            // final execution state.
                            SetSendCommand(9, (byte)(7));
                        }
                        return;
                    case 9: //EndRead of Phase Difference
                        // All six groups read mean, max and min from the same slots 6013, 6023 and
                        // 6033. Each handler therefore copies them into its labels when its own
                        // reply arrives, before the next group's reply overwrites them.
                        lblPhaseDMean.Text = string.Format(objGeneral.GetDispFormat(3361u), CDrareVex.gobjParam[6013]);
                        lblPhaseDMax.Text = string.Format(objGeneral.GetDispFormat(3361u), CDrareVex.gobjParam[6023]);
                        lblPhaseDMin.Text = string.Format(objGeneral.GetDispFormat(3361u), CDrareVex.gobjParam[6033]);
                        return;
                    case 10: //EndRead of Drive Frequency
                        lblDriveFMean.Text = string.Format(objGeneral.GetDispFormat(3358u), CDrareVex.gobjParam[6013]);
                        lblDriveFMax.Text = string.Format(objGeneral.GetDispFormat(3358u), CDrareVex.gobjParam[6023]);
                        lblDriveFMin.Text = string.Format(objGeneral.GetDispFormat(3358u), CDrareVex.gobjParam[6033]);
                        return;
                    case 11: //EndRead of Temperature
                        lblTempMean.Text = string.Format(objGeneral.GetDispFormat(3354u), CDrareVex.gobjParam[6013]);
                        lblTempMax.Text = string.Format(objGeneral.GetDispFormat(3354u), CDrareVex.gobjParam[6023]);
                        lblTempMin.Text = string.Format(objGeneral.GetDispFormat(3354u), CDrareVex.gobjParam[6033]);
                        return;
                    case 12: //EndRead of Left Pickoff
                        lblLPOMean.Text = string.Format(objGeneral.GetDispFormat(3356u), CDrareVex.gobjParam[6013]);
                        lblLPOMax.Text = string.Format(objGeneral.GetDispFormat(3356u), CDrareVex.gobjParam[6023]);
                        lblLPOMin.Text = string.Format(objGeneral.GetDispFormat(3356u), CDrareVex.gobjParam[6033]);
                        return;
                    case 13: //EndRead of Right Pickoff
                        lblRPOMean.Text = string.Format(objGeneral.GetDispFormat(3357u), CDrareVex.gobjParam[6013]);
                        lblRPOMax.Text = string.Format(objGeneral.GetDispFormat(3357u), CDrareVex.gobjParam[6023]);
                        lblRPOMin.Text = string.Format(objGeneral.GetDispFormat(3357u), CDrareVex.gobjParam[6033]);
                        return;
                    case 14: //EndRead of Drive Output
                        lblDriveOMean.Text = string.Format(objGeneral.GetDispFormat(3360u), CDrareVex.gobjParam[6013]);
                        lblDriveOMax.Text = string.Format(objGeneral.GetDispFormat(3360u), CDrareVex.gobjParam[6023]);
                        lblDriveOMin.Text = string.Format(objGeneral.GetDispFormat(3360u), CDrareVex.gobjParam[6033]);
                        return;
                    case 15: //EndRead of execution state
                        // Sorts 17 and 18 are sent together: the proposed zero factor, then the
                        // calibration result.
                        SetSendCommand(17, (byte)2); //Starts reading of Proposed Zero Factor and calibration result
                        return;
                    case 16: //EndRead of current Zero Factor
                        // This is the factor before calibration. It is kept in a field because
                        // parameter 1892 is overwritten by the proposed value in case 17.
                        sngPreviousZeroFactor = Convert.ToSingle(CDrareVex.gobjParam[1892]);
                        strPreviousZeroFactorUnit = objControls.CommonCodeToString("1099", CDrareVex.gobjParam[1891]);
                        // The field factor comes from a global value, not from this reply. Only
                        // its unit comes from parameter 1891.
                        lblFieldZeroFactor.Text = Convert.ToString(CDrareVex.gasngAutoZeroFingerprintFieldFactor);
                        lblFieldZeroFactorUnit.Text = objControls.CommonCodeToString("1099", CDrareVex.gobjParam[1891]);
                        // Sorts 20 and 21 read the mass-flow upper value and its unit. The reply
                        // to 21 starts calibration.
                        SetSendCommand(20, 2); //Reads upper value of Mass Flow
                        return;
                    case 17://EndRead of Proposed Zero Factor
                        lblProposedZeroFactor.Text = Convert.ToString(CDrareVex.gobjParam[1892]);
                        lblProposedZeroFactorUnit.Text = objControls.CommonCodeToString("1099", CDrareVex.gobjParam[1891]);
                        // The change from the previous factor, as a percentage of the upper value.
                        // For example, previous 1.0, proposed 1.5 and upper 200 give 0.5 / 200 ×
                        // 100 = 0.25, shown as "0.250". The division is done in double, so a zero
                        // upper value gives an infinite or NaN result instead of an exception.
                        sngWork = (float)(((double)Convert.ToSingle(CDrareVex.gobjParam[1892]) - (double)sngPreviousZeroFactor) / sngMassFlowLimitUpper * 100);
                        lblShiftRatio.Text = System.String.Format("{0:f3}", sngWork);
                        // The threshold compares against the magnitude, so shifts in either
                        // direction trigger the warning. For example, 0.25 warns when
                        // gasngAutoZeroParameter is 0.2.
                        if (Math.Abs(sngWork) > (float)CDrareVex.gasngAutoZeroParameter)
                        {
                            lblZeroShiftResult.Text = "Proposed Zero Factor is significantly different from the Current Zero Factor. Ensure the meter is in a stress-free installation and there is a zero-flow condition.";
                        }
                        // Parameter 1892 is restored to the previous factor, so the shared table
                        // keeps the current value until DataSave writes the proposed one back
                        // explicitly.
                        CDrareVex.gobjParam[1892] = sngPreviousZeroFactor;
                        return;
                    case 18://EndRead of calibration result
                        // Builds the timestamp as year/month/day_hour:minute with a four-digit
                        // year and two-digit fields.
                        DateTime time1 = default, time2 = default, time3 = default, time4 = default;
                        DateTime time = System.DateTime.Now;
                        time4 = System.DateTime.Now;
                        time3 = System.DateTime.Now;
                        time2 = System.DateTime.Now;
                        time1 = System.DateTime.Now;
                        strTime = string.Format("{0:d4}", time1.Year) + "/" + string.Format("{0:d2}", time2.Month) + "/" + string.Format("{0:d2}", time3.Day) + "_" +
                                string.Format("{0:d2}", time4.Hour) + ":" + string.Format("{0:d2}", time.Minute);

                        this.Cursor = System.Windows.Forms.Cursors.Default;
                        // Calibration is finished, so the controls and default cursor return
                        // before the result message is shown.
                        objControls.EnableControls(this, true);
                        this.btnOK.Focus();
                        // Bit 0 of parameter 4805 set means the result cannot be applied. Save
                        // stays disabled and message 2026 is shown; otherwise Save is enabled and
                        // message 2004 is shown.
                        if (((Convert.ToByte(CDrareVex.gobjParam[4805])) & 1) != 0)
                        {
                            this.btnSaveasCalibration.Enabled = false;
                            objControls.ShowMsgBoxConfirmOK(2026, this.Text);
                        }
                        else
                        {
                            this.btnSaveasCalibration.Enabled = true;
                            objControls.ShowMsgBoxConfirmOK(2004, this.Text);
                        }

                        return;
                    case 19:  //End of Save Zero Factor
                        return;
                    case 20://Endread Mass Flow's upper
                        // The absolute value is stored so the shift ratio's sign depends only on
                        // the factor change.
                        sngMassFlowLimitUpper = Math.Abs(Convert.ToSingle(CDrareVex.gobjParam[3544]));
                        return;
                    case 21://Endread Mass Flow's upper unit
                        strMassFlowLimitUpperUnit = objControls.CommonCodeToString("1001", CDrareVex.gobjParam[3012]);
                        // Calibration starts only after both mass-flow replies have been handled.
                        SetSendCommand(7, 1); //Starts the automatic zero calibration process
                        return;
                    case 22://EndRead of current Zero Factor
                        // Ends the startup chain: shows the current factor and re-enables the
                        // form. Save stays disabled until a calculation succeeds.
                        this.lblCurrentZeroFactor.Text = Convert.ToString(CDrareVex.gobjParam[1892]);
                        this.lblCurrentZeroFactorUnit.Text = objControls.CommonCodeToString("1099", CDrareVex.gobjParam[1891]);
                        this.Cursor = System.Windows.Forms.Cursors.Default;
                        objControls.EnableControls(this, true);
                        this.btnSaveasCalibration.Enabled = false;
                        this.btnOK.Focus();
                        return;
                    default:
                        return;
                }
                // Reached only for sort 0. It clears this form's command queue, restores the form,
                // and shows the message for the command and response code.
                if (objHart != null)
                {
                    //Clear current sent command
                    objHart.RemoveCmdQue((byte)uintFormID);
                }

                this.Cursor = System.Windows.Forms.Cursors.Default;
                objControls.EnableControls(this, true);
                btnCancel.Focus();

                objControls.ShowMsgBoxResCode(ubytCmdNo, ubytResCode, this.Text);
            }

        }//ReceiveData

        //**********************************************************************
        //NAME:         FormKeyDown
        //
        //FUNCTION:     Event action to handle keys pressed when form is active.
        //
        //INTERFACES:   Called by Form Window.
        //              Calls CloseForm().
        //
        //RETURNS:      (none)
        //**********************************************************************
        private void FormKeyDown(System.Object sender, KeyEventArgs e)
        {
            // KeyPreview is set, so Escape reaches this handler even when a child control has
            // focus. Since the control box is hidden, Escape and the Close button are the ways to
            // leave.
            if (e.KeyCode == Keys.Escape)
            {
                CloseForm(sender, e);
            }

        }//FormKeyDown

        //**********************************************************************
        //NAME:         DataSave
        //
        //FUNCTION:     Applies the Proposed Zero Factor and stores the zero
        //              calibration results into the benchmark file.
        //
        //INTERFACES:   Called by btnSaveasCalibration.click
        //              Calls CFileIO.PutParameterInfoBench(),
        //                    CControls.ShowMsgBoxConfirmOK()
        //
        //RETURNS:      (none)
        //**********************************************************************
        private void DataSave(object sender, System.EventArgs e)
        {
            // The dialog is not shown here. Only its FileName, preset to the current benchmark
            // file, and its Title are used.
            SaveFileDialog objSaveFileDlg = null;
            CFileIO objFileIO = null;
            CControls objControls = null;

            objFileIO = null;
            objSaveFileDlg = null;

            objControls = new CControls();
            objFileIO = new CFileIO();

            bool blnErrFlg = false;

            objSaveFileDlg = new SaveFileDialog();
            objSaveFileDlg.FileName = CDrareVex.gstrBenchmarkFile;
            objSaveFileDlg.Filter = "Integrity File (*.csv)|*.csv|All files (*.*)|*.*";

            // The proposed factor text goes into parameter 1892 just before sort 19 is sent, so
            // that command carries it. ReceiveData case 19 does nothing with the reply.
            CDrareVex.gobjParam[1892] = Convert.ToString(lblProposedZeroFactor.Text);
            // The file write below does not wait for the save reply.
            SetSendCommand(19, 1); //Save Zero Factor

            try
            {
                // The benchmark file is written once here, so a write error is caught before any
                // history entry is added.
                objFileIO.PutParameterInfoBench(objSaveFileDlg.FileName);
                CDrareVex.gstrBenchmarkFile = objSaveFileDlg.FileName;
                objControls.ShowMsgBoxConfirmOK(2107, objSaveFileDlg.Title);
            }
            catch (System.IO.IOException)
            {
                blnErrFlg = true;
                objControls.ShowMsgBoxConfirmOK(2102, objSaveFileDlg.Title);
            }

            if (!blnErrFlg)
            {
                // The count is raised first and then used as a 1-based position. For example,
                // count 2 becomes 3 and the entry is written at index 2.
                CDrareVex.gintAutoZeroCalibrationCount = (short)(CDrareVex.gintAutoZeroCalibrationCount + 1);
                CDrareVex.gastrAutoZeroCalibrationDate[CDrareVex.gintAutoZeroCalibrationCount - 1] = strTime;
                CDrareVex.gasngAutoZeroCalibrationFactorBefore[CDrareVex.gintAutoZeroCalibrationCount - 1] = sngPreviousZeroFactor;
                // Parsed from the label with Convert.ToSingle, so it uses the current culture's
                // number format.
                CDrareVex.gasngAutoZeroCalibrationFactorAfter[CDrareVex.gintAutoZeroCalibrationCount - 1] = Convert.ToSingle(lblProposedZeroFactor.Text);

                // The file is written a second time so it includes the history entry just added.
                objFileIO.PutParameterInfoBench(objSaveFileDlg.FileName);
                btnSaveasCalibration.Enabled = false;
            }
        }

        //**********************************************************************
        //NAME:         StartProcess
        //
        //FUNCTION:     Drives the initialization of variables, as well as the
        //              first send command.
        //
        //INTERFACES:   Called by
        //              Calls CControls EnableControls(), CommonCodeToString()
        //                    CDrareVex frmNMDIMain.EnableMenuBar()
        //                    SetSendCommand
        //
        //RETURNS:      (none)
        //**********************************************************************
        public void StartProcess()
        {
            CControls objControls = null;
            objControls = new CControls();

            // Resets all per-run state and empties every value and unit label, so nothing from an
            // earlier session shows while the startup reads are pending.
            ubytTempUnitCode = 0;
            strTime = string.Empty;
            pgbMeasure.Minimum = 0;
            // 52 is the number of "in progress" poll replies needed to fill the bar.
            pgbMeasure.Maximum = 52;
            pgbMeasure.Visible = false;

            lblPhaseDMean.Text = System.Convert.ToString("");
            lblPhaseDMax.Text = System.Convert.ToString("");
            lblPhaseDMin.Text = System.Convert.ToString("");
            lblDriveFMean.Text = System.Convert.ToString("");
            lblDriveFMax.Text = System.Convert.ToString("");
            lblDriveFMin.Text = System.Convert.ToString("");
            lblTempMean.Text = System.Convert.ToString("");
            lblTempMax.Text = System.Convert.ToString("");
            lblTempMin.Text = System.Convert.ToString("");
            lblLPOMean.Text = System.Convert.ToString("");
            lblLPOMax.Text = System.Convert.ToString("");
            lblLPOMin.Text = System.Convert.ToString("");
            lblRPOMean.Text = System.Convert.ToString("");
            lblRPOMax.Text = System.Convert.ToString("");
            lblRPOMin.Text = System.Convert.ToString("");
            lblDriveOMean.Text = System.Convert.ToString("");
            lblDriveOMax.Text = System.Convert.ToString("");
            lblDriveOMin.Text = System.Convert.ToString("");
            lblStatus.Text = string.Empty;
            // The form is shown and the menu bar is disabled for this form ID; CloseForm enables
            // it again.
            this.Visible = true;
            CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID, false);

            this.lblPhaseDMeanUnit.Text = System.Convert.ToString("");
            this.lblPhaseDMaxUnit.Text = System.Convert.ToString("");
            this.lblPhaseDMinUnit.Text = System.Convert.ToString("");
            this.lblDriveFMeanUnit.Text = System.Convert.ToString("");
            this.lblDriveFMaxUnit.Text = System.Convert.ToString("");
            this.lblDriveFMinUnit.Text = System.Convert.ToString("");
            this.lblTempMeanUnit.Text = System.Convert.ToString("");
            this.lblTempMaxUnit.Text = System.Convert.ToString("");
            this.lblTempMinUnit.Text = System.Convert.ToString("");
            this.lblLPOMeanUnit.Text = System.Convert.ToString("");
            this.lblLPOMaxUnit.Text = System.Convert.ToString("");
            this.lblLPOMinUnit.Text = System.Convert.ToString("");
            this.lblRPOMeanUnit.Text = System.Convert.ToString("");
            this.lblRPOMaxUnit.Text = System.Convert.ToString("");
            this.lblRPOMinUnit.Text = System.Convert.ToString("");
            this.lblDriveOMeanUnit.Text = System.Convert.ToString("");
            this.lblDriveOMaxUnit.Text = System.Convert.ToString("");
            this.lblDriveOMinUnit.Text = System.Convert.ToString("");

            this.lblFieldZeroFactor.Text = Convert.ToString(CDrareVex.gasngAutoZeroFingerprintFieldFactor);
            // The field factor and its unit are shown right away; the current factor waits for the
            // sort-22 reply.
            this.lblFieldZeroFactorUnit.Text = objControls.CommonCodeToString("1099", CDrareVex.gobjParam[1891]);
            this.lblCurrentZeroFactor.Text = string.Empty;
            this.lblCurrentZeroFactorUnit.Text = string.Empty;
            this.lblProposedZeroFactor.Text = string.Empty;
            this.lblProposedZeroFactorUnit.Text = string.Empty;
            this.lblShiftRatio.Text = string.Empty;
            this.lblZeroShiftResult.Text = string.Empty;
            // Save starts disabled every time, and only a successful case-18 result enables it.
            this.btnSaveasCalibration.Enabled = false;
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            // Controls stay disabled until ReceiveData case 22 re-enables them at the end of the
            // startup chain.
            objControls.EnableControls(this, false);
            // Sorts 1–6 read the six groups. The reply to 6 chains to sort 22.
            SetSendCommand(1, 6); // Starts read of process data

        }//StartProcess

        //**********************************************************************
        //NAME:       CloseForm
        //
        //FUNCTION:   Hides the Form, enables the menu bar and clears the
        //            request commands.
        //
        //RETURNS:    (none)
        //**********************************************************************
        public void CloseForm(System.Object sender, System.EventArgs e)
        {
            CHart objHart = null;
            objHart = new CHart();

            // Hiding instead of disposing lets a later StartProcess make the same instance visible
            // again.
            this.Visible = false;
            // Re-enables the menu bar for the same form ID that StartProcess disabled.
            CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID, true);

            //Clear request command
            objHart.RemoveCmdQue((byte)uintFormID);
        }
        #endregion

    }//frmServiceCalAutoZeroCalibration
}//Namespace DrareVex
