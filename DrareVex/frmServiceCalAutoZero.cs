/*
 * Runs an auto-zero calibration dialog that sends numbered commands through CHart and shows mean,
 * maximum and minimum readings for six measurement groups, each with its unit. StartProcess queues
 * sorts 1–6 to fill the unit labels. The OK button runs SetWriteStart, which queues sort 7 to
 * start auto-zero. ReceiveData handles every reply and chains the next step by sort number: sort 7
 * starts status polling with sort 8, which repeats while bit 0 of parameter 4813 is set, then
 * sorts 9–15 read the results and sort 15 reports the outcome. The shared state is uintFormID,
 * which keys the command queue and the menu bar, and the global CDrareVex.gobjParam slots that
 * each reply leaves behind. Each run disables the controls and shows a wait cursor until
 * ReceiveData handles sort 6, 15 or 0.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DrareVex
{
    /// <summary>
    /// Service Calibration - Auto Zero form
    /// </summary>
    public class frmServiceCalAutoZero : System.Windows.Forms.Form
    {
        #region Local Constant Declarations
        /// <summary>
        /// Constant for Maximum counter
        /// </summary>
        private const ushort PRGBAR_COUNT_MAX = 52;
        /// <summary>
        /// Constant for Minimum counter
        /// </summary>
        private const ushort PRGBAR_COUNT_MIN = 0;
        #endregion

        #region Local Variable Declarations
        /// <summary>
        /// Form ID
        /// </summary>
        private ushort uintFormID;
        /// <summary>
        /// Temperature Unit code
        /// </summary>
        private byte ubytTempUnitCode;

        #region Field
        /// <summary>
        /// ReceiveData fills the Fixed3D value labels (Mean/Max/Min) with device readings and the
        /// ...Unit labels with unit text. The ...A labels are fixed captions that nothing changes.
        /// </summary>
        private System.Windows.Forms.Label lblCommentA;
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
        /// btnOK is also the form's AcceptButton, so pressing Enter reaches the same SetWriteStart
        /// confirmation as a click.
        /// </summary>
        private System.Windows.Forms.Button btnOK;
        /// <summary>
        /// Labelled Close, this button runs CloseForm, the same handler FormKeyDown calls for
        /// Escape. ControlBox is off, so the title bar offers no close box.
        /// </summary>
        private System.Windows.Forms.Button btnCancel;
        /// <summary>
        /// Holds the wait message while auto-zero status is being polled. It is cleared when
        /// polling ends and by StartProcess.
        /// </summary>
        private System.Windows.Forms.Label lblStatus;
        /// <summary>
        /// StartProcess gives this bar the range 0–52. Each busy status reply adds one step.
        /// </summary>
        private System.Windows.Forms.ProgressBar pgbMeasure;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        #endregion

        #endregion

        #region Constructor
        public frmServiceCalAutoZero()
        {
            // If designer setup or InitFormSetting throws, the partly built form is disposed and
            // the same exception is rethrown to the caller.
            try
            {
                //
                // this call is necessary for the Windows Form Designer
                //
                InitializeComponent();
                //
                // initialize form setting
                //
                InitFormSetting();
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }
        #endregion

        #region Cleaning method for the resources being used

        /// <summary>
        /// Dispose method
        /// </summary>
        protected override void Dispose(bool isDisposing)
        {
            try
            {
                // Managed components are released only on an explicit Dispose, not from the
                // finalizer path.
                if (isDisposing)
                {
                    // components is skipped while it is null.
                    if (components != null)
                    {
                        components.Dispose();
                    }
                }
            }
            finally
            {
                // The finally block makes base.Dispose run even if disposing components throws.
                base.Dispose(isDisposing);
            }

        }
        #endregion
        #region DrareVex.ValvoMexEZ code

        /// <summary>
        /// Windows Form Designer-generated code
        /// </summary>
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
        this.lblCommentA.Size = new System.Drawing.Size(720, 64);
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
        this.grbPhaseDiff.Location = new System.Drawing.Point(8, 88);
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
        this.grbDriveFreq.Location = new System.Drawing.Point(8, 216);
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
        this.grbTemp.Location = new System.Drawing.Point(8, 344);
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
        this.grbLPO.Location = new System.Drawing.Point(376, 88);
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
        this.grbRPO.Location = new System.Drawing.Point(376, 216);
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
        this.grbDriveOutput.Location = new System.Drawing.Point(376, 344);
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
        this.btnOK.Location = new System.Drawing.Point(584, 472);
        this.btnOK.Name = "btnOK";
        this.btnOK.Size = new System.Drawing.Size(72, 24);
        this.btnOK.TabIndex = 0;
        this.btnOK.Text = "OK";
        this.btnOK.UseVisualStyleBackColor = true;
        this.btnOK.Click += new System.EventHandler(this.SetWriteStart);
        //
        // btnCancel
        //
        this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.btnCancel.Location = new System.Drawing.Point(664, 472);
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
        this.lblStatus.Location = new System.Drawing.Point(0, 504);
        this.lblStatus.Name = "lblStatus";
        this.lblStatus.Size = new System.Drawing.Size(744, 24);
        this.lblStatus.TabIndex = 9;
        this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        //
        // pgbMeasure
        //
        this.pgbMeasure.Location = new System.Drawing.Point(8, 469);
        this.pgbMeasure.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.pgbMeasure.Name = "pgbMeasure";
        this.pgbMeasure.Size = new System.Drawing.Size(360, 26);
        this.pgbMeasure.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
        this.pgbMeasure.TabIndex = 84;
        //
        // frmServiceCalAutoZero
        //
        this.AcceptButton = this.btnOK;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(744, 528);
        this.ControlBox = false;
        this.Controls.Add(this.pgbMeasure);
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
        this.Name = "frmServiceCalAutoZero";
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
        /// Initialize form setting
        /// </summary> 
        private void InitFormSetting()
        {
            CControls cCon = null;

            // Sets the form ID, chooses the instruction text by locale, and applies the shared
            // CControls font settings to the whole form.
            cCon = new CControls();

            // 画面IDを取得
            uintFormID = (ushort)FormID.frmServiceCalAutoZero;

            // Locale 0 selects the Japanese instruction. Any other value sets the English text,
            // which is the same as the designer default.
            if (CDrareVex.gubytLocale == 0)
            {
                this.lblCommentA.Text = "流体を、完全に停止させてからOKﾎﾞﾀﾝを押して下さい。";
            }
            else
            {
                this.lblCommentA.Text = "Close the downstream valve, stop the flow, and hold zero-flow condition.";
            }

            // フォントを設定
            cCon.SetFont(this);
        }
        /// <summary>
        /// Set calibration process - Start
        /// </summary> 
        private void SetWriteStart(object sender, System.EventArgs e)
        {
            CControls cCon = null;

            cCon = new CControls();

            // Nothing changes unless the user confirms message 1004. If they decline, earlier
            // results stay on screen and no command is sent.
            if (cCon.ShowMsgBoxConfirmOK(1004, this.Text))
            {
                // clear display
                this.lblPhaseDMean.Text = "";
                // Clears the previous run's readings so that old and new values never appear
                // together while sorts 9–14 refill them one group at a time.
                this.lblPhaseDMax.Text = "";
                this.lblPhaseDMin.Text = "";
                this.lblDriveFMean.Text = "";
                this.lblDriveFMax.Text = "";
                this.lblDriveFMin.Text = "";
                this.lblTempMean.Text = "";
                this.lblTempMax.Text = "";
                this.lblTempMin.Text = "";
                this.lblLPOMean.Text = "";
                this.lblLPOMax.Text = "";
                this.lblLPOMin.Text = "";
                this.lblRPOMean.Text = "";
                this.lblRPOMax.Text = "";
                this.lblRPOMin.Text = "";
                this.lblDriveOMean.Text = "";
                this.lblDriveOMax.Text = "";
                this.lblDriveOMin.Text = "";

                // The bar restarts at PRGBAR_COUNT_MIN (0) and is shown. It is hidden again when
                // polling reports that auto-zero has finished.
                this.pgbMeasure.Value = this.pgbMeasure.Minimum;
                this.pgbMeasure.Visible = true;
                this.Cursor = Cursors.WaitCursor;
                // Controls stay disabled until ReceiveData handles sort 15 or sort 0.
                cCon.EnableControls(this, false);
				
                // Queues only sort 7, the start command. Every later step is queued from
                // ReceiveData as each reply arrives.
                SetSendCommand(7, 1);
            }
        }

        /// <summary>
        /// To send command
        /// </summary>
        /// <param name="ubyt1stSortNo">Sort Number (first)</param>
        /// <param name="ubytSendNum">Number of data send</param>
        private void SetSendCommand(byte ubyt1stSortNo, byte ubytSendNum)
        {
            // These are the command bytes given to CHart. ReceiveData branches on the sort number,
            // not on the command, so two sorts can share a command and still be told apart.
            const byte COMMAND_READ_PARAMETERS = 160;
            const byte COMMAND_READ_VARIABLES = 9;
            const byte COMMAND_START_AUTOZERO = 43;
            const byte COMMAND_READ_AUTOZERO_STATUS = 48;

            // Byte to store command number
            byte ubytCmdNo = 0;
            // A fresh eight-byte array for each call. Only the first four entries are ever
            // written, and the fourth repeats the third, for example 0, 1, 2, 2.
            byte[] ubytParaNo;
            byte ubytSortNo;

            // Number of times to repeat procedure
            byte ubytLoopCnt;
            CHart.dgtSendToRecv ioResponse = null;
            CHart cHart = null;

            ioResponse = null;
            ubytParaNo = null;
            cHart = new CHart();
            // Every command queued here reports back to ReceiveData together with its sort number.
            ioResponse = new CHart.dgtSendToRecv(ReceiveData);
            ubytParaNo = new byte[8];

            // Sort numbers run consecutively from ubyt1stSortNo, one per loop pass. For example,
            // SetSendCommand(9, 7) queues sorts 9, 10, 11, 12, 13, 14 and 15 in that order.
            ubytSortNo = ubyt1stSortNo;
            //
            // send commands
            //
            for (ubytLoopCnt = 0; ubytLoopCnt < ubytSendNum; ubytLoopCnt++)
            {
                // Each case label is written as index + 1, so case 0 + 1 is sort 1. Sorts 1–6 read
                // unit data and sorts 9–14 read values for the same six groups in the same order.
                // Callers must keep sort numbers within 1–15, because any other value matches no
                // case and ubytCmdNo keeps its earlier value.
                switch (ubytSortNo)
                {
                // Phase Differential unit
                case 0 + 1:
                    ubytParaNo[0] = 0;
                    ubytParaNo[1] = 1;
                    ubytParaNo[2] = 2;
                    ubytParaNo[3] = 2;
                    ubytCmdNo = COMMAND_READ_PARAMETERS;
                    break;
                // Drive Frequency unit
                case 1 + 1:
                    ubytParaNo[0] = 3;
                    ubytParaNo[1] = 4;
                    ubytParaNo[2] = 5;
                    ubytParaNo[3] = 5;
                    ubytCmdNo = COMMAND_READ_PARAMETERS;
                    break;
                // Temperature unit
                case 2 + 1:
                    // For its unit, the temperature group uses the variable-read command with 3 in
                    // all four slots, unlike the other unit reads.
                    ubytParaNo[0] = 3;
                    ubytParaNo[1] = 3;
                    ubytParaNo[2] = 3;
                    ubytParaNo[3] = 3;
                    ubytCmdNo = COMMAND_READ_VARIABLES;
                    break;
                // LPO unit
                case 3 + 1:
                    ubytParaNo[0] = 9;
                    ubytParaNo[1] = 10;
                    ubytParaNo[2] = 11;
                    ubytParaNo[3] = 11;
                    ubytCmdNo = COMMAND_READ_PARAMETERS;
                    break;
                // RPO unit
                case 4 + 1:
                    ubytParaNo[0] = 12;
                    ubytParaNo[1] = 13;
                    ubytParaNo[2] = 14;
                    ubytParaNo[3] = 14;
                    ubytCmdNo = COMMAND_READ_PARAMETERS;
                    break;
                // Drive Output unit
                case 5 + 1:
                    ubytParaNo[0] = 15;
                    ubytParaNo[1] = 16;
                    ubytParaNo[2] = 17;
                    ubytParaNo[3] = 17;
                    ubytCmdNo = COMMAND_READ_PARAMETERS;
                    break;
                // start auto-zero
                case 6 + 1:
                    // The start and status commands write no parameters. Sorts 7 and 8 are always
                    // queued alone, so they go out with a fresh all-zero array.
                    ubytCmdNo = COMMAND_START_AUTOZERO;
                    break;
                // read status of auto-zero
                case 7 + 1:
                    ubytCmdNo = COMMAND_READ_AUTOZERO_STATUS;
                    break;
                // Phase Differential values
                case 8 + 1:
                    ubytParaNo[0] = 0;
                    ubytParaNo[1] = 1;
                    ubytParaNo[2] = 2;
                    ubytParaNo[3] = 2;
                    ubytCmdNo = COMMAND_READ_PARAMETERS;
                    break;
                // Drive Frequency values
                case 9 + 1:
                    ubytParaNo[0] = 3;
                    ubytParaNo[1] = 4;
                    ubytParaNo[2] = 5;
                    ubytParaNo[3] = 5;
                    ubytCmdNo = COMMAND_READ_PARAMETERS;
                    break;
                // Temperature values
                case 10 + 1:
                    // The temperature values use the parameter-read command with 6, 7 and 8, not
                    // the variable read used for the temperature unit.
                    ubytParaNo[0] = 6;
                    ubytParaNo[1] = 7;
                    ubytParaNo[2] = 8;
                    ubytParaNo[3] = 8;
                    ubytCmdNo = COMMAND_READ_PARAMETERS;
                    break;
                // LPO values
                case 11 + 1:
                    ubytParaNo[0] = 9;
                    ubytParaNo[1] = 10;
                    ubytParaNo[2] = 11;
                    ubytParaNo[3] = 11;
                    ubytCmdNo = COMMAND_READ_PARAMETERS;
                    break;
                // RPO values
                case 12 + 1:
                    ubytParaNo[0] = 12;
                    ubytParaNo[1] = 13;
                    ubytParaNo[2] = 14;
                    ubytParaNo[3] = 14;
                    ubytCmdNo = COMMAND_READ_PARAMETERS;
                    break;
                // Drive Output values
                case 13 + 1:
                    ubytParaNo[0] = 15;
                    ubytParaNo[1] = 16;
                    ubytParaNo[2] = 17;
                    ubytParaNo[3] = 17;
                    ubytCmdNo = COMMAND_READ_PARAMETERS;
                    break;
                // completion of processing
                case 14 + 1:
                    // Sort 15 sends the status read again. ReceiveData uses this last reply to
                    // release the form and pick the completion message. Because sort 15 follows
                    // sort 14 in the same call, the array still holds 15, 16, 17, 17.
                    ubytCmdNo = COMMAND_READ_AUTOZERO_STATUS;
                    break;
                }

                cHart.SendCommand(uintFormID, ubytCmdNo, ubytParaNo, ioResponse, ubytSortNo);
                // ubytSortNo moves to the next step even when the loop is about to end, so the
                // counter and sort number advance together.
                ubytSortNo++;
            }
        }

        /// <summary>
        /// Receive response
        /// </summary>
        /// <param name="ubytSortNo">Sort number</param>
        /// <param name="ubytCmdNo">Command number</param>
        /// <param name="ubytResCode">Response code</param>
        private void ReceiveData(byte ubytSortNo, byte ubytCmdNo, byte ubytResCode)
        {
            CControls cCon;
            CGeneral cGen;

            object[] objArg;
            CHart.dgtSendToRecv ioResponse = null;
            CHart cHart = null;

            cHart = new CHart();
            cCon = new CControls();
            cGen = new CGeneral();
            ioResponse = null;

            // Replies can arrive on a non-UI thread. In that case the method calls itself again
            // through Invoke with the same three arguments, and every control update happens only
            // in the else branch on the form's thread.
            if (this.InvokeRequired)
            {
                // theat other than GUI
                // if happened call ObjectDisposedException when form was closing
                try
                {
                    ioResponse = new CHart.dgtSendToRecv(ReceiveData);
                    objArg = new object[] { ubytSortNo, ubytCmdNo, ubytResCode };

                    // Invoke waits until the UI-thread call has run. If the form was disposed in
                    // the meantime, the ObjectDisposedException is swallowed and that reply is
                    // dropped.
                    this.Invoke(ioResponse, objArg);

                }
                catch (ObjectDisposedException)
                {
                    // none
                }

            }
            else
            {
                // Each sort number is one step of the sequence. Sorts 7 and 8 queue the next step
                // themselves, so the run advances only as replies come in.
                switch (ubytSortNo)
                {
                    // when Sort Number is 0
                    case 0:
                        // remove command queue
                        cHart.RemoveCmdQue(uintFormID);

                        // No SetSendCommand call in this form uses sort 0. When the callback
                        // delivers it, this form's pending commands are removed, the cursor and
                        // controls are restored, and a message built from the command number and
                        // response code is shown.
                        this.Cursor = Cursors.Default;
                        cCon.EnableControls(this, true);
                        this.btnCancel.Focus();
                        cCon.ShowMsgBoxResCode(ubytCmdNo, ubytResCode, this.Text);
                        break;

                    // Phase Differential
                    case 1:
                        // Sorts 1, 2, 4, 5 and 6 all read the same global slot 6012 as soon as
                        // their own reply is handled, so each group shows what that slot holds at
                        // that moment. Code table "1099" turns the value into unit text.
                        this.lblPhaseDMeanUnit.Text = cCon.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
                        this.lblPhaseDMaxUnit.Text = cCon.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
                        this.lblPhaseDMinUnit.Text = cCon.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
                        break;

                    // Drive Freq
                    case 2:
                        this.lblDriveFMeanUnit.Text = cCon.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
                        this.lblDriveFMaxUnit.Text = cCon.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
                        this.lblDriveFMinUnit.Text = cCon.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
                        break;

                    // Temperature
                    case 3:
                        // Temperature takes its unit from slot 904 instead. The raw code is also
                        // kept in ubytTempUnitCode, which StartProcess resets to 0.
                        this.ubytTempUnitCode = Convert.ToByte(CDrareVex.gobjParam[904]);
                        this.lblTempMeanUnit.Text = cCon.CommonCodeToString("1099", CDrareVex.gobjParam[904]);
                        this.lblTempMaxUnit.Text = cCon.CommonCodeToString("1099", CDrareVex.gobjParam[904]);
                        this.lblTempMinUnit.Text = cCon.CommonCodeToString("1099", CDrareVex.gobjParam[904]);
                        break;

                    // LPO
                    case 4:
                        this.lblLPOMeanUnit.Text = cCon.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
                        this.lblLPOMaxUnit.Text = cCon.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
                        this.lblLPOMinUnit.Text = cCon.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
                        break;

                    // RPO
                    case 5:
                        this.lblRPOMeanUnit.Text = cCon.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
                        this.lblRPOMaxUnit.Text = cCon.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
                        this.lblRPOMinUnit.Text = cCon.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
                        break;

                    // Drive Output
                    case 6:
                        this.lblDriveOMeanUnit.Text = cCon.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
                        this.lblDriveOMaxUnit.Text = cCon.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
                        this.lblDriveOMinUnit.Text = cCon.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);

                        // Sort 6 is the last of StartProcess's six unit reads, so the wait cursor
                        // ends and the controls come back here.
                        this.Cursor = Cursors.Default;
                        cCon.EnableControls(this, true);
                        this.btnOK.Focus();
                        break;

                    // auto-zero started
                    case 6 + 1:
                        // The start reply begins polling with a single status read, sort 8.
                        SetSendCommand(8, 1);
                        this.lblStatus.Enabled = true;
                        break;

                    // read status of auto-zero
                    case 7 + 1:
                        // If bit 0 of slot 4813 is set, auto-zero is still running: the bar steps
                        // up, the wait text is shown and sort 8 is sent again. If the bit is
                        // clear, polling stops and the result reads begin.
                        if ((Convert.ToByte(CDrareVex.gobjParam[4813]) & CConsts.BIT_0) > 0)
                        {
                            // The bar stops at Maximum (52). With 60 busy replies it reaches 52 on
                            // the 52nd and stays there for the remaining 8.
                            if (this.pgbMeasure.Value < this.pgbMeasure.Maximum)
                            {
                                this.pgbMeasure.Value += 1;
                            }
                            // Locale 0 shows the Japanese wait text. Every other value shows the
                            // English one.
                            if (CDrareVex.gubytLocale == 0)
                            {
                                this.lblStatus.Text = "調整中です。お待ちください。";
                            }
                            else
                            {
                                this.lblStatus.Text = "Calibration in progress. Please wait.";
                            }
                            // Polling has no delay in this form, so its pace depends entirely on
                            // how fast each status reply comes back.
                            SetSendCommand(8, 1);
                        }
                        else
                        {
                            this.pgbMeasure.Visible = false;
                            this.lblStatus.Text = "";
                            // Queues sorts 9–15 in one call: six value reads followed by the final
                            // status read.
                            SetSendCommand(9, 7);
                        }
                        break;

                    // Phase Differential values
                    case 8 + 1:
                        // Mean, maximum and minimum come from slots 6013, 6023 and 6033. Every
                        // value group reuses these slots, so each group must be formatted while
                        // its own reply is handled. The GetDispFormat number differs per group.
                        this.lblPhaseDMean.Text = (string.Format(cGen.GetDispFormat(3361), CDrareVex.gobjParam[6013]));
                        this.lblPhaseDMax.Text = (string.Format(cGen.GetDispFormat(3361), CDrareVex.gobjParam[6023]));
                        this.lblPhaseDMin.Text = (string.Format(cGen.GetDispFormat(3361), CDrareVex.gobjParam[6033]));
                        break;

                    // Drive Frequency values
                    case 9 + 1:
                        this.lblDriveFMean.Text = (string.Format(cGen.GetDispFormat(3358), CDrareVex.gobjParam[6013]));
                        this.lblDriveFMax.Text = (string.Format(cGen.GetDispFormat(3358), CDrareVex.gobjParam[6023]));
                        this.lblDriveFMin.Text = (string.Format(cGen.GetDispFormat(3358), CDrareVex.gobjParam[6033]));
                        break;

                    // Temperature values
                    case 10 + 1:
                        this.lblTempMean.Text = (string.Format(cGen.GetDispFormat(3354), CDrareVex.gobjParam[6013]));
                        this.lblTempMax.Text = (string.Format(cGen.GetDispFormat(3354), CDrareVex.gobjParam[6023]));
                        this.lblTempMin.Text = (string.Format(cGen.GetDispFormat(3354), CDrareVex.gobjParam[6033]));
                        break;

                    // LPO values
                    case 11 + 1:
                        this.lblLPOMean.Text = (string.Format(cGen.GetDispFormat(3356), CDrareVex.gobjParam[6013]));
                        this.lblLPOMax.Text = (string.Format(cGen.GetDispFormat(3356), CDrareVex.gobjParam[6023]));
                        this.lblLPOMin.Text = (string.Format(cGen.GetDispFormat(3356), CDrareVex.gobjParam[6033]));
                        break;

                    // RPO values
                    case 12 + 1:
                        this.lblRPOMean.Text = (string.Format(cGen.GetDispFormat(3357), CDrareVex.gobjParam[6013]));
                        this.lblRPOMax.Text = (string.Format(cGen.GetDispFormat(3357), CDrareVex.gobjParam[6023]));
                        this.lblRPOMin.Text = (string.Format(cGen.GetDispFormat(3357), CDrareVex.gobjParam[6033]));
                        break;

                    // Drive Output values
                    case 13 + 1:
                        this.lblDriveOMean.Text = (string.Format(cGen.GetDispFormat(3360), CDrareVex.gobjParam[6013]));
                        this.lblDriveOMax.Text = (string.Format(cGen.GetDispFormat(3360), CDrareVex.gobjParam[6023]));
                        this.lblDriveOMin.Text = (string.Format(cGen.GetDispFormat(3360), CDrareVex.gobjParam[6033]));
                        break;

                    // completion of processing
                    case 14 + 1:
                        // Sort 15 ends the run. The cursor and controls are restored before one of
                        // the two completion messages is shown.
                        this.Cursor = Cursors.Default;
                        cCon.EnableControls(this, true);
                        this.btnOK.Focus();

                        // Bit 0 of slot 4805 chooses between the two completion messages.
                        if ((Convert.ToByte(CDrareVex.gobjParam[4805]) & CConsts.BIT_0) > 0)
                        {
                            // Adjustment was already made.
                            cCon.ShowMsgBoxConfirmOK(2026, this.Text);
                        }
                        else
                        {
                            // Calibration complete
                            cCon.ShowMsgBoxConfirmOK(2004, this.Text);
                        }
                        break;

                    // other
                    default:
                        // Sort numbers without a case are ignored and leave the screen unchanged.
                        break;
                }

            }
        }

		/// <summary>
		/// Key down event
		/// </summary>
        private void FormKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // execute when input key was Escape
            if (e.KeyCode == Keys.Escape)
            {
                // With KeyPreview on, the form sees Escape before any control does and treats it
                // like the Close button.
                CloseForm(sender, e);
            }
        }
        #endregion
        #region DrareVex code
        /// <summary>
        /// Dispaly Auto Zero window
        /// </summary>
        public void StartProcess()
        {
            CControls cCon = null;

            cCon = new CControls();

            // Resets per-run state before anything is sent. uintFormID was already set when the
            // form was built.
            this.ubytTempUnitCode = 0;

            // Gives the progress bar its range of 0 to 52. The bar stays hidden until
            // SetWriteStart shows it.
            this.pgbMeasure.Minimum = PRGBAR_COUNT_MIN;
            this.pgbMeasure.Maximum = PRGBAR_COUNT_MAX;
            this.pgbMeasure.Visible = false;

            this.lblPhaseDMean.Text = "";
            this.lblPhaseDMax.Text = "";
            this.lblPhaseDMin.Text = "";
            this.lblDriveFMean.Text = "";
            this.lblDriveFMax.Text = "";
            this.lblDriveFMin.Text = "";
            this.lblTempMean.Text = "";
            this.lblTempMax.Text = "";
            this.lblTempMin.Text = "";
            this.lblLPOMean.Text = "";
            this.lblLPOMax.Text = "";
            this.lblLPOMin.Text = "";
            this.lblRPOMean.Text = "";
            this.lblRPOMax.Text = "";
            this.lblRPOMin.Text = "";
            this.lblDriveOMean.Text = "";
            this.lblDriveOMax.Text = "";
            this.lblDriveOMin.Text = "";
            this.lblStatus.Text = "";

            // The form is made visible and the main menu bar is disabled for this form ID before
            // the reads start. CloseForm re-enables the menu bar.
            this.Visible = true;
            CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID, false);


            // The unit labels are cleared here so that only text from sorts 1–6 of this run is
            // shown.
            this.lblPhaseDMeanUnit.Text = "";
            this.lblPhaseDMaxUnit.Text = "";
            this.lblPhaseDMinUnit.Text = "";
            this.lblDriveFMeanUnit.Text = "";
            this.lblDriveFMaxUnit.Text = "";
            this.lblDriveFMinUnit.Text = "";
            this.lblTempMeanUnit.Text = "";
            this.lblTempMaxUnit.Text = "";
            this.lblTempMinUnit.Text = "";
            this.lblLPOMeanUnit.Text = "";
            this.lblLPOMaxUnit.Text = "";
            this.lblLPOMinUnit.Text = "";
            this.lblRPOMeanUnit.Text = "";
            this.lblRPOMaxUnit.Text = "";
            this.lblRPOMinUnit.Text = "";
            this.lblDriveOMeanUnit.Text = "";
            this.lblDriveOMaxUnit.Text = "";
            this.lblDriveOMinUnit.Text = "";

            // The wait cursor and disabled controls last until ReceiveData handles sort 6 or sort
            // 0.
            this.Cursor = Cursors.WaitCursor;
            cCon.EnableControls(this, false);

			// Queues sorts 1 to 6, one unit read per group. Their replies come back through
			// ReceiveData.
			SetSendCommand(1, 6);
        }

        /// <summary>
        /// Close form
        /// </summary>
        public void CloseForm(System.Object sender, System.EventArgs e)
        {
            // object of CHart class
            CHart cHart = null;

            cHart = new CHart();

            // The form is hidden rather than closed, so StartProcess can show the same instance
            // again after resetting every label.
            this.Visible = false; 
            // The menu bar is re-enabled for this form ID, then the form's pending commands are
            // removed from the CHart queue.
            CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID, true);

            // remove command queue
            cHart.RemoveCmdQue(uintFormID);
        }
        #endregion
    }
}
