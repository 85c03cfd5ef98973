/*
 * Runs a timed zero-flow integrity check on a window that compares live left pickoff, right
 * pickoff and drive gain readings against stored startup means. StartProcess resets the fields and
 * labels and shows the form. The Calculation button, handled by SetWriteStart, then sends commands
 * for sort numbers 2 to 4, which fetch the current mass flow, its unit and the sensor flow limit.
 * The sort 4 reply starts a loop in ReceiveData that requests sort 1 eleven times, keeping min,
 * max and a ten-sample mean before judging each channel. Write (DataSave) saves a file and then
 * appends the result to the global check history arrays; Close or Escape hides the form and clears
 * its command queue.
 */
namespace DrareVex {
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.IO.Ports;

    public class frmServiceIntegrityAdvisorIntegrityCheck2 :
        System.Windows.Forms.Form {
        //symbols and declarations
        private System.Windows.Forms.Label lblStatus;
        /// <summary>
        /// Its Maximum is set to 11 in StartProcess, matching the eleven sort 1 replies that each
        /// add 1 to Value, so StartProcess must run before a calculation starts.
        /// </summary>
        private System.Windows.Forms.ProgressBar pgbMeasure;
        private System.Windows.Forms.Button btnCalc;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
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
        /// <summary>
        /// lblLPOResult, lblRPOResult and lblDriveResult end up holding "OK" or "NG", and the
        /// overall verdict in ReceiveData is decided by comparing these label texts.
        /// </summary>
        private System.Windows.Forms.Label lblLPOResult;
        private System.Windows.Forms.Label lblRPOResult;
        private System.Windows.Forms.Label lblDriveResult;
        private System.Windows.Forms.Label lblStartupDataLPO;
        private System.Windows.Forms.Label lblStartupDataDriveA;
        private System.Windows.Forms.Label lblStartupDataDriveUnit;
        private System.Windows.Forms.Label lblStartupDataDrive;
        private System.Windows.Forms.Label lblStartupDataRPOA;
        private System.Windows.Forms.Label lblStartupDataRPOUnit;
        private System.Windows.Forms.Label lblStartupDataRPO;
        private System.Windows.Forms.Label lblStartupDataLPOA;
        private System.Windows.Forms.Label lblStartupDataLPOUnit;
        /// <summary>
        /// Shows "OK" or one of two FAIL messages; DataSave copies this text into the history array
        /// gastrCheck2Result.
        /// </summary>
        private System.Windows.Forms.Label lblResult;
        private System.Windows.Forms.Label lblIntegrityCheck1Result;
        private System.Windows.Forms.Label lblSummary2;
        private System.Windows.Forms.Label lblSummary1;
        private System.Windows.Forms.Label lblWarning;
        private System.ComponentModel.Container components;
        /// <summary>
        /// Set to 95 in InitFormSetting; it is passed to every SendCommand, EnableMenuBar and
        /// RemoveCmdQue call as this form's key.
        /// </summary>
        private ushort uintFormID;
        /// <summary>
        /// Counts the samples added into the mean sums; it goes from 0 to 10, and a reply that
        /// arrives while it is already 10 ends the loop.
        /// </summary>
        private byte ubytCounter;
        /// <summary>
        /// True until the first sort 1 reply, which sets the status text and seeds min and max from
        /// that first reading instead of from the zeros left by the reset.
        /// </summary>
        private bool blnFirstDisp;
        private float sngLPOVal;
        private float sngLPOValMin;
        private float sngLPOValMax;
        /// <summary>
        /// Holds a running sum of ten readings while sampling and becomes the mean only after the
        /// division by 10; the RPO and drive mean fields work the same way.
        /// </summary>
        private float sngLPOValMean;
        private float sngRPOVal;
        private float sngRPOValMin;
        private float sngRPOValMax;
        private float sngRPOValMean;
        private float sngDriveOutputVal;
        private float sngDriveOutputValMin;
        private float sngDriveOutputValMax;
        private float sngDriveOutputValMean;
        private string strTime;
        /// <summary>
        /// Filled from the sort 2 reply and divided by sngMassFlowLimitUpper to choose which FAIL
        /// message is shown.
        /// </summary>
        private float sngCurrentMassFlow;
        private string strCurrentMassFlowUnit;
        /// <summary>
        /// Filled from the sort 3 reply as an absolute value, so the ratio test does not depend on
        /// the sign of the stored limit.
        /// </summary>
        private float sngMassFlowLimitUpper;
        private string strMassFlowLimitUpperUnit;
        /// <summary>
        /// Limit on the ratio of current flow to the sensor flow limit; a ratio above 0.25 selects
        /// the FAIL message that tells the user to stop the flow.
        /// </summary>
        private static float sngMassFlowRatio = 0.25F;
        //methods
        public frmServiceIntegrityAdvisorIntegrityCheck2() {
            // This call is required by the Windows Form Designer.
            try {
                // InitFormSetting depends on the controls created here, so the two calls must stay
                // in this order.
                InitializeComponent();
                InitFormSetting();
            }
            catch {
                // If either setup step throws, the half-built form is disposed and the exception
                // is rethrown, so the caller never gets a form object back.
                base.Dispose(true);
                throw;
            }
        }

        //Dispose(disposing) overrides Dispose for custom cleanup
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]protected override void
            Dispose(bool disposing) {
            // Designer components are released only on an explicit dispose; the finalizer path
            // skips them and disposes only the base form.
            if (disposing)
            {
                //Protect from various forms of failure, because Dispose must never fail
                try {
                    DisposeComponents();
                }
                finally {
                    // The base form disposes too
                    base.Dispose(disposing);
                }
            }
            else
            {
                // The base form disposes too
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Releases the designer component container if one was created; the form's controls are
        /// disposed by the base Form.
        /// </summary>
        private void DisposeComponents() {
            if (this.components != null)
            {
                System.IDisposable disposableComponents = this.components;

                if (disposableComponents != null) {
                    disposableComponents.Dispose();
                }
            }
        } //Dispose

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        private void InitializeComponent() {
            this.lblStatus = new System.Windows.Forms.Label();
            this.pgbMeasure = new System.Windows.Forms.ProgressBar();
            this.btnCalc = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grbDriveOutput = new System.Windows.Forms.GroupBox();
            this.lblStartupDataDriveA = new System.Windows.Forms.Label();
            this.lblStartupDataDriveUnit = new System.Windows.Forms.Label();
            this.lblStartupDataDrive = new System.Windows.Forms.Label();
            this.lblDriveResult = new System.Windows.Forms.Label();
            this.lblDriveOMaxUnit = new System.Windows.Forms.Label();
            this.lblDriveOMinUnit = new System.Windows.Forms.Label();
            this.lblDriveOMeanUnit = new System.Windows.Forms.Label();
            this.lblDriveOMin = new System.Windows.Forms.Label();
            this.lblDriveOMinA = new System.Windows.Forms.Label();
            this.lblDriveOMax = new System.Windows.Forms.Label();
            this.lblDriveOMaxA = new System.Windows.Forms.Label();
            this.lblDriveOMean = new System.Windows.Forms.Label();
            this.lblDriveOMeanA = new System.Windows.Forms.Label();
            this.grbRPO = new System.Windows.Forms.GroupBox();
            this.lblStartupDataRPOA = new System.Windows.Forms.Label();
            this.lblStartupDataRPOUnit = new System.Windows.Forms.Label();
            this.lblStartupDataRPO = new System.Windows.Forms.Label();
            this.lblRPOResult = new System.Windows.Forms.Label();
            this.lblRPOMaxUnit = new System.Windows.Forms.Label();
            this.lblRPOMinUnit = new System.Windows.Forms.Label();
            this.lblRPOMeanUnit = new System.Windows.Forms.Label();
            this.lblRPOMin = new System.Windows.Forms.Label();
            this.lblRPOMinA = new System.Windows.Forms.Label();
            this.lblRPOMax = new System.Windows.Forms.Label();
            this.lblRPOMaxA = new System.Windows.Forms.Label();
            this.lblRPOMean = new System.Windows.Forms.Label();
            this.lblRPOMeanA = new System.Windows.Forms.Label();
            this.grbLPO = new System.Windows.Forms.GroupBox();
            this.lblStartupDataLPOA = new System.Windows.Forms.Label();
            this.lblStartupDataLPOUnit = new System.Windows.Forms.Label();
            this.lblStartupDataLPO = new System.Windows.Forms.Label();
            this.lblLPOResult = new System.Windows.Forms.Label();
            this.lblLPOMaxUnit = new System.Windows.Forms.Label();
            this.lblLPOMinUnit = new System.Windows.Forms.Label();
            this.lblLPOMeanUnit = new System.Windows.Forms.Label();
            this.lblLPOMin = new System.Windows.Forms.Label();
            this.lblLPOMinA = new System.Windows.Forms.Label();
            this.lblLPOMax = new System.Windows.Forms.Label();
            this.lblLPOMaxA = new System.Windows.Forms.Label();
            this.lblLPOMean = new System.Windows.Forms.Label();
            this.lblLPOMeanA = new System.Windows.Forms.Label();
            this.lblResult = new System.Windows.Forms.Label();
            this.lblIntegrityCheck1Result = new System.Windows.Forms.Label();
            this.lblSummary2 = new System.Windows.Forms.Label();
            this.lblSummary1 = new System.Windows.Forms.Label();
            this.lblWarning = new System.Windows.Forms.Label();
            this.grbDriveOutput.SuspendLayout();
            this.grbRPO.SuspendLayout();
            this.grbLPO.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblStatus
            // 
            this.lblStatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblStatus.ForeColor = System.Drawing.Color.Black;
            this.lblStatus.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblStatus.Location = new System.Drawing.Point(0, 600);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(552, 28);
            this.lblStatus.TabIndex = 75;
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pgbMeasure
            // 
            this.pgbMeasure.Location = new System.Drawing.Point(16, 521);
            this.pgbMeasure.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pgbMeasure.Name = "pgbMeasure";
            this.pgbMeasure.Size = new System.Drawing.Size(352, 26);
            this.pgbMeasure.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pgbMeasure.TabIndex = 74;
            // 
            // btnCalc
            // 
            this.btnCalc.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCalc.Location = new System.Drawing.Point(232, 561);
            this.btnCalc.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCalc.Name = "btnCalc";
            this.btnCalc.Size = new System.Drawing.Size(96, 26);
            this.btnCalc.TabIndex = 68;
            this.btnCalc.Text = "Calculation";
            this.btnCalc.UseVisualStyleBackColor = true;
            this.btnCalc.Click += new System.EventHandler(this.SetWriteStart);
            // 
            // btnOK
            // 
            this.btnOK.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Location = new System.Drawing.Point(336, 561);
            this.btnOK.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(96, 26);
            this.btnOK.TabIndex = 69;
            this.btnOK.Text = "Write";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.DataSave);
            // 
            // btnCancel
            // 
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCancel.Location = new System.Drawing.Point(440, 561);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(96, 26);
            this.btnCancel.TabIndex = 70;
            this.btnCancel.Text = "Close";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.CloseForm);
            // 
            // grbDriveOutput
            // 
            this.grbDriveOutput.Controls.Add(this.lblStartupDataDriveA);
            this.grbDriveOutput.Controls.Add(this.lblStartupDataDriveUnit);
            this.grbDriveOutput.Controls.Add(this.lblStartupDataDrive);
            this.grbDriveOutput.Controls.Add(this.lblDriveResult);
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
            this.grbDriveOutput.Location = new System.Drawing.Point(16, 262);
            this.grbDriveOutput.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grbDriveOutput.Name = "grbDriveOutput";
            this.grbDriveOutput.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grbDriveOutput.Size = new System.Drawing.Size(520, 96);
            this.grbDriveOutput.TabIndex = 73;
            this.grbDriveOutput.TabStop = false;
            this.grbDriveOutput.Text = "Drive Gain";
            this.grbDriveOutput.Visible = false;
            // 
            // lblStartupDataDriveA
            // 
            this.lblStartupDataDriveA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblStartupDataDriveA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblStartupDataDriveA.Location = new System.Drawing.Point(368, 18);
            this.lblStartupDataDriveA.Name = "lblStartupDataDriveA";
            this.lblStartupDataDriveA.Size = new System.Drawing.Size(128, 22);
            this.lblStartupDataDriveA.TabIndex = 63;
            this.lblStartupDataDriveA.Text = "Startup Data";
            this.lblStartupDataDriveA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblStartupDataDriveUnit
            // 
            this.lblStartupDataDriveUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblStartupDataDriveUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblStartupDataDriveUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblStartupDataDriveUnit.Location = new System.Drawing.Point(456, 48);
            this.lblStartupDataDriveUnit.Name = "lblStartupDataDriveUnit";
            this.lblStartupDataDriveUnit.Size = new System.Drawing.Size(48, 22);
            this.lblStartupDataDriveUnit.TabIndex = 62;
            this.lblStartupDataDriveUnit.Text = "V";
            this.lblStartupDataDriveUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblStartupDataDrive
            // 
            this.lblStartupDataDrive.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblStartupDataDrive.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblStartupDataDrive.ForeColor = System.Drawing.Color.Black;
            this.lblStartupDataDrive.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblStartupDataDrive.Location = new System.Drawing.Point(368, 48);
            this.lblStartupDataDrive.Name = "lblStartupDataDrive";
            this.lblStartupDataDrive.Size = new System.Drawing.Size(80, 22);
            this.lblStartupDataDrive.TabIndex = 61;
            this.lblStartupDataDrive.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDriveResult
            // 
            this.lblDriveResult.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDriveResult.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDriveResult.ForeColor = System.Drawing.Color.Black;
            this.lblDriveResult.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDriveResult.Location = new System.Drawing.Point(280, 18);
            this.lblDriveResult.Name = "lblDriveResult";
            this.lblDriveResult.Size = new System.Drawing.Size(80, 22);
            this.lblDriveResult.TabIndex = 60;
            this.lblDriveResult.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDriveOMaxUnit
            // 
            this.lblDriveOMaxUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDriveOMaxUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDriveOMaxUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDriveOMaxUnit.Location = new System.Drawing.Point(224, 42);
            this.lblDriveOMaxUnit.Name = "lblDriveOMaxUnit";
            this.lblDriveOMaxUnit.Size = new System.Drawing.Size(40, 22);
            this.lblDriveOMaxUnit.TabIndex = 56;
            this.lblDriveOMaxUnit.Text = "V";
            this.lblDriveOMaxUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDriveOMinUnit
            // 
            this.lblDriveOMinUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDriveOMinUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDriveOMinUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDriveOMinUnit.Location = new System.Drawing.Point(224, 66);
            this.lblDriveOMinUnit.Name = "lblDriveOMinUnit";
            this.lblDriveOMinUnit.Size = new System.Drawing.Size(40, 22);
            this.lblDriveOMinUnit.TabIndex = 55;
            this.lblDriveOMinUnit.Text = "V";
            this.lblDriveOMinUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDriveOMeanUnit
            // 
            this.lblDriveOMeanUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDriveOMeanUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDriveOMeanUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDriveOMeanUnit.Location = new System.Drawing.Point(224, 18);
            this.lblDriveOMeanUnit.Name = "lblDriveOMeanUnit";
            this.lblDriveOMeanUnit.Size = new System.Drawing.Size(40, 22);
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
            this.lblDriveOMin.Location = new System.Drawing.Point(96, 66);
            this.lblDriveOMin.Name = "lblDriveOMin";
            this.lblDriveOMin.Size = new System.Drawing.Size(120, 22);
            this.lblDriveOMin.TabIndex = 30;
            this.lblDriveOMin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDriveOMinA
            // 
            this.lblDriveOMinA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDriveOMinA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDriveOMinA.Location = new System.Drawing.Point(8, 64);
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
            this.lblDriveOMax.Location = new System.Drawing.Point(96, 42);
            this.lblDriveOMax.Name = "lblDriveOMax";
            this.lblDriveOMax.Size = new System.Drawing.Size(120, 22);
            this.lblDriveOMax.TabIndex = 28;
            this.lblDriveOMax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDriveOMaxA
            // 
            this.lblDriveOMaxA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDriveOMaxA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDriveOMaxA.Location = new System.Drawing.Point(8, 42);
            this.lblDriveOMaxA.Name = "lblDriveOMaxA";
            this.lblDriveOMaxA.Size = new System.Drawing.Size(80, 22);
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
            this.lblDriveOMean.Location = new System.Drawing.Point(96, 18);
            this.lblDriveOMean.Name = "lblDriveOMean";
            this.lblDriveOMean.Size = new System.Drawing.Size(120, 22);
            this.lblDriveOMean.TabIndex = 26;
            this.lblDriveOMean.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDriveOMeanA
            // 
            this.lblDriveOMeanA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDriveOMeanA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDriveOMeanA.Location = new System.Drawing.Point(8, 18);
            this.lblDriveOMeanA.Name = "lblDriveOMeanA";
            this.lblDriveOMeanA.Size = new System.Drawing.Size(80, 22);
            this.lblDriveOMeanA.TabIndex = 25;
            this.lblDriveOMeanA.Text = "Mean";
            this.lblDriveOMeanA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grbRPO
            // 
            this.grbRPO.Controls.Add(this.lblStartupDataRPOA);
            this.grbRPO.Controls.Add(this.lblStartupDataRPOUnit);
            this.grbRPO.Controls.Add(this.lblStartupDataRPO);
            this.grbRPO.Controls.Add(this.lblRPOResult);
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
            this.grbRPO.Location = new System.Drawing.Point(16, 158);
            this.grbRPO.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grbRPO.Name = "grbRPO";
            this.grbRPO.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grbRPO.Size = new System.Drawing.Size(520, 96);
            this.grbRPO.TabIndex = 72;
            this.grbRPO.TabStop = false;
            this.grbRPO.Text = "Right Pickoff";
            this.grbRPO.Visible = false;
            // 
            // lblStartupDataRPOA
            // 
            this.lblStartupDataRPOA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblStartupDataRPOA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblStartupDataRPOA.Location = new System.Drawing.Point(368, 18);
            this.lblStartupDataRPOA.Name = "lblStartupDataRPOA";
            this.lblStartupDataRPOA.Size = new System.Drawing.Size(128, 22);
            this.lblStartupDataRPOA.TabIndex = 63;
            this.lblStartupDataRPOA.Text = "Startup Data";
            this.lblStartupDataRPOA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblStartupDataRPOUnit
            // 
            this.lblStartupDataRPOUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblStartupDataRPOUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblStartupDataRPOUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblStartupDataRPOUnit.Location = new System.Drawing.Point(456, 48);
            this.lblStartupDataRPOUnit.Name = "lblStartupDataRPOUnit";
            this.lblStartupDataRPOUnit.Size = new System.Drawing.Size(40, 22);
            this.lblStartupDataRPOUnit.TabIndex = 62;
            this.lblStartupDataRPOUnit.Text = "V";
            this.lblStartupDataRPOUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblStartupDataRPO
            // 
            this.lblStartupDataRPO.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblStartupDataRPO.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblStartupDataRPO.ForeColor = System.Drawing.Color.Black;
            this.lblStartupDataRPO.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblStartupDataRPO.Location = new System.Drawing.Point(368, 48);
            this.lblStartupDataRPO.Name = "lblStartupDataRPO";
            this.lblStartupDataRPO.Size = new System.Drawing.Size(80, 22);
            this.lblStartupDataRPO.TabIndex = 61;
            this.lblStartupDataRPO.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRPOResult
            // 
            this.lblRPOResult.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblRPOResult.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRPOResult.ForeColor = System.Drawing.Color.Black;
            this.lblRPOResult.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblRPOResult.Location = new System.Drawing.Point(280, 18);
            this.lblRPOResult.Name = "lblRPOResult";
            this.lblRPOResult.Size = new System.Drawing.Size(80, 22);
            this.lblRPOResult.TabIndex = 59;
            this.lblRPOResult.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRPOMaxUnit
            // 
            this.lblRPOMaxUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRPOMaxUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblRPOMaxUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblRPOMaxUnit.Location = new System.Drawing.Point(224, 42);
            this.lblRPOMaxUnit.Name = "lblRPOMaxUnit";
            this.lblRPOMaxUnit.Size = new System.Drawing.Size(40, 22);
            this.lblRPOMaxUnit.TabIndex = 56;
            this.lblRPOMaxUnit.Text = "V";
            this.lblRPOMaxUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRPOMinUnit
            // 
            this.lblRPOMinUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRPOMinUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblRPOMinUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblRPOMinUnit.Location = new System.Drawing.Point(224, 66);
            this.lblRPOMinUnit.Name = "lblRPOMinUnit";
            this.lblRPOMinUnit.Size = new System.Drawing.Size(40, 22);
            this.lblRPOMinUnit.TabIndex = 55;
            this.lblRPOMinUnit.Text = "V";
            this.lblRPOMinUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRPOMeanUnit
            // 
            this.lblRPOMeanUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRPOMeanUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblRPOMeanUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblRPOMeanUnit.Location = new System.Drawing.Point(224, 18);
            this.lblRPOMeanUnit.Name = "lblRPOMeanUnit";
            this.lblRPOMeanUnit.Size = new System.Drawing.Size(40, 22);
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
            this.lblRPOMin.Location = new System.Drawing.Point(96, 66);
            this.lblRPOMin.Name = "lblRPOMin";
            this.lblRPOMin.Size = new System.Drawing.Size(120, 22);
            this.lblRPOMin.TabIndex = 30;
            this.lblRPOMin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRPOMinA
            // 
            this.lblRPOMinA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRPOMinA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblRPOMinA.Location = new System.Drawing.Point(8, 66);
            this.lblRPOMinA.Name = "lblRPOMinA";
            this.lblRPOMinA.Size = new System.Drawing.Size(80, 22);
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
            this.lblRPOMax.Location = new System.Drawing.Point(96, 42);
            this.lblRPOMax.Name = "lblRPOMax";
            this.lblRPOMax.Size = new System.Drawing.Size(120, 22);
            this.lblRPOMax.TabIndex = 28;
            this.lblRPOMax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRPOMaxA
            // 
            this.lblRPOMaxA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRPOMaxA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblRPOMaxA.Location = new System.Drawing.Point(8, 42);
            this.lblRPOMaxA.Name = "lblRPOMaxA";
            this.lblRPOMaxA.Size = new System.Drawing.Size(80, 22);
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
            this.lblRPOMean.Location = new System.Drawing.Point(96, 18);
            this.lblRPOMean.Name = "lblRPOMean";
            this.lblRPOMean.Size = new System.Drawing.Size(120, 22);
            this.lblRPOMean.TabIndex = 26;
            this.lblRPOMean.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRPOMeanA
            // 
            this.lblRPOMeanA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRPOMeanA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblRPOMeanA.Location = new System.Drawing.Point(8, 18);
            this.lblRPOMeanA.Name = "lblRPOMeanA";
            this.lblRPOMeanA.Size = new System.Drawing.Size(80, 22);
            this.lblRPOMeanA.TabIndex = 25;
            this.lblRPOMeanA.Text = "Mean";
            this.lblRPOMeanA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grbLPO
            // 
            this.grbLPO.Controls.Add(this.lblStartupDataLPOA);
            this.grbLPO.Controls.Add(this.lblStartupDataLPOUnit);
            this.grbLPO.Controls.Add(this.lblStartupDataLPO);
            this.grbLPO.Controls.Add(this.lblLPOResult);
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
            this.grbLPO.Location = new System.Drawing.Point(16, 54);
            this.grbLPO.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grbLPO.Name = "grbLPO";
            this.grbLPO.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grbLPO.Size = new System.Drawing.Size(520, 96);
            this.grbLPO.TabIndex = 71;
            this.grbLPO.TabStop = false;
            this.grbLPO.Text = "Left Pickoff";
            this.grbLPO.Visible = false;
            // 
            // lblStartupDataLPOA
            // 
            this.lblStartupDataLPOA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblStartupDataLPOA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblStartupDataLPOA.Location = new System.Drawing.Point(368, 18);
            this.lblStartupDataLPOA.Name = "lblStartupDataLPOA";
            this.lblStartupDataLPOA.Size = new System.Drawing.Size(128, 22);
            this.lblStartupDataLPOA.TabIndex = 61;
            this.lblStartupDataLPOA.Text = "Startup Data";
            this.lblStartupDataLPOA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblStartupDataLPOUnit
            // 
            this.lblStartupDataLPOUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblStartupDataLPOUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblStartupDataLPOUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblStartupDataLPOUnit.Location = new System.Drawing.Point(456, 48);
            this.lblStartupDataLPOUnit.Name = "lblStartupDataLPOUnit";
            this.lblStartupDataLPOUnit.Size = new System.Drawing.Size(40, 22);
            this.lblStartupDataLPOUnit.TabIndex = 60;
            this.lblStartupDataLPOUnit.Text = "V";
            this.lblStartupDataLPOUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblStartupDataLPO
            // 
            this.lblStartupDataLPO.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblStartupDataLPO.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblStartupDataLPO.ForeColor = System.Drawing.Color.Black;
            this.lblStartupDataLPO.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblStartupDataLPO.Location = new System.Drawing.Point(368, 48);
            this.lblStartupDataLPO.Name = "lblStartupDataLPO";
            this.lblStartupDataLPO.Size = new System.Drawing.Size(80, 22);
            this.lblStartupDataLPO.TabIndex = 59;
            this.lblStartupDataLPO.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblLPOResult
            // 
            this.lblLPOResult.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLPOResult.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblLPOResult.ForeColor = System.Drawing.Color.Black;
            this.lblLPOResult.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLPOResult.Location = new System.Drawing.Point(280, 18);
            this.lblLPOResult.Name = "lblLPOResult";
            this.lblLPOResult.Size = new System.Drawing.Size(80, 22);
            this.lblLPOResult.TabIndex = 58;
            this.lblLPOResult.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblLPOMaxUnit
            // 
            this.lblLPOMaxUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblLPOMaxUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblLPOMaxUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLPOMaxUnit.Location = new System.Drawing.Point(224, 42);
            this.lblLPOMaxUnit.Name = "lblLPOMaxUnit";
            this.lblLPOMaxUnit.Size = new System.Drawing.Size(40, 22);
            this.lblLPOMaxUnit.TabIndex = 56;
            this.lblLPOMaxUnit.Text = "V";
            this.lblLPOMaxUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLPOMinUnit
            // 
            this.lblLPOMinUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblLPOMinUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblLPOMinUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLPOMinUnit.Location = new System.Drawing.Point(224, 66);
            this.lblLPOMinUnit.Name = "lblLPOMinUnit";
            this.lblLPOMinUnit.Size = new System.Drawing.Size(40, 22);
            this.lblLPOMinUnit.TabIndex = 55;
            this.lblLPOMinUnit.Text = "V";
            this.lblLPOMinUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLPOMeanUnit
            // 
            this.lblLPOMeanUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblLPOMeanUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblLPOMeanUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLPOMeanUnit.Location = new System.Drawing.Point(224, 18);
            this.lblLPOMeanUnit.Name = "lblLPOMeanUnit";
            this.lblLPOMeanUnit.Size = new System.Drawing.Size(40, 22);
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
            this.lblLPOMin.Location = new System.Drawing.Point(96, 66);
            this.lblLPOMin.Name = "lblLPOMin";
            this.lblLPOMin.Size = new System.Drawing.Size(120, 22);
            this.lblLPOMin.TabIndex = 30;
            this.lblLPOMin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblLPOMinA
            // 
            this.lblLPOMinA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblLPOMinA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLPOMinA.Location = new System.Drawing.Point(8, 66);
            this.lblLPOMinA.Name = "lblLPOMinA";
            this.lblLPOMinA.Size = new System.Drawing.Size(80, 22);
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
            this.lblLPOMax.Location = new System.Drawing.Point(96, 42);
            this.lblLPOMax.Name = "lblLPOMax";
            this.lblLPOMax.Size = new System.Drawing.Size(120, 22);
            this.lblLPOMax.TabIndex = 28;
            this.lblLPOMax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblLPOMaxA
            // 
            this.lblLPOMaxA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblLPOMaxA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLPOMaxA.Location = new System.Drawing.Point(8, 42);
            this.lblLPOMaxA.Name = "lblLPOMaxA";
            this.lblLPOMaxA.Size = new System.Drawing.Size(80, 22);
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
            this.lblLPOMean.Location = new System.Drawing.Point(96, 18);
            this.lblLPOMean.Name = "lblLPOMean";
            this.lblLPOMean.Size = new System.Drawing.Size(120, 22);
            this.lblLPOMean.TabIndex = 26;
            this.lblLPOMean.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblLPOMeanA
            // 
            this.lblLPOMeanA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblLPOMeanA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLPOMeanA.Location = new System.Drawing.Point(8, 18);
            this.lblLPOMeanA.Name = "lblLPOMeanA";
            this.lblLPOMeanA.Size = new System.Drawing.Size(80, 22);
            this.lblLPOMeanA.TabIndex = 25;
            this.lblLPOMeanA.Text = "Mean";
            this.lblLPOMeanA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblResult
            // 
            this.lblResult.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblResult.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblResult.ForeColor = System.Drawing.Color.Black;
            this.lblResult.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblResult.Location = new System.Drawing.Point(288, 407);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new System.Drawing.Size(248, 98);
            this.lblResult.TabIndex = 76;
            // 
            // lblIntegrityCheck1Result
            // 
            this.lblIntegrityCheck1Result.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold);
            this.lblIntegrityCheck1Result.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblIntegrityCheck1Result.Location = new System.Drawing.Point(286, 385);
            this.lblIntegrityCheck1Result.Name = "lblIntegrityCheck1Result";
            this.lblIntegrityCheck1Result.Size = new System.Drawing.Size(241, 22);
            this.lblIntegrityCheck1Result.TabIndex = 77;
            this.lblIntegrityCheck1Result.Text = "Integrity Check Result";
            this.lblIntegrityCheck1Result.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSummary2
            // 
            this.lblSummary2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSummary2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSummary2.Location = new System.Drawing.Point(14, 408);
            this.lblSummary2.Name = "lblSummary2";
            this.lblSummary2.Size = new System.Drawing.Size(244, 37);
            this.lblSummary2.TabIndex = 79;
            this.lblSummary2.Text = "Diagnostic check against parameters sampled to create Field Fingerprint.";
            // 
            // lblSummary1
            // 
            this.lblSummary1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold);
            this.lblSummary1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSummary1.Location = new System.Drawing.Point(14, 385);
            this.lblSummary1.Name = "lblSummary1";
            this.lblSummary1.Size = new System.Drawing.Size(266, 22);
            this.lblSummary1.TabIndex = 78;
            this.lblSummary1.Text = "PRIMARY INTEGRITY CHECK:";
            this.lblSummary1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblWarning
            // 
            this.lblWarning.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold);
            this.lblWarning.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblWarning.Location = new System.Drawing.Point(14, 9);
            this.lblWarning.Name = "lblWarning";
            this.lblWarning.Size = new System.Drawing.Size(522, 43);
            this.lblWarning.TabIndex = 80;
            this.lblWarning.Text = "Close the downstream valve, stop the flow, and hold zero-flow condition.";
            this.lblWarning.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmServiceIntegrityAdvisorIntegrityCheck2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(552, 629);
            this.ControlBox = false;
            this.Controls.Add(this.lblWarning);
            this.Controls.Add(this.lblSummary2);
            this.Controls.Add(this.lblSummary1);
            this.Controls.Add(this.lblIntegrityCheck1Result);
            this.Controls.Add(this.lblResult);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.pgbMeasure);
            this.Controls.Add(this.btnCalc);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.grbDriveOutput);
            this.Controls.Add(this.grbRPO);
            this.Controls.Add(this.grbLPO);
            this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmServiceIntegrityAdvisorIntegrityCheck2";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Integrity Check 1";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
            this.grbDriveOutput.ResumeLayout(false);
            this.grbRPO.ResumeLayout(false);
            this.grbLPO.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Runs once from the constructor. The form id set here keys the command queue and menu bar
        /// calls, and the height grows by the caption height so the client area set by the designer
        /// stays fully visible.
        /// </summary>
        private void InitFormSetting() {
            CControls com = null;
            com = new CControls();
            this.uintFormID = 95;
            com.SetFont(this);
            this.Height = this.Height + System.Windows.Forms.SystemInformation.CaptionHeight;
            com.RelocateControls(this, this.grbLPO);
            com.RelocateControls(this, this.grbRPO);
            com.RelocateControls(this, this.grbDriveOutput);
            com.RelocateControls(this, this.lblWarning);
        }

        /// <summary>
        /// Handler for the Calculation button; nothing happens unless the user confirms message
        /// 1032.
        /// </summary>
        private void SetWriteStart(object sender, System.EventArgs e) {
            CControls com = null;
            com = new CControls();
            if (com.ShowMsgBoxConfirmOK(1032, this.Text))
            {
                // Clears the values and verdicts of any earlier run so that a repeated calculation
                // starts from empty labels and zero sums.
                this.lblLPOMean.Text = "";
                this.lblLPOMax.Text = "";
                this.lblLPOMin.Text = "";
                this.lblRPOMean.Text = "";
                this.lblRPOMax.Text = "";
                this.lblRPOMin.Text = "";
                this.lblDriveOMean.Text = "";
                this.lblDriveOMax.Text = "";
                this.lblDriveOMin.Text = "";
                this.lblLPOResult.Text = "";
                this.lblRPOResult.Text = "";
                this.lblDriveResult.Text = "";
                this.lblResult.Text = "";
                this.lblLPOResult.Visible = false;
                this.lblRPOResult.Visible = false;
                this.lblDriveResult.Visible = false;
                this.lblResult.Visible = false;
                // ReceiveData turns only failing labels red, so the colours are set back to black
                // here before a new run.
                this.lblLPOResult.ForeColor = System.Drawing.Color.Black;
                this.lblRPOResult.ForeColor = System.Drawing.Color.Black;
                this.lblDriveResult.ForeColor = System.Drawing.Color.Black;
                this.lblResult.ForeColor = System.Drawing.Color.Black;
                this.sngLPOVal = 0;
                this.sngLPOValMin = 0;
                this.sngLPOValMax = 0;
                this.sngLPOValMean = 0;
                this.sngRPOVal = 0;
                this.sngRPOValMin = 0;
                this.sngRPOValMax = 0;
                this.sngRPOValMean = 0;
                this.sngDriveOutputVal = 0;
                this.sngDriveOutputValMin = 0;
                this.sngDriveOutputValMax = 0;
                this.sngDriveOutputValMean = 0;
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                // Controls stay disabled until the final sample has been judged, which blocks a
                // second Calculation or Write while replies are still coming in.
                com.EnableControls(this, false);
                this.pgbMeasure.Value = this.pgbMeasure.Minimum;
                this.pgbMeasure.Visible = true;
                this.lblStatus.Enabled = true;
                // Resetting the counter and the first-display flag restarts both the mean sums and
                // the min/max seeding for this run.
                this.ubytCounter = 0;
                this.blnFirstDisp = true;
                // 計測情報表示
                SetSendCommand(2, 3);
            }
        }

        /// <summary>
        /// Sends ubytSendNum commands for consecutive sort numbers, starting at ubyt1stSortNo; for
        /// example (2, 3) sends sorts 2, 3 and 4 in that order. Each sort number picks a command
        /// number and leading data bytes, and it is passed along with the command so that
        /// ReceiveData can tell the replies apart.
        /// </summary>
        private void SetSendCommand(byte ubyt1stSortNo, byte ubytSendNum
            ) {
            byte ubytCmdNo = default;
            byte[] ubytData = null;
            byte ubytSortNo;
            byte j;
            CHart.dgtSendToRecv objRecvDeli = null;
            CHart objHart = null;
            objRecvDeli = null;
            ubytData = null;
            objHart = new CHart();
            // Every reply comes back through ReceiveData, which may be called off the UI thread
            // and marshals itself back onto it.
            objRecvDeli = this.ReceiveData;
            ubytData = new byte[8];
            ubytSortNo = ubyt1stSortNo;
            // A sort number outside 1 to 4 matches no case, so ubytCmdNo keeps its value from the
            // previous pass (0 on the first) and the data bytes are left as they were.
            for (j = 0; j < ubytSendNum; j++) {
                switch (ubytSortNo) {
                    case 1:
                        ubytData[0] = Convert.ToByte(9);
                        ubytData[1] = Convert.ToByte(10);
                        ubytData[2] = Convert.ToByte(6);
                        ubytCmdNo = 130;
                        break;
                    case 2:
                        ubytData[0] = Convert.ToByte(0);
                        ubytData[1] = Convert.ToByte(1);
                        ubytData[2] = Convert.ToByte(2);
                        ubytData[3] = Convert.ToByte(3);
                        ubytCmdNo = 9;
                        break;
                    case 3:
                        ubytData[0] = Convert.ToByte(0);
                        ubytCmdNo = 54;
                        break;
                    case 4:
                        ubytData[0] = Convert.ToByte(0);
                        ubytData[1] = Convert.ToByte(3);
                        ubytData[2] = Convert.ToByte(1);
                        ubytData[3] = Convert.ToByte(2);
                        ubytCmdNo = 130;
                        break;

                }

                objHart.SendCommand(this.uintFormID, ubytCmdNo, ubytData, objRecvDeli, ubytSortNo
                        );
                ubytSortNo = (byte)(ubytSortNo + 1);
            }
        }

        /// <summary>
        /// Reply callback from CHart. It dispatches on the sort number and reads values from the
        /// shared table CDrareVex.gobjParam; the command number and response code are not examined.
        /// Sorts 2 to 4 gather flow information, sort 4 starts the sampling loop, and sort 1
        /// handles each sample.
        /// </summary>
        private void ReceiveData(byte ubytSortNo, byte ubytCmdNo, byte ubytResCode
            ) {
            CGeneral com;
            CControls con;
            object[] args;
            CHart.dgtSendToRecv objRecvDeli;
            CHart objHart = null;
            con = null;
            com = null;
            objRecvDeli = null;
            objHart = new CHart();
            con = new CControls();
            com = new CGeneral();
            // Controls may only be touched on the UI thread, so a call from another thread is sent
            // again through Invoke with the same three arguments.
            if (this.InvokeRequired)
            {
                try {
                    objRecvDeli = this.ReceiveData;
                    args = new object[] { ubytSortNo, ubytCmdNo, ubytResCode };
                    this.Invoke(objRecvDeli, args);
                }
                catch (Exception _ex) {
                    // An ObjectDisposedException from Invoke is swallowed so that a late reply
                    // after the form is gone does not crash; any other exception is rethrown.
                    if (_ex is System.ObjectDisposedException)
                    {
                        // クローズ中
                    }
                    else
                    {
                        throw;
                    }
                }
            }
            else
            {
                switch (ubytSortNo)
                {
                    case 0:
                        //空打ち、何もしない
                        break;
                    case 1:            // システムパラメータ
                                       // 経過表示
                        pgbMeasure.Value = pgbMeasure.Value + 1;
                        // The status text is set only on the first sample, in Japanese when
                        // gubytLocale is 0 and in English otherwise.
                        if (blnFirstDisp)
                        {
                            if (CDrareVex.gubytLocale == 0)
                            {
                                this.lblStatus.Text = "調整中です。お待ちください。";
                            }
                            else
                            {
                                this.lblStatus.Text = "Calibration in progress. Please wait.";
                            }
                        }
                        // Reads the newest pickoff and drive values that the sort 1 command placed
                        // in the parameter table.
                        this.sngLPOVal = Convert.ToSingle(CDrareVex.gobjParam[3013]);
                        this.sngRPOVal = Convert.ToSingle(CDrareVex.gobjParam[3023]);
                        this.sngDriveOutputVal = Convert.ToSingle(CDrareVex.gobjParam[3033]);
                        // Seeding min and max from the first reading keeps the zeros set during
                        // the reset from counting as real extremes.
                        if ((this.blnFirstDisp))
                        {
                            this.strTime = "";
                            this.blnFirstDisp = false;
                            this.sngLPOValMin = this.sngLPOVal;
                            this.sngLPOValMax = this.sngLPOVal;
                            this.sngRPOValMin = this.sngRPOVal;
                            this.sngRPOValMax = this.sngRPOVal;
                            this.sngDriveOutputValMin = this.sngDriveOutputVal;
                            this.sngDriveOutputValMax = this.sngDriveOutputVal;
                        }
                        else
                        {
                            if ((sngLPOVal < sngLPOValMin))
                            {
                                sngLPOValMin = sngLPOVal;
                            }
                            if ((sngLPOVal > sngLPOValMax))
                            {
                                sngLPOValMax = sngLPOVal;
                            }
                            if ((sngRPOVal < sngRPOValMin))
                            {
                                sngRPOValMin = sngRPOVal;
                            }
                            if ((sngRPOVal > sngRPOValMax))
                            {
                                sngRPOValMax = sngRPOVal;
                            }
                            if ((sngDriveOutputVal < sngDriveOutputValMin))
                            {
                                sngDriveOutputValMin = sngDriveOutputVal;
                            }
                            if ((sngDriveOutputVal > sngDriveOutputValMax))
                            {
                                sngDriveOutputValMax = sngDriveOutputVal;
                            }
                        }
                        // The first ten replies each add their reading to the sums and request one
                        // more sample, so the loop runs by itself. The eleventh reply still
                        // updates min and max above but is not added to the sums before the
                        // results are judged.
                        if (this.ubytCounter < 10)
                        {
                            this.ubytCounter = (byte)(ubytCounter + 1);
                            this.sngLPOValMean = this.sngLPOValMean + this.sngLPOVal;
                            this.sngRPOValMean = this.sngRPOValMean + this.sngRPOVal;
                            this.sngDriveOutputValMean = this.sngDriveOutputValMean + this.sngDriveOutputVal;
                            SetSendCommand(1, 1);
                        }
                        else
                        {
                            this.lblLPOResult.Visible = true;
                            this.lblRPOResult.Visible = true;
                            this.lblDriveResult.Visible = true;
                            this.lblResult.Visible = true;
                            this.pgbMeasure.Visible = false;
                            this.lblStatus.Text = "";
                            // Divides by a fixed 10 because exactly ten readings were summed; for
                            // example, ten LPO readings totalling 12.5 give a mean of 1.25.
                            this.sngLPOValMean = (float)(this.sngLPOValMean / 10d);
                            this.sngRPOValMean = (float)(this.sngRPOValMean / 10d);
                            this.sngDriveOutputValMean = (float)(this.sngDriveOutputValMean / 10d);
                            this.lblLPOMean.Text = string.Format(com.GetDispFormat(3356), this.sngLPOValMean);
                            this.lblLPOMax.Text = string.Format(com.GetDispFormat(3356), this.sngLPOValMax);
                            this.lblLPOMin.Text = string.Format(com.GetDispFormat(3356), this.sngLPOValMin);
                            // A channel passes when its mean lies within the startup mean plus or
                            // minus its tolerance parameter, with both ends included. For example,
                            // a startup mean of 2.0 and a tolerance of 0.1 accept any mean from
                            // 1.9 through 2.1, so 1.95 gives OK and 2.15 gives NG.
                            if ((((CDrareVex.gsngStartLPOValMean + Convert.ToSingle(CDrareVex.gobjParam[7116])) >= this.sngLPOValMean)
                                        && ((CDrareVex.gsngStartLPOValMean - Convert.ToSingle(CDrareVex.gobjParam[7116])) <= this.sngLPOValMean)))
                            {
                                this.lblLPOResult.Text = "OK";

                            }
                            else
                            {
                                this.lblLPOResult.Text = "NG";
                                this.lblLPOResult.ForeColor = System.Drawing.Color.Red;
                            }
                            // The right pickoff uses format 3357 and tolerance parameter 7117, in
                            // the same way the left pickoff uses 3356 and 7116.
                            this.lblRPOMean.Text = string.Format(com.GetDispFormat(3357), this.sngRPOValMean);
                            this.lblRPOMax.Text = string.Format(com.GetDispFormat(3357), this.sngRPOValMax);
                            this.lblRPOMin.Text = string.Format(com.GetDispFormat(3357), this.sngRPOValMin);
                            if ((((CDrareVex.gsngStartRPOValMean + Convert.ToSingle(CDrareVex.gobjParam[7117])) >= this.sngRPOValMean)
                                        && ((CDrareVex.gsngStartRPOValMean - Convert.ToSingle(CDrareVex.gobjParam[7117])) <= this.sngRPOValMean)))
                            {
                                this.lblRPOResult.Text = "OK";

                            }
                            else
                            {
                                this.lblRPOResult.Text = "NG";
                                this.lblRPOResult.ForeColor = System.Drawing.Color.Red;
                            }
                            // The drive gain uses format 3360 and tolerance parameter 7115 under
                            // the same inclusive band rule.
                            this.lblDriveOMean.Text = string.Format(com.GetDispFormat(3360), this.sngDriveOutputValMean);
                            this.lblDriveOMax.Text = string.Format(com.GetDispFormat(3360), this.sngDriveOutputValMax);
                            this.lblDriveOMin.Text = string.Format(com.GetDispFormat(3360), this.sngDriveOutputValMin);
                            if ((((CDrareVex.gsngStartDriveOutputValMean + Convert.ToSingle(CDrareVex.gobjParam[7115])) >= this.sngDriveOutputValMean)
                                        && ((CDrareVex.gsngStartDriveOutputValMean - Convert.ToSingle(CDrareVex.gobjParam[7115])) <= this.sngDriveOutputValMean)))
                            {
                                this.lblDriveResult.Text = "OK";

                            }
                            else
                            {
                                this.lblDriveResult.Text = "NG";
                                this.lblDriveResult.ForeColor = System.Drawing.Color.Red;
                            }
                            // The overall result is OK only if all three channel labels read OK; a
                            // single NG sends it to the FAIL branch.
                            if ((this.lblLPOResult.Text == "OK" && this.lblRPOResult.Text == "OK" && this.lblDriveResult.Text == "OK"))
                            {
                                this.lblResult.Text = "OK";

                            }
                            else
                            {
                                //変更点:流量比が25％の場合の不合格条件追加
                                if ((sngMassFlowRatio < System.Math.Abs((sngCurrentMassFlow / sngMassFlowLimitUpper))))
                                {
                                    // For example, a flow of 30 against a limit of 100 gives a
                                    // ratio of 0.3, which is above 0.25 and selects this message;
                                    // a flow of 20 gives 0.2 and selects the other one. A limit of
                                    // zero makes the division yield infinity, or NaN when the flow
                                    // is also zero, and NaN never passes the comparison.
                                    this.lblResult.Text
                                                = "FAIL - Mass flow rate exceeds 25% of sensor maximum allowable flow rate or hydraulic noise is present. Close the downstream valve, stop the flow, hold zero-flow conditions, then repeat Integrity Check.";

                                }
                                else
                                {
                                    this.lblResult.Text
                                                = "FAIL - If multiple tests results in FAIL, remove meter from service, clear any liquids and solids from the sensor tubes, then repeat the test. If multiple tests result in FAIL, either replace the sensor or sent meter to calibration lab for flow test.";
                                }
                                this.lblResult.ForeColor = System.Drawing.Color.Red;
                            }
                            // Builds the run timestamp as four-digit year, slash, month, slash,
                            // day, underscore, hour, colon, minute, all zero-padded; DataSave
                            // stores this string as the record time.
                            strTime = string.Concat(string.Concat(string.Concat(string.Concat(string.Concat(string.Concat(string.Concat(string.Concat(string.Format("{0:d4}"
                                                    , System.DateTime.Now.Year), "/"), string.Format("{0:d2}", System.DateTime.Now.Month)), "/"), string.Format("{0:d2}"
                                                , System.DateTime.Now.Day)), "_"), string.Format("{0:d2}", System.DateTime.Now.Hour)), ":"), string.Format(
                                        "{0:d2}", System.DateTime.Now.Minute));
                            // Once the verdict is shown the cursor and controls are restored and
                            // focus moves to Write, so the user can save the run right away.
                            this.Cursor = System.Windows.Forms.Cursors.Default;
                            con.EnableControls(this, true);
                            this.btnOK.Focus();
                            con.ShowMsgBoxConfirmOK(2004, this.Text);
                        }
                        break;
                    case 2:            // 流量
                        // Stores the current mass flow and its unit text, converted through common
                        // code table 1001.
                        this.sngCurrentMassFlow = System.Convert.ToSingle(CDrareVex.gobjParam[905]);
                        this.strCurrentMassFlowUnit
                                    = con.CommonCodeToString("1001", CDrareVex.gobjParam[904]);
                        break;
                    case 3:            // 流量センサ最大可能流量
                        // The absolute value is stored here, so the limit used in the ratio test
                        // is never negative.
                        this.sngMassFlowLimitUpper = System.Math.Abs(System.Convert.ToSingle(CDrareVex.gobjParam[3544]));
                        break;
                    case 4:            // 流量センサ最大可能流量単位
                        this.strMassFlowLimitUpperUnit
                                    = con.CommonCodeToString("1001", CDrareVex.gobjParam[3012]);
                        // Sort 4 is the last of the three flow requests, and its reply starts the
                        // first sort 1 sample.
                        SetSendCommand(1, 1);
                        break;

                }
            }
        }

        /// <summary>
        /// KeyPreview is set on the form, so Escape closes it even while a child control has focus.
        /// </summary>
        private void FormKeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            if ((e.KeyCode == Keys.Escape))
            {
                CloseForm(sender, e);
            }
        }

        /// <summary>
        /// Handler for the Write button. The first write inside the try checks that the file can be
        /// written. Only if that write throws no IOException is the run appended to the global
        /// check history and the file written again, and Write is then disabled so the same run is
        /// not recorded twice.
        /// </summary>
        private void DataSave(object sender, System.EventArgs e) {
            System.Windows.Forms.SaveFileDialog objSaveDialog;
            CFileIO objIO;
            CControls objCon = null;
            objIO = null;
            objSaveDialog = null;
            objCon = new CControls();
            objIO = new CFileIO();
            bool blnErrorFlag = false;
            objSaveDialog = new System.Windows.Forms.SaveFileDialog();
            // The file name comes from gstrBenchmarkFile, and the path is stored back into it
            // after the first successful write.
            objSaveDialog.FileName = CDrareVex.gstrBenchmarkFile;
            objSaveDialog.Filter = "Integrity File (*.csv)|*.csv|All files (*.*)|*.*";
            //ファイルが見つからないエラーを防ぐ
            try {
                objIO.PutParameterInfoBench(objSaveDialog.FileName);
                //ベンチマークファイルパス保存
                CDrareVex.gstrBenchmarkFile = objSaveDialog.FileName;
                objCon.ShowMsgBoxConfirmOK(2107, objSaveDialog.Title);
            }
            catch (System.IO.IOException) {
                blnErrorFlag = true;
                objCon.ShowMsgBoxConfirmOK(2102, objSaveDialog.Title);
            }
            // On an IOException the history is left unchanged and Write stays enabled, so the user
            // can try again.
            if (!blnErrorFlag)
            {
                //INT2ソートNo.更新
                CDrareVex.gintCheck2Count = (short)(CDrareVex.gintCheck2Count + 1);
                //INT2記録時間保存
                CDrareVex.gastrCheck2Date[CDrareVex.gintCheck2Count - 1] = this.strTime;
                //INT2結果保存
                CDrareVex.gastrCheck2Result[CDrareVex.gintCheck2Count - 1] = this.lblResult.Text;
                //INT2計測値保存
                CDrareVex.gasngCheck2LPOValMean[CDrareVex.gintCheck2Count - 1] = this.sngLPOValMean;
                // The counter is raised first, so the new record goes at index count minus 1; for
                // example, the third saved run fills index 2 of every history array.
                CDrareVex.gasngCheck2LPOValMax[CDrareVex.gintCheck2Count - 1] = this.sngLPOValMax;
                CDrareVex.gasngCheck2LPOValMin[CDrareVex.gintCheck2Count - 1] = this.sngLPOValMin;
                CDrareVex.gasngCheck2RPOValMean[CDrareVex.gintCheck2Count - 1] = this.sngRPOValMean;
                CDrareVex.gasngCheck2RPOValMax[CDrareVex.gintCheck2Count - 1] = this.sngRPOValMax;
                CDrareVex.gasngCheck2RPOValMin[CDrareVex.gintCheck2Count - 1] = this.sngRPOValMin;
                CDrareVex.gasngCheck2DriveOutputValMean[CDrareVex.gintCheck2Count - 1] = this.sngDriveOutputValMean;
                CDrareVex.gasngCheck2DriveOutputValMax[CDrareVex.gintCheck2Count - 1] = this.sngDriveOutputValMax;
                CDrareVex.gasngCheck2DriveOutputValMin[CDrareVex.gintCheck2Count - 1] = this.sngDriveOutputValMin;
                // The second write happens after the arrays have been updated, so the file can
                // include the record just added.
                objIO.PutParameterInfoBench(objSaveDialog.FileName);
                this.btnOK.Enabled = false;
            }
        }

        /// <summary>
        /// Prepares the form for a new check and shows it; SetWriteStart depends on the progress
        /// bar range set here. Results are cleared and hidden, and the startup means are shown
        /// using the same display formats that are used for the live values.
        /// </summary>
        public void StartProcess() {
            CGeneral com;
            CControls con = null;
            com = null;
            con = new CControls();
            com = new CGeneral();
            this.ubytCounter = 0;
            this.blnFirstDisp = true;
            this.strTime = "";
            this.pgbMeasure.Minimum = 0;
            this.pgbMeasure.Maximum = 11;
            this.pgbMeasure.Visible = false;
            this.sngLPOVal = 0;
            this.sngLPOValMin = 0;
            this.sngLPOValMax = 0;
            this.sngLPOValMean = 0;
            this.sngRPOVal = 0;
            this.sngRPOValMin = 0;
            this.sngRPOValMax = 0;
            this.sngRPOValMean = 0;
            this.sngDriveOutputVal = 0;
            this.sngDriveOutputValMin = 0;
            this.sngDriveOutputValMax = 0;
            this.sngDriveOutputValMean = 0;
            this.lblLPOMean.Text = "";
            this.lblLPOMax.Text = "";
            this.lblLPOMin.Text = "";
            this.lblRPOMean.Text = "";
            this.lblRPOMax.Text = "";
            this.lblRPOMin.Text = "";
            this.lblDriveOMean.Text = "";
            this.lblDriveOMax.Text = "";
            this.lblDriveOMin.Text = "";
            this.lblLPOResult.Text = "";
            this.lblRPOResult.Text = "";
            this.lblDriveResult.Text = "";
            this.lblResult.Text = "";
            this.lblLPOResult.Visible = false;
            this.lblRPOResult.Visible = false;
            this.lblDriveResult.Visible = false;
            this.lblResult.Visible = false;
            this.lblStartupDataLPO.Text = string.Format(com.GetDispFormat(3356), CDrareVex.gsngStartLPOValMean);
            this.lblStartupDataRPO.Text = string.Format(com.GetDispFormat(3357), CDrareVex.gsngStartRPOValMean);
            this.lblStartupDataDrive.Text = string.Format(com.GetDispFormat(3360), CDrareVex.gsngStartDriveOutputValMean);
            this.lblStatus.Text = "";
            // The form is shown before the main menu bar is disabled for this form id; CloseForm
            // enables it again.
            this.Visible = true;
            //上位メニュー操作不可
            CDrareVex.frmNMDIMain.EnableMenuBar(this.uintFormID, false);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            con.EnableControls(this, true);
            // Write is disabled after EnableControls has run, so nothing can be saved until a
            // calculation has finished.
            this.btnOK.Enabled = false;
            this.btnCalc.Focus();
        }

        /// <summary>
        /// Hides the form instead of disposing it, so a later StartProcess can reuse it. It then
        /// enables the main menu bar again and removes any commands still queued under this form's
        /// id, so no more requests are sent for it.
        /// </summary>
        public void CloseForm(object sender, System.EventArgs e) {
            CHart objHart = null;
            objHart = new CHart();
            this.Visible = false;
            //上位メニュー操作可
            CDrareVex.frmNMDIMain.EnableMenuBar(this.uintFormID, true);
            //コマンドキュー削除
            objHart.RemoveCmdQue(this.uintFormID);
        }
    } //frmServiceIntegrityAdvisorIntegrityCheck2
};
