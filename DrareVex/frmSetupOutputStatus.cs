/*
 * Shows, reads and writes a set of status-output settings held in the shared CDrareVex.gobjParam
 * table. StartProcess resets the dialog and sends four commands with sort numbers 1 to 4. The OK
 * button stores the edited values into gobjParam and sends four more commands with sort numbers 5
 * to 8. Each reply arrives in ReceiveData, which moves back to the UI thread if needed and, keyed
 * on the sort number, copies gobjParam values into the controls. The reply for sort number 4 or 8
 * re-enables the form. Which controls are usable depends on the selected index of the function
 * combo box, and that rule is applied in four places.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace DrareVex
{
    /// <summary>
    /// A modal-style dialog that is hidden rather than closed, so one instance is reused and
    /// StartProcess must be called each time it is shown.
    /// </summary>
    public class frmSetupOutputStatus : Form
    {

        #region " Windows Form Designer generated code "

        /// <summary>
        /// InitializeComponent must run first, because InitFormSetting fills combo boxes and sets
        /// tags on controls that it creates.
        /// </summary>
        public frmSetupOutputStatus() : base()
        {
            //This call is required by the Windows Form Designer.
            InitializeComponent();
            InitFormSetting();
        }

        //Form overrides dispose to clean up the component list.
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
        {
            // With disposing true, the designer component container is released before the base
            // Form is disposed. With false, only the base class runs, because managed members must
            // not be touched from a finalizer.
            if (disposing)
            {
                // The try/finally makes sure base.Dispose(true) still runs if disposing the
                // component container throws.
                try
                {
                    if ((components != null))
                    {
                        components.Dispose();
                    }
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

        //Required by the Windows Form Designer
        private System.ComponentModel.Container components = null;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.
        //Do not modify it using the code editor.
        private System.Windows.Forms.GroupBox grbStatusOutputErrorSelect;
        /// <summary>
        /// Its SelectedIndex, not its list code, drives the enable rules, so index 0 to 4 must stay
        /// in step with the order of list "1060".
        /// </summary>
        private System.Windows.Forms.ComboBox cboStatusOutputFunc;
        private System.Windows.Forms.Label lblStatusOutputFuncA;
        /// <summary>
        /// Filled from list "1025"; its index is converted to a code with that same list when
        /// writing to gobjParam[1712].
        /// </summary>
        private System.Windows.Forms.ComboBox cboStatusOutputMode;
        private System.Windows.Forms.Label lblStatusOutputModeA;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        /// <summary>
        /// Each of the nine panels holds one Assigned/Not Assigned pair, so the two radio buttons
        /// in a row exclude each other but not the buttons in other rows.
        /// </summary>
        private System.Windows.Forms.Panel pnlSensorFailure;
        private System.Windows.Forms.RadioButton rdbSensorFailureOn;
        private System.Windows.Forms.RadioButton rdbSensorFailureOff;
        private System.Windows.Forms.Label lblSensorFailureA;
        private System.Windows.Forms.Panel pnlCalibrationFailure;
        private System.Windows.Forms.RadioButton rdbCalibrationFailureOn;
        private System.Windows.Forms.RadioButton rdbCalibrationFailureOff;
        private System.Windows.Forms.Label lblCalibrationFailureA;
        private System.Windows.Forms.Panel pnlTransmitterFailure;
        private System.Windows.Forms.RadioButton rdbTransmitterFailureOn;
        private System.Windows.Forms.RadioButton rdbTransmitterFailureOff;
        private System.Windows.Forms.Label lblTransmitterFailureA;
        private System.Windows.Forms.Panel pnlTransmitterAlarm;
        private System.Windows.Forms.RadioButton rdbTransmitterAlarmOn;
        private System.Windows.Forms.RadioButton rdbTransmitterAlarmOff;
        private System.Windows.Forms.Label lblTransmitterAlarmA;
        private System.Windows.Forms.Panel pnlParameterAlarm;
        private System.Windows.Forms.RadioButton rdbParameterAlarmOn;
        private System.Windows.Forms.RadioButton rdbParameterAlarmOff;
        private System.Windows.Forms.Label lblParameterAlarmA;
        private System.Windows.Forms.Panel pnlSaturatedAlarm;
        private System.Windows.Forms.RadioButton rdbSaturatedAlarmOn;
        private System.Windows.Forms.RadioButton rdbSaturatedAlarmOff;
        private System.Windows.Forms.Label lblSaturatedAlarmA;
        private System.Windows.Forms.Panel pnlCalibrationInProgress;
        private System.Windows.Forms.RadioButton rdbCalibrationInProgressOn;
        private System.Windows.Forms.RadioButton rdbCalibrationInProgressOff;
        private System.Windows.Forms.Label lblCalibrationInProgressA;
        private System.Windows.Forms.Panel pnlSlugFlowAlarm;
        private System.Windows.Forms.RadioButton rdbSlugFlowAlarmOn;
        private System.Windows.Forms.RadioButton rdbSlugFlowAlarmOff;
        private System.Windows.Forms.Label lblSlugFlowAlarmA;
        private System.Windows.Forms.Panel pnlFixedOutput;
        private System.Windows.Forms.RadioButton rdbFixedOutputOn;
        private System.Windows.Forms.RadioButton rdbFixedOutputOff;
        private System.Windows.Forms.Label lblFixedOutputA;
        private System.Windows.Forms.Label lblDriveOutPointUnit;
        /// <summary>
        /// Holds the threshold as text; SetWriteParam stores the raw Text into gobjParam[1981], and
        /// MaxLength limits it to 16 characters.
        /// </summary>
        private System.Windows.Forms.TextBox txtDriveOutPoint;
        private System.Windows.Forms.Label lblDriveOutPointA;

        /// <summary>
        /// Builds the layout: nine label/panel rows inside the error-select group box, two combo
        /// boxes, and the threshold text box. It wires SelectedIndexChanged on the function combo
        /// to ComboBoxChange, OK to SetWriteParam, Close to CloseForm, and KeyDown to FormKeyDown.
        /// KeyPreview lets the form see Escape before the focused control does. AcceptButton makes
        /// Enter act as OK. ControlBox is false, so Escape and the Close button are the only ways
        /// the user can hide the dialog.
        /// </summary>
        private void InitializeComponent()
        {
            this.grbStatusOutputErrorSelect = new System.Windows.Forms.GroupBox();
            this.pnlFixedOutput = new System.Windows.Forms.Panel();
            this.rdbFixedOutputOn = new System.Windows.Forms.RadioButton();
            this.rdbFixedOutputOff = new System.Windows.Forms.RadioButton();
            this.lblFixedOutputA = new System.Windows.Forms.Label();
            this.pnlCalibrationInProgress = new System.Windows.Forms.Panel();
            this.rdbCalibrationInProgressOn = new System.Windows.Forms.RadioButton();
            this.rdbCalibrationInProgressOff = new System.Windows.Forms.RadioButton();
            this.lblCalibrationInProgressA = new System.Windows.Forms.Label();
            this.pnlSlugFlowAlarm = new System.Windows.Forms.Panel();
            this.rdbSlugFlowAlarmOn = new System.Windows.Forms.RadioButton();
            this.rdbSlugFlowAlarmOff = new System.Windows.Forms.RadioButton();
            this.lblSlugFlowAlarmA = new System.Windows.Forms.Label();
            this.pnlTransmitterAlarm = new System.Windows.Forms.Panel();
            this.rdbTransmitterAlarmOn = new System.Windows.Forms.RadioButton();
            this.rdbTransmitterAlarmOff = new System.Windows.Forms.RadioButton();
            this.lblTransmitterAlarmA = new System.Windows.Forms.Label();
            this.pnlParameterAlarm = new System.Windows.Forms.Panel();
            this.rdbParameterAlarmOn = new System.Windows.Forms.RadioButton();
            this.rdbParameterAlarmOff = new System.Windows.Forms.RadioButton();
            this.lblParameterAlarmA = new System.Windows.Forms.Label();
            this.pnlSaturatedAlarm = new System.Windows.Forms.Panel();
            this.rdbSaturatedAlarmOn = new System.Windows.Forms.RadioButton();
            this.rdbSaturatedAlarmOff = new System.Windows.Forms.RadioButton();
            this.lblSaturatedAlarmA = new System.Windows.Forms.Label();
            this.pnlCalibrationFailure = new System.Windows.Forms.Panel();
            this.rdbCalibrationFailureOn = new System.Windows.Forms.RadioButton();
            this.rdbCalibrationFailureOff = new System.Windows.Forms.RadioButton();
            this.lblCalibrationFailureA = new System.Windows.Forms.Label();
            this.pnlTransmitterFailure = new System.Windows.Forms.Panel();
            this.rdbTransmitterFailureOn = new System.Windows.Forms.RadioButton();
            this.rdbTransmitterFailureOff = new System.Windows.Forms.RadioButton();
            this.lblTransmitterFailureA = new System.Windows.Forms.Label();
            this.pnlSensorFailure = new System.Windows.Forms.Panel();
            this.rdbSensorFailureOn = new System.Windows.Forms.RadioButton();
            this.rdbSensorFailureOff = new System.Windows.Forms.RadioButton();
            this.lblSensorFailureA = new System.Windows.Forms.Label();
            this.cboStatusOutputFunc = new System.Windows.Forms.ComboBox();
            this.lblStatusOutputFuncA = new System.Windows.Forms.Label();
            this.cboStatusOutputMode = new System.Windows.Forms.ComboBox();
            this.lblStatusOutputModeA = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblDriveOutPointUnit = new System.Windows.Forms.Label();
            this.txtDriveOutPoint = new System.Windows.Forms.TextBox();
            this.lblDriveOutPointA = new System.Windows.Forms.Label();
            this.grbStatusOutputErrorSelect.SuspendLayout();
            this.pnlFixedOutput.SuspendLayout();
            this.pnlCalibrationInProgress.SuspendLayout();
            this.pnlSlugFlowAlarm.SuspendLayout();
            this.pnlTransmitterAlarm.SuspendLayout();
            this.pnlParameterAlarm.SuspendLayout();
            this.pnlSaturatedAlarm.SuspendLayout();
            this.pnlCalibrationFailure.SuspendLayout();
            this.pnlTransmitterFailure.SuspendLayout();
            this.pnlSensorFailure.SuspendLayout();
            this.SuspendLayout();
            //
            // grbStatusOutputErrorSelect
            //
            this.grbStatusOutputErrorSelect.Controls.Add(this.pnlFixedOutput);
            this.grbStatusOutputErrorSelect.Controls.Add(this.lblFixedOutputA);
            this.grbStatusOutputErrorSelect.Controls.Add(this.pnlCalibrationInProgress);
            this.grbStatusOutputErrorSelect.Controls.Add(this.lblCalibrationInProgressA);
            this.grbStatusOutputErrorSelect.Controls.Add(this.pnlSlugFlowAlarm);
            this.grbStatusOutputErrorSelect.Controls.Add(this.lblSlugFlowAlarmA);
            this.grbStatusOutputErrorSelect.Controls.Add(this.pnlTransmitterAlarm);
            this.grbStatusOutputErrorSelect.Controls.Add(this.lblTransmitterAlarmA);
            this.grbStatusOutputErrorSelect.Controls.Add(this.pnlParameterAlarm);
            this.grbStatusOutputErrorSelect.Controls.Add(this.lblParameterAlarmA);
            this.grbStatusOutputErrorSelect.Controls.Add(this.pnlSaturatedAlarm);
            this.grbStatusOutputErrorSelect.Controls.Add(this.lblSaturatedAlarmA);
            this.grbStatusOutputErrorSelect.Controls.Add(this.pnlCalibrationFailure);
            this.grbStatusOutputErrorSelect.Controls.Add(this.lblCalibrationFailureA);
            this.grbStatusOutputErrorSelect.Controls.Add(this.pnlTransmitterFailure);
            this.grbStatusOutputErrorSelect.Controls.Add(this.lblTransmitterFailureA);
            this.grbStatusOutputErrorSelect.Controls.Add(this.pnlSensorFailure);
            this.grbStatusOutputErrorSelect.Controls.Add(this.lblSensorFailureA);
            this.grbStatusOutputErrorSelect.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.grbStatusOutputErrorSelect.Location = new System.Drawing.Point(8, 56);
            this.grbStatusOutputErrorSelect.Name = "grbStatusOutputErrorSelect";
            this.grbStatusOutputErrorSelect.Size = new System.Drawing.Size(520, 384);
            this.grbStatusOutputErrorSelect.TabIndex = 1;
            this.grbStatusOutputErrorSelect.TabStop = false;
            this.grbStatusOutputErrorSelect.Text = "Select Error, Alarm or Status";
            //
            // pnlFixedOutput
            //
            this.pnlFixedOutput.Controls.Add(this.rdbFixedOutputOn);
            this.pnlFixedOutput.Controls.Add(this.rdbFixedOutputOff);
            this.pnlFixedOutput.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.pnlFixedOutput.Location = new System.Drawing.Point(240, 336);
            this.pnlFixedOutput.Name = "pnlFixedOutput";
            this.pnlFixedOutput.Size = new System.Drawing.Size(256, 32);
            this.pnlFixedOutput.TabIndex = 26;
            //
            // rdbFixedOutputOn
            //
            this.rdbFixedOutputOn.AutoSize = true;
            this.rdbFixedOutputOn.Location = new System.Drawing.Point(8, 10);
            this.rdbFixedOutputOn.Name = "rdbFixedOutputOn";
            this.rdbFixedOutputOn.Size = new System.Drawing.Size(71, 16);
            this.rdbFixedOutputOn.TabIndex = 27;
            this.rdbFixedOutputOn.TabStop = true;
            this.rdbFixedOutputOn.Text = "Assigned";
            this.rdbFixedOutputOn.UseVisualStyleBackColor = true;
            //
            // rdbFixedOutputOff
            //
            this.rdbFixedOutputOff.AutoSize = true;
            this.rdbFixedOutputOff.Location = new System.Drawing.Point(120, 10);
            this.rdbFixedOutputOff.Name = "rdbFixedOutputOff";
            this.rdbFixedOutputOff.Size = new System.Drawing.Size(95, 16);
            this.rdbFixedOutputOff.TabIndex = 28;
            this.rdbFixedOutputOff.TabStop = true;
            this.rdbFixedOutputOff.Text = "Not Assigned";
            this.rdbFixedOutputOff.UseVisualStyleBackColor = true;
            //
            // lblFixedOutputA
            //
            this.lblFixedOutputA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblFixedOutputA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblFixedOutputA.Location = new System.Drawing.Point(8, 344);
            this.lblFixedOutputA.Name = "lblFixedOutputA";
            this.lblFixedOutputA.Size = new System.Drawing.Size(200, 24);
            this.lblFixedOutputA.TabIndex = 52;
            this.lblFixedOutputA.Text = "Status - Manual Output";
            this.lblFixedOutputA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // pnlCalibrationInProgress
            //
            this.pnlCalibrationInProgress.Controls.Add(this.rdbCalibrationInProgressOn);
            this.pnlCalibrationInProgress.Controls.Add(this.rdbCalibrationInProgressOff);
            this.pnlCalibrationInProgress.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.pnlCalibrationInProgress.Location = new System.Drawing.Point(240, 296);
            this.pnlCalibrationInProgress.Name = "pnlCalibrationInProgress";
            this.pnlCalibrationInProgress.Size = new System.Drawing.Size(256, 32);
            this.pnlCalibrationInProgress.TabIndex = 23;
            //
            // rdbCalibrationInProgressOn
            //
            this.rdbCalibrationInProgressOn.AutoSize = true;
            this.rdbCalibrationInProgressOn.Location = new System.Drawing.Point(8, 10);
            this.rdbCalibrationInProgressOn.Name = "rdbCalibrationInProgressOn";
            this.rdbCalibrationInProgressOn.Size = new System.Drawing.Size(71, 16);
            this.rdbCalibrationInProgressOn.TabIndex = 24;
            this.rdbCalibrationInProgressOn.TabStop = true;
            this.rdbCalibrationInProgressOn.Text = "Assigned";
            this.rdbCalibrationInProgressOn.UseVisualStyleBackColor = true;
            //
            // rdbCalibrationInProgressOff
            //
            this.rdbCalibrationInProgressOff.AutoSize = true;
            this.rdbCalibrationInProgressOff.Location = new System.Drawing.Point(120, 10);
            this.rdbCalibrationInProgressOff.Name = "rdbCalibrationInProgressOff";
            this.rdbCalibrationInProgressOff.Size = new System.Drawing.Size(95, 16);
            this.rdbCalibrationInProgressOff.TabIndex = 25;
            this.rdbCalibrationInProgressOff.TabStop = true;
            this.rdbCalibrationInProgressOff.Text = "Not Assigned";
            this.rdbCalibrationInProgressOff.UseVisualStyleBackColor = true;
            //
            // lblCalibrationInProgressA
            //
            this.lblCalibrationInProgressA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblCalibrationInProgressA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCalibrationInProgressA.Location = new System.Drawing.Point(8, 304);
            this.lblCalibrationInProgressA.Name = "lblCalibrationInProgressA";
            this.lblCalibrationInProgressA.Size = new System.Drawing.Size(216, 24);
            this.lblCalibrationInProgressA.TabIndex = 50;
            this.lblCalibrationInProgressA.Text = "Status - Calibration in Progress";
            this.lblCalibrationInProgressA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // pnlSlugFlowAlarm
            //
            this.pnlSlugFlowAlarm.Controls.Add(this.rdbSlugFlowAlarmOn);
            this.pnlSlugFlowAlarm.Controls.Add(this.rdbSlugFlowAlarmOff);
            this.pnlSlugFlowAlarm.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.pnlSlugFlowAlarm.Location = new System.Drawing.Point(240, 256);
            this.pnlSlugFlowAlarm.Name = "pnlSlugFlowAlarm";
            this.pnlSlugFlowAlarm.Size = new System.Drawing.Size(256, 32);
            this.pnlSlugFlowAlarm.TabIndex = 20;
            //
            // rdbSlugFlowAlarmOn
            //
            this.rdbSlugFlowAlarmOn.AutoSize = true;
            this.rdbSlugFlowAlarmOn.Location = new System.Drawing.Point(8, 10);
            this.rdbSlugFlowAlarmOn.Name = "rdbSlugFlowAlarmOn";
            this.rdbSlugFlowAlarmOn.Size = new System.Drawing.Size(71, 16);
            this.rdbSlugFlowAlarmOn.TabIndex = 21;
            this.rdbSlugFlowAlarmOn.TabStop = true;
            this.rdbSlugFlowAlarmOn.Text = "Assigned";
            this.rdbSlugFlowAlarmOn.UseVisualStyleBackColor = true;
            //
            // rdbSlugFlowAlarmOff
            //
            this.rdbSlugFlowAlarmOff.AutoSize = true;
            this.rdbSlugFlowAlarmOff.Location = new System.Drawing.Point(120, 10);
            this.rdbSlugFlowAlarmOff.Name = "rdbSlugFlowAlarmOff";
            this.rdbSlugFlowAlarmOff.Size = new System.Drawing.Size(95, 16);
            this.rdbSlugFlowAlarmOff.TabIndex = 22;
            this.rdbSlugFlowAlarmOff.TabStop = true;
            this.rdbSlugFlowAlarmOff.Text = "Not Assigned";
            this.rdbSlugFlowAlarmOff.UseVisualStyleBackColor = true;
            //
            // lblSlugFlowAlarmA
            //
            this.lblSlugFlowAlarmA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSlugFlowAlarmA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSlugFlowAlarmA.Location = new System.Drawing.Point(8, 264);
            this.lblSlugFlowAlarmA.Name = "lblSlugFlowAlarmA";
            this.lblSlugFlowAlarmA.Size = new System.Drawing.Size(216, 24);
            this.lblSlugFlowAlarmA.TabIndex = 48;
            this.lblSlugFlowAlarmA.Text = "Alarm - Slug Flow";
            this.lblSlugFlowAlarmA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // pnlTransmitterAlarm
            //
            this.pnlTransmitterAlarm.Controls.Add(this.rdbTransmitterAlarmOn);
            this.pnlTransmitterAlarm.Controls.Add(this.rdbTransmitterAlarmOff);
            this.pnlTransmitterAlarm.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.pnlTransmitterAlarm.Location = new System.Drawing.Point(240, 216);
            this.pnlTransmitterAlarm.Name = "pnlTransmitterAlarm";
            this.pnlTransmitterAlarm.Size = new System.Drawing.Size(256, 32);
            this.pnlTransmitterAlarm.TabIndex = 17;
            //
            // rdbTransmitterAlarmOn
            //
            this.rdbTransmitterAlarmOn.AutoSize = true;
            this.rdbTransmitterAlarmOn.Location = new System.Drawing.Point(8, 10);
            this.rdbTransmitterAlarmOn.Name = "rdbTransmitterAlarmOn";
            this.rdbTransmitterAlarmOn.Size = new System.Drawing.Size(71, 16);
            this.rdbTransmitterAlarmOn.TabIndex = 18;
            this.rdbTransmitterAlarmOn.TabStop = true;
            this.rdbTransmitterAlarmOn.Text = "Assigned";
            this.rdbTransmitterAlarmOn.UseVisualStyleBackColor = true;
            //
            // rdbTransmitterAlarmOff
            //
            this.rdbTransmitterAlarmOff.AutoSize = true;
            this.rdbTransmitterAlarmOff.Location = new System.Drawing.Point(120, 10);
            this.rdbTransmitterAlarmOff.Name = "rdbTransmitterAlarmOff";
            this.rdbTransmitterAlarmOff.Size = new System.Drawing.Size(95, 16);
            this.rdbTransmitterAlarmOff.TabIndex = 19;
            this.rdbTransmitterAlarmOff.TabStop = true;
            this.rdbTransmitterAlarmOff.Text = "Not Assigned";
            this.rdbTransmitterAlarmOff.UseVisualStyleBackColor = true;
            //
            // lblTransmitterAlarmA
            //
            this.lblTransmitterAlarmA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTransmitterAlarmA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTransmitterAlarmA.Location = new System.Drawing.Point(8, 224);
            this.lblTransmitterAlarmA.Name = "lblTransmitterAlarmA";
            this.lblTransmitterAlarmA.Size = new System.Drawing.Size(216, 24);
            this.lblTransmitterAlarmA.TabIndex = 46;
            this.lblTransmitterAlarmA.Text = "Alarm - Transmitter";
            this.lblTransmitterAlarmA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // pnlParameterAlarm
            //
            this.pnlParameterAlarm.Controls.Add(this.rdbParameterAlarmOn);
            this.pnlParameterAlarm.Controls.Add(this.rdbParameterAlarmOff);
            this.pnlParameterAlarm.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.pnlParameterAlarm.Location = new System.Drawing.Point(240, 176);
            this.pnlParameterAlarm.Name = "pnlParameterAlarm";
            this.pnlParameterAlarm.Size = new System.Drawing.Size(256, 32);
            this.pnlParameterAlarm.TabIndex = 14;
            //
            // rdbParameterAlarmOn
            //
            this.rdbParameterAlarmOn.AutoSize = true;
            this.rdbParameterAlarmOn.Location = new System.Drawing.Point(8, 10);
            this.rdbParameterAlarmOn.Name = "rdbParameterAlarmOn";
            this.rdbParameterAlarmOn.Size = new System.Drawing.Size(71, 16);
            this.rdbParameterAlarmOn.TabIndex = 15;
            this.rdbParameterAlarmOn.TabStop = true;
            this.rdbParameterAlarmOn.Text = "Assigned";
            this.rdbParameterAlarmOn.UseVisualStyleBackColor = true;
            //
            // rdbParameterAlarmOff
            //
            this.rdbParameterAlarmOff.AutoSize = true;
            this.rdbParameterAlarmOff.Location = new System.Drawing.Point(120, 10);
            this.rdbParameterAlarmOff.Name = "rdbParameterAlarmOff";
            this.rdbParameterAlarmOff.Size = new System.Drawing.Size(95, 16);
            this.rdbParameterAlarmOff.TabIndex = 16;
            this.rdbParameterAlarmOff.TabStop = true;
            this.rdbParameterAlarmOff.Text = "Not Assigned";
            this.rdbParameterAlarmOff.UseVisualStyleBackColor = true;
            //
            // lblParameterAlarmA
            //
            this.lblParameterAlarmA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblParameterAlarmA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblParameterAlarmA.Location = new System.Drawing.Point(8, 184);
            this.lblParameterAlarmA.Name = "lblParameterAlarmA";
            this.lblParameterAlarmA.Size = new System.Drawing.Size(216, 24);
            this.lblParameterAlarmA.TabIndex = 44;
            this.lblParameterAlarmA.Text = "Alarm - Parameter";
            this.lblParameterAlarmA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // pnlSaturatedAlarm
            //
            this.pnlSaturatedAlarm.Controls.Add(this.rdbSaturatedAlarmOn);
            this.pnlSaturatedAlarm.Controls.Add(this.rdbSaturatedAlarmOff);
            this.pnlSaturatedAlarm.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.pnlSaturatedAlarm.Location = new System.Drawing.Point(240, 136);
            this.pnlSaturatedAlarm.Name = "pnlSaturatedAlarm";
            this.pnlSaturatedAlarm.Size = new System.Drawing.Size(256, 32);
            this.pnlSaturatedAlarm.TabIndex = 11;
            //
            // rdbSaturatedAlarmOn
            //
            this.rdbSaturatedAlarmOn.AutoSize = true;
            this.rdbSaturatedAlarmOn.Location = new System.Drawing.Point(8, 10);
            this.rdbSaturatedAlarmOn.Name = "rdbSaturatedAlarmOn";
            this.rdbSaturatedAlarmOn.Size = new System.Drawing.Size(71, 16);
            this.rdbSaturatedAlarmOn.TabIndex = 12;
            this.rdbSaturatedAlarmOn.TabStop = true;
            this.rdbSaturatedAlarmOn.Text = "Assigned";
            this.rdbSaturatedAlarmOn.UseVisualStyleBackColor = true;
            //
            // rdbSaturatedAlarmOff
            //
            this.rdbSaturatedAlarmOff.AutoSize = true;
            this.rdbSaturatedAlarmOff.Location = new System.Drawing.Point(120, 10);
            this.rdbSaturatedAlarmOff.Name = "rdbSaturatedAlarmOff";
            this.rdbSaturatedAlarmOff.Size = new System.Drawing.Size(95, 16);
            this.rdbSaturatedAlarmOff.TabIndex = 13;
            this.rdbSaturatedAlarmOff.TabStop = true;
            this.rdbSaturatedAlarmOff.Text = "Not Assigned";
            this.rdbSaturatedAlarmOff.UseVisualStyleBackColor = true;
            //
            // lblSaturatedAlarmA
            //
            this.lblSaturatedAlarmA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSaturatedAlarmA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSaturatedAlarmA.Location = new System.Drawing.Point(8, 144);
            this.lblSaturatedAlarmA.Name = "lblSaturatedAlarmA";
            this.lblSaturatedAlarmA.Size = new System.Drawing.Size(216, 24);
            this.lblSaturatedAlarmA.TabIndex = 42;
            this.lblSaturatedAlarmA.Text = "Alarm - Output Overrange";
            this.lblSaturatedAlarmA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // pnlCalibrationFailure
            //
            this.pnlCalibrationFailure.Controls.Add(this.rdbCalibrationFailureOn);
            this.pnlCalibrationFailure.Controls.Add(this.rdbCalibrationFailureOff);
            this.pnlCalibrationFailure.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.pnlCalibrationFailure.Location = new System.Drawing.Point(240, 96);
            this.pnlCalibrationFailure.Name = "pnlCalibrationFailure";
            this.pnlCalibrationFailure.Size = new System.Drawing.Size(256, 32);
            this.pnlCalibrationFailure.TabIndex = 8;
            //
            // rdbCalibrationFailureOn
            //
            this.rdbCalibrationFailureOn.AutoSize = true;
            this.rdbCalibrationFailureOn.Location = new System.Drawing.Point(8, 10);
            this.rdbCalibrationFailureOn.Name = "rdbCalibrationFailureOn";
            this.rdbCalibrationFailureOn.Size = new System.Drawing.Size(71, 16);
            this.rdbCalibrationFailureOn.TabIndex = 9;
            this.rdbCalibrationFailureOn.TabStop = true;
            this.rdbCalibrationFailureOn.Text = "Assigned";
            this.rdbCalibrationFailureOn.UseVisualStyleBackColor = true;
            //
            // rdbCalibrationFailureOff
            //
            this.rdbCalibrationFailureOff.AutoSize = true;
            this.rdbCalibrationFailureOff.Location = new System.Drawing.Point(120, 10);
            this.rdbCalibrationFailureOff.Name = "rdbCalibrationFailureOff";
            this.rdbCalibrationFailureOff.Size = new System.Drawing.Size(95, 16);
            this.rdbCalibrationFailureOff.TabIndex = 10;
            this.rdbCalibrationFailureOff.TabStop = true;
            this.rdbCalibrationFailureOff.Text = "Not Assigned";
            this.rdbCalibrationFailureOff.UseVisualStyleBackColor = true;
            //
            // lblCalibrationFailureA
            //
            this.lblCalibrationFailureA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblCalibrationFailureA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCalibrationFailureA.Location = new System.Drawing.Point(8, 104);
            this.lblCalibrationFailureA.Name = "lblCalibrationFailureA";
            this.lblCalibrationFailureA.Size = new System.Drawing.Size(216, 24);
            this.lblCalibrationFailureA.TabIndex = 40;
            this.lblCalibrationFailureA.Text = "Error - Calibration";
            this.lblCalibrationFailureA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // pnlTransmitterFailure
            //
            this.pnlTransmitterFailure.Controls.Add(this.rdbTransmitterFailureOn);
            this.pnlTransmitterFailure.Controls.Add(this.rdbTransmitterFailureOff);
            this.pnlTransmitterFailure.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.pnlTransmitterFailure.Location = new System.Drawing.Point(240, 56);
            this.pnlTransmitterFailure.Name = "pnlTransmitterFailure";
            this.pnlTransmitterFailure.Size = new System.Drawing.Size(256, 32);
            this.pnlTransmitterFailure.TabIndex = 5;
            //
            // rdbTransmitterFailureOn
            //
            this.rdbTransmitterFailureOn.AutoSize = true;
            this.rdbTransmitterFailureOn.Location = new System.Drawing.Point(8, 10);
            this.rdbTransmitterFailureOn.Name = "rdbTransmitterFailureOn";
            this.rdbTransmitterFailureOn.Size = new System.Drawing.Size(71, 16);
            this.rdbTransmitterFailureOn.TabIndex = 6;
            this.rdbTransmitterFailureOn.TabStop = true;
            this.rdbTransmitterFailureOn.Text = "Assigned";
            this.rdbTransmitterFailureOn.UseVisualStyleBackColor = true;
            //
            // rdbTransmitterFailureOff
            //
            this.rdbTransmitterFailureOff.AutoSize = true;
            this.rdbTransmitterFailureOff.Location = new System.Drawing.Point(120, 10);
            this.rdbTransmitterFailureOff.Name = "rdbTransmitterFailureOff";
            this.rdbTransmitterFailureOff.Size = new System.Drawing.Size(95, 16);
            this.rdbTransmitterFailureOff.TabIndex = 7;
            this.rdbTransmitterFailureOff.TabStop = true;
            this.rdbTransmitterFailureOff.Text = "Not Assigned";
            this.rdbTransmitterFailureOff.UseVisualStyleBackColor = true;
            //
            // lblTransmitterFailureA
            //
            this.lblTransmitterFailureA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTransmitterFailureA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTransmitterFailureA.Location = new System.Drawing.Point(8, 64);
            this.lblTransmitterFailureA.Name = "lblTransmitterFailureA";
            this.lblTransmitterFailureA.Size = new System.Drawing.Size(216, 24);
            this.lblTransmitterFailureA.TabIndex = 38;
            this.lblTransmitterFailureA.Text = "Error - Transmitter";
            this.lblTransmitterFailureA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // pnlSensorFailure
            //
            this.pnlSensorFailure.Controls.Add(this.rdbSensorFailureOn);
            this.pnlSensorFailure.Controls.Add(this.rdbSensorFailureOff);
            this.pnlSensorFailure.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.pnlSensorFailure.Location = new System.Drawing.Point(240, 16);
            this.pnlSensorFailure.Name = "pnlSensorFailure";
            this.pnlSensorFailure.Size = new System.Drawing.Size(256, 32);
            this.pnlSensorFailure.TabIndex = 2;
            //
            // rdbSensorFailureOn
            //
            this.rdbSensorFailureOn.AutoSize = true;
            this.rdbSensorFailureOn.Location = new System.Drawing.Point(8, 10);
            this.rdbSensorFailureOn.Name = "rdbSensorFailureOn";
            this.rdbSensorFailureOn.Size = new System.Drawing.Size(71, 16);
            this.rdbSensorFailureOn.TabIndex = 3;
            this.rdbSensorFailureOn.TabStop = true;
            this.rdbSensorFailureOn.Text = "Assigned";
            this.rdbSensorFailureOn.UseVisualStyleBackColor = true;
            //
            // rdbSensorFailureOff
            //
            this.rdbSensorFailureOff.AutoSize = true;
            this.rdbSensorFailureOff.Location = new System.Drawing.Point(120, 10);
            this.rdbSensorFailureOff.Name = "rdbSensorFailureOff";
            this.rdbSensorFailureOff.Size = new System.Drawing.Size(95, 16);
            this.rdbSensorFailureOff.TabIndex = 4;
            this.rdbSensorFailureOff.TabStop = true;
            this.rdbSensorFailureOff.Text = "Not Assigned";
            this.rdbSensorFailureOff.UseVisualStyleBackColor = true;
            //
            // lblSensorFailureA
            //
            this.lblSensorFailureA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSensorFailureA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSensorFailureA.Location = new System.Drawing.Point(8, 24);
            this.lblSensorFailureA.Name = "lblSensorFailureA";
            this.lblSensorFailureA.Size = new System.Drawing.Size(216, 24);
            this.lblSensorFailureA.TabIndex = 36;
            this.lblSensorFailureA.Text = "Error - Sensor";
            this.lblSensorFailureA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // cboStatusOutputFunc
            //
            this.cboStatusOutputFunc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStatusOutputFunc.FormattingEnabled = true;
            this.cboStatusOutputFunc.Location = new System.Drawing.Point(248, 21);
            this.cboStatusOutputFunc.MaxDropDownItems = 16;
            this.cboStatusOutputFunc.Name = "cboStatusOutputFunc";
            this.cboStatusOutputFunc.Size = new System.Drawing.Size(176, 20);
            this.cboStatusOutputFunc.TabIndex = 0;
            this.cboStatusOutputFunc.SelectedIndexChanged += new System.EventHandler(this.ComboBoxChange);
            //
            // lblStatusOutputFuncA
            //
            this.lblStatusOutputFuncA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblStatusOutputFuncA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblStatusOutputFuncA.Location = new System.Drawing.Point(16, 19);
            this.lblStatusOutputFuncA.Name = "lblStatusOutputFuncA";
            this.lblStatusOutputFuncA.Size = new System.Drawing.Size(224, 24);
            this.lblStatusOutputFuncA.TabIndex = 4;
            this.lblStatusOutputFuncA.Text = "Status Output Function";
            this.lblStatusOutputFuncA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // cboStatusOutputMode
            //
            this.cboStatusOutputMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStatusOutputMode.FormattingEnabled = true;
            this.cboStatusOutputMode.Location = new System.Drawing.Point(248, 482);
            this.cboStatusOutputMode.MaxDropDownItems = 16;
            this.cboStatusOutputMode.Name = "cboStatusOutputMode";
            this.cboStatusOutputMode.Size = new System.Drawing.Size(176, 20);
            this.cboStatusOutputMode.TabIndex = 30;
            //
            // lblStatusOutputModeA
            //
            this.lblStatusOutputModeA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblStatusOutputModeA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblStatusOutputModeA.Location = new System.Drawing.Point(16, 480);
            this.lblStatusOutputModeA.Name = "lblStatusOutputModeA";
            this.lblStatusOutputModeA.Size = new System.Drawing.Size(224, 24);
            this.lblStatusOutputModeA.TabIndex = 6;
            this.lblStatusOutputModeA.Text = "Status Output Mode";
            this.lblStatusOutputModeA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // btnOK
            //
            this.btnOK.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Location = new System.Drawing.Point(376, 512);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(72, 24);
            this.btnOK.TabIndex = 31;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.SetWriteParam);
            //
            // btnCancel
            //
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCancel.Location = new System.Drawing.Point(456, 512);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 24);
            this.btnCancel.TabIndex = 32;
            this.btnCancel.Text = "Close";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.CloseForm);
            //
            // lblDriveOutPointUnit
            //
            this.lblDriveOutPointUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblDriveOutPointUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDriveOutPointUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDriveOutPointUnit.Location = new System.Drawing.Point(376, 448);
            this.lblDriveOutPointUnit.Name = "lblDriveOutPointUnit";
            this.lblDriveOutPointUnit.Size = new System.Drawing.Size(72, 24);
            this.lblDriveOutPointUnit.TabIndex = 61;
            this.lblDriveOutPointUnit.Text = "%";
            this.lblDriveOutPointUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // txtDriveOutPoint
            //
            this.txtDriveOutPoint.Location = new System.Drawing.Point(248, 450);
            this.txtDriveOutPoint.MaxLength = 16;
            this.txtDriveOutPoint.Name = "txtDriveOutPoint";
            this.txtDriveOutPoint.Size = new System.Drawing.Size(120, 19);
            this.txtDriveOutPoint.TabIndex = 29;
            //
            // lblDriveOutPointA
            //
            this.lblDriveOutPointA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblDriveOutPointA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDriveOutPointA.Location = new System.Drawing.Point(16, 448);
            this.lblDriveOutPointA.Name = "lblDriveOutPointA";
            this.lblDriveOutPointA.Size = new System.Drawing.Size(224, 24);
            this.lblDriveOutPointA.TabIndex = 60;
            this.lblDriveOutPointA.Text = "Drive Gain Threshold";
            this.lblDriveOutPointA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // frmSetupOutputStatus
            //
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(537, 544);
            this.ControlBox = false;
            this.Controls.Add(this.lblDriveOutPointUnit);
            this.Controls.Add(this.txtDriveOutPoint);
            this.Controls.Add(this.lblDriveOutPointA);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.grbStatusOutputErrorSelect);
            this.Controls.Add(this.cboStatusOutputMode);
            this.Controls.Add(this.lblStatusOutputModeA);
            this.Controls.Add(this.cboStatusOutputFunc);
            this.Controls.Add(this.lblStatusOutputFuncA);
            this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetupOutputStatus";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Status Output";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
            this.grbStatusOutputErrorSelect.ResumeLayout(false);
            this.pnlFixedOutput.ResumeLayout(false);
            this.pnlFixedOutput.PerformLayout();
            this.pnlCalibrationInProgress.ResumeLayout(false);
            this.pnlCalibrationInProgress.PerformLayout();
            this.pnlSlugFlowAlarm.ResumeLayout(false);
            this.pnlSlugFlowAlarm.PerformLayout();
            this.pnlTransmitterAlarm.ResumeLayout(false);
            this.pnlTransmitterAlarm.PerformLayout();
            this.pnlParameterAlarm.ResumeLayout(false);
            this.pnlParameterAlarm.PerformLayout();
            this.pnlSaturatedAlarm.ResumeLayout(false);
            this.pnlSaturatedAlarm.PerformLayout();
            this.pnlCalibrationFailure.ResumeLayout(false);
            this.pnlCalibrationFailure.PerformLayout();
            this.pnlTransmitterFailure.ResumeLayout(false);
            this.pnlTransmitterFailure.PerformLayout();
            this.pnlSensorFailure.ResumeLayout(false);
            this.pnlSensorFailure.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region " User code "

        /// <summary>
        /// Identifies this dialog to CHart.SendCommand, CHart.RemoveCmdQue and the main window's
        /// EnableMenuBar; it is set once to 25 in InitFormSetting.
        /// </summary>
        private UInt16 uintFormID;

        /// <summary>
        /// One-time setup run from the constructor: form ID, fonts, input format tag, and the item
        /// lists of both combo boxes.
        /// </summary>
        private void InitFormSetting()
        {
            CControls cclsControl = null; // Nothing
            CGeneral cgenUtility = null; // Nothing

            cclsControl = new CControls();
            cgenUtility = new CGeneral();

            //---- フォーム ID セット ----
            uintFormID = 25;

            //---- フォントセット ----
            cclsControl.SetFont(this);

            //---- 入力書式設定 ----
            txtDriveOutPoint.Tag = "INTEGER";

            //---- 画面：ステータス出力機能 ----
            cclsControl.CreateComboBoxList(cboStatusOutputFunc, "1060");

            //---- 画面：ステータス出力 ----
            cclsControl.CreateComboBoxList(cboStatusOutputMode, "1025");
        }

        //---- 書込み処理 ----
        private void SetWriteParam(System.Object sender, System.EventArgs e)
        {

            // Number of write commands; with first sort number 5 it yields sort numbers 5, 6, 7
            // and 8.
            const int cuint_WriteDataCount = 4;

            CControls cclsControl = null; // Nothing

            cclsControl = new CControls();

            // Stops before any confirmation if a selection on the form is invalid, for example a
            // combo box still at index -1 after StartProcess cleared it.
            if (cclsControl.ExistsInvalidSelIndex(this))
            {
                cclsControl.ShowMsgBoxConfirmOK(2100, this.Text);
                return;
            }

            // Only a confirmed OK writes anything; declining leaves gobjParam and the device
            // untouched.
            if (cclsControl.ShowMsgBoxConfirmOK(1001, this.Text))
            {
                // Converts the function combo's selected index back into the code of list "1060"
                // before storing it.
                CDrareVex.gobjParam[1722] = cclsControl.GetComboBoxSelectCode("1060", Convert.ToInt16(cboStatusOutputFunc.SelectedIndex));

                // Convert.ToInt16 on a bool gives 1 when "Assigned" is checked and 0 otherwise. A
                // row where neither button is checked is therefore stored as 0.
                CDrareVex.gobjParam[1612] = Convert.ToInt16(rdbSensorFailureOn.Checked);
                CDrareVex.gobjParam[1613] = Convert.ToInt16(rdbTransmitterFailureOn.Checked);
                CDrareVex.gobjParam[1615] = Convert.ToInt16(rdbCalibrationFailureOn.Checked);
                CDrareVex.gobjParam[1611] = Convert.ToInt16(rdbSaturatedAlarmOn.Checked);
                CDrareVex.gobjParam[1614] = Convert.ToInt16(rdbParameterAlarmOn.Checked);
                CDrareVex.gobjParam[1617] = Convert.ToInt16(rdbTransmitterAlarmOn.Checked);
                CDrareVex.gobjParam[1616] = Convert.ToInt16(rdbSlugFlowAlarmOn.Checked);
                CDrareVex.gobjParam[1619] = Convert.ToInt16(rdbCalibrationInProgressOn.Checked);
                CDrareVex.gobjParam[1618] = Convert.ToInt16(rdbFixedOutputOn.Checked);
                // The threshold is stored as the text the user typed, without conversion here.
                CDrareVex.gobjParam[1981] = txtDriveOutPoint.Text;
                CDrareVex.gobjParam[1712] = cclsControl.GetComboBoxSelectCode("1025", Convert.ToInt16(cboStatusOutputMode.SelectedIndex));

                // The wait cursor and disabled controls stay in place until ReceiveData handles
                // sort number 8 (or 0), which restores them.
                this.Cursor = Cursors.WaitCursor;
                cclsControl.EnableControls(this, false);
                // Sends sort numbers 5 to 8, which map to commands 0xAC, 0xA2, 0xAB and 0xC7.
                SetSendCommand(5, cuint_WriteDataCount);
            }
        }

        /// <summary>
        /// Sends ubytSendNum commands with consecutive sort numbers starting at ubyt1stSortNo. Each
        /// command byte is chosen from the sort number minus one, and every command registers
        /// ReceiveData as its reply callback.
        /// </summary>
        private void SetSendCommand(byte ubyt1stSortNo, byte ubytSendNum)
        {

            // If a sort number falls outside 1 to 8, no case matches and Command keeps its value
            // from the previous pass, or 0 on the first one.
            byte Command = 0;
            byte i;
            int intI;
            byte[] ubytData;
            CHart.dgtSendToRecv objdgtSend;
            CHart cobjComm = null;
            objdgtSend = null;
            ubytData = null;

            cobjComm = new CHart();
            objdgtSend = new CHart.dgtSendToRecv(ReceiveData);
            // The same 8-byte buffer is passed with every command, and this method never writes
            // into it.
            ubytData = new byte[8];

            // Example: called with 1 and 4, i runs 1, 2, 3, 4 and the commands sent are 0xAD,
            // 0xA1, 0xAE, 0xC6. Called with 5 and 4, i runs 5 to 8 and the commands are 0xAC,
            // 0xA2, 0xAB, 0xC7.
            i = ubyt1stSortNo;
            for (byte j = 0; j < ubytSendNum; j++)
            {
                // The sort number is 1-based but the switch is 0-based, so sort number 5 selects
                // case 4 (0xAC).
                intI = i;
                intI -= 1;
                switch (intI)
                {
                    case 0:
                        //---- ステータス出力機能 ----
                        Command = 0xAD;
                        break;
                    case 1:
                        //---- ステータス出力，エラー選択 ----
                        Command = 0xA1;
                        break;
                    case 2:
                        //---- ステータス出力，流動方向 ----
                        Command = 0xAE;
                        break;
                    case 3:
                        //---- ステータス出力モード ----
                        Command = 0xC6;
                        break;
                    case 4:
                        //---- ドライブゲインによるフラッシング検知閾値（上）----
                        Command = 0xAC;
                        break;
                    case 5:
                        //---- ステータス出力機能 ----
                        Command = 0xA2;
                        break;
                    case 6:
                        //---- ステータス出力，エラー選択 ----
                        Command = 0xAB;
                        break;
                    case 7:
                        //---- ステータス出力モード ----
                        Command = 0xC7;
                        break;
                }
                // The sort number i, not the command byte, is what ReceiveData later switches on
                // to decide which controls to refresh.
                cobjComm.SendCommand(uintFormID, Command, ubytData, objdgtSend, i);
                i++;
            }

        }

        /// <summary>
        /// Callback for each command reply. When called off the UI thread it re-invokes itself on
        /// the UI thread with the same three arguments. On the UI thread it updates controls from
        /// gobjParam according to the sort number, and sort numbers 4 and 8 finish the read or
        /// write sequence.
        /// </summary>
        private void ReceiveData(byte ubytSortNo, byte ubytCmdNo, byte ubytResCode)
        {

            // Indexes into CDrareVex.gobjParam for the nine Assigned/Not Assigned rows and the
            // threshold; SetWriteParam writes these same indexes as literals.
            const int cuint_SensorFailureData = 1612;
            const int cuint_TransmitterFailureData = 1613;
            const int cuint_CalibrationFailureData = 1615;
            const int cuint_SaturatedAlarmData = 1611;
            const int cuint_ParameterAlarmData = 1614;
            const int cuint_TransmitterAlarmData = 1617;
            const int cuint_SlugFlowAlarmData = 1616;
            const int cuint_CalibrationInProgressData = 1619;
            const int cuint_FixedOutputData = 1618;
            const int cuint_DriveOutPointData = 1981;

            object[] mobjCmnData;
            CControls cclsControl = null; // Nothing
            CGeneral cgenUtility = null;
            cclsControl = new CControls();
            cgenUtility = new CGeneral();

            CHart.dgtSendToRecv objdgtRecv = null;
            CHart cobjComm = null;
            objdgtRecv = null;

            cobjComm = new CHart();

            // Controls may only be touched on the thread that created them, so a reply arriving on
            // another thread is marshalled before anything else happens.
            if (this.InvokeRequired)
            {
                try
                {
                    objdgtRecv = new CHart.dgtSendToRecv(ReceiveData);

                    // The array order must match the parameter order of ReceiveData (sort number,
                    // command number, response code), because Invoke passes it positionally.
                    mobjCmnData = new object[3];
                    mobjCmnData[0] = ubytSortNo;
                    mobjCmnData[1] = ubytCmdNo;
                    mobjCmnData[2] = ubytResCode;

                    // Invoke blocks the calling thread until the UI thread has finished handling
                    // the reply.
                    this.Invoke(objdgtRecv, mobjCmnData);
                }
                catch (ObjectDisposedException)
                {
                    //無視
                }
            }
            else
            {

                // Cases 1 to 8 return directly. Only sort number 0 breaks out and reaches the code
                // after this switch; any other number returns through default.
                switch (ubytSortNo)
                {
                    case 0:
                        //---- 送信はメイン画面で行う ----
                        break;
                    // Setting SelectedIndex raises SelectedIndexChanged, so ComboBoxChange runs
                    // here and applies the enable rules for the loaded function.
                    case 1:
                        //---- ステータス出力機能 ----
                        cboStatusOutputFunc.SelectedIndex = cclsControl.GetComboBoxListIndex("1060", CDrareVex.gobjParam[1722]);
                        return;
                    case 2:
                        //---- ステータス出力，エラー選択 ----
                        rdbSensorFailureOff.Checked = !Convert.ToBoolean(CDrareVex.gobjParam[cuint_SensorFailureData]);
                        // Off is set to the negation and On to the value, so exactly one button
                        // per row ends up checked. Any value that Convert.ToBoolean treats as
                        // true, such as a nonzero number, selects Assigned.
                        rdbSensorFailureOn.Checked = Convert.ToBoolean(CDrareVex.gobjParam[cuint_SensorFailureData]);
                        rdbTransmitterFailureOff.Checked = !Convert.ToBoolean(CDrareVex.gobjParam[cuint_TransmitterFailureData]);
                        rdbTransmitterFailureOn.Checked = Convert.ToBoolean(CDrareVex.gobjParam[cuint_TransmitterFailureData]);
                        rdbCalibrationFailureOff.Checked = !Convert.ToBoolean(CDrareVex.gobjParam[cuint_CalibrationFailureData]);
                        rdbCalibrationFailureOn.Checked = Convert.ToBoolean(CDrareVex.gobjParam[cuint_CalibrationFailureData]);
                        rdbSaturatedAlarmOff.Checked = !Convert.ToBoolean(CDrareVex.gobjParam[cuint_SaturatedAlarmData]);
                        rdbSaturatedAlarmOn.Checked = Convert.ToBoolean(CDrareVex.gobjParam[cuint_SaturatedAlarmData]);
                        rdbParameterAlarmOff.Checked = !Convert.ToBoolean(CDrareVex.gobjParam[cuint_ParameterAlarmData]);
                        rdbParameterAlarmOn.Checked = Convert.ToBoolean(CDrareVex.gobjParam[cuint_ParameterAlarmData]);
                        rdbTransmitterAlarmOff.Checked = !Convert.ToBoolean(CDrareVex.gobjParam[cuint_TransmitterAlarmData]);
                        rdbTransmitterAlarmOn.Checked = Convert.ToBoolean(CDrareVex.gobjParam[cuint_TransmitterAlarmData]);
                        rdbSlugFlowAlarmOff.Checked = !Convert.ToBoolean(CDrareVex.gobjParam[cuint_SlugFlowAlarmData]);
                        rdbSlugFlowAlarmOn.Checked = Convert.ToBoolean(CDrareVex.gobjParam[cuint_SlugFlowAlarmData]);
                        rdbCalibrationInProgressOff.Checked = !Convert.ToBoolean(CDrareVex.gobjParam[cuint_CalibrationInProgressData]);
                        rdbCalibrationInProgressOn.Checked = Convert.ToBoolean(CDrareVex.gobjParam[cuint_CalibrationInProgressData]);
                        rdbFixedOutputOff.Checked = !Convert.ToBoolean(CDrareVex.gobjParam[cuint_FixedOutputData]);
                        rdbFixedOutputOn.Checked = Convert.ToBoolean(CDrareVex.gobjParam[cuint_FixedOutputData]);
                        return;
                    // Looks up the stored code of list "1025" to find the matching index in the
                    // mode combo box.
                    case 3:
                        //---- ステータス出力モード ----
                        cboStatusOutputMode.SelectedIndex = cclsControl.GetComboBoxListIndex("1025", CDrareVex.gobjParam[1712]);
                        return;
                    // Reply to the last of the four commands sent by StartProcess, so the form is
                    // unlocked here after the threshold text is filled in.
                    case 4:
                        //---- ドライブゲインによるフラッシング検知閾値（上）----
                        txtDriveOutPoint.Text = string.Format(cgenUtility.GetDispFormat(cuint_DriveOutPointData), CDrareVex.gobjParam[cuint_DriveOutPointData]);

                        // Undoes the wait cursor and control lock set in StartProcess.
                        this.Cursor = Cursors.Default;
                        cclsControl.EnableControls(this, true);

                        // Same index-to-enable table as ComboBoxChange; it is applied after
                        // EnableControls so the final state follows the selected function. Changes
                        // to the rules must be made in all four copies.
                        switch (Convert.ToInt16(cboStatusOutputFunc.SelectedIndex))
                        {
                            case 0:
                                grbStatusOutputErrorSelect.Enabled = false;
                                lblDriveOutPointA.Enabled = false;
                                txtDriveOutPoint.Enabled = false;
                                lblDriveOutPointUnit.Enabled = false;
                                lblStatusOutputModeA.Enabled = false;
                                cboStatusOutputMode.Enabled = false;
                                break;
                            case 1:
                                grbStatusOutputErrorSelect.Enabled = true;
                                lblDriveOutPointA.Enabled = false;
                                txtDriveOutPoint.Enabled = false;
                                lblDriveOutPointUnit.Enabled = false;
                                lblStatusOutputModeA.Enabled = true;
                                cboStatusOutputMode.Enabled = true;
                                break;
                            case 2:
                            case 3:
                                grbStatusOutputErrorSelect.Enabled = false;
                                lblDriveOutPointA.Enabled = false;
                                txtDriveOutPoint.Enabled = false;
                                lblDriveOutPointUnit.Enabled = false;
                                lblStatusOutputModeA.Enabled = true;
                                cboStatusOutputMode.Enabled = true;
                                break;
                            case 4:
                                grbStatusOutputErrorSelect.Enabled = false;
                                lblDriveOutPointA.Enabled = true;
                                txtDriveOutPoint.Enabled = true;
                                lblDriveOutPointUnit.Enabled = true;
                                lblStatusOutputModeA.Enabled = true;
                                cboStatusOutputMode.Enabled = true;
                                break;
                            default:
                                grbStatusOutputErrorSelect.Enabled = false;
                                lblDriveOutPointA.Enabled = false;
                                txtDriveOutPoint.Enabled = false;
                                lblDriveOutPointUnit.Enabled = false;
                                lblStatusOutputModeA.Enabled = false;
                                cboStatusOutputMode.Enabled = false;
                                break;
                        }
                        // After the initial read, focus goes to OK, so Enter immediately triggers
                        // SetWriteParam.
                        btnOK.Focus();
                        return;
                    // Sort numbers 5 to 7 refresh the same controls as 1 to 3, showing the values
                    // now held in gobjParam after each write command.
                    case 5:
                        //---- ステータス出力機能 ----
                        cboStatusOutputFunc.SelectedIndex = cclsControl.GetComboBoxListIndex("1060", CDrareVex.gobjParam[1722]);
                        return;
                    case 6:
                        //---- ステータス出力，エラー選択 ----
                        rdbSensorFailureOff.Checked = !Convert.ToBoolean(CDrareVex.gobjParam[cuint_SensorFailureData]);
                        rdbSensorFailureOn.Checked = Convert.ToBoolean(CDrareVex.gobjParam[cuint_SensorFailureData]);
                        rdbTransmitterFailureOff.Checked = !Convert.ToBoolean(CDrareVex.gobjParam[cuint_TransmitterFailureData]);
                        rdbTransmitterFailureOn.Checked = Convert.ToBoolean(CDrareVex.gobjParam[cuint_TransmitterFailureData]);
                        rdbCalibrationFailureOff.Checked = !Convert.ToBoolean(CDrareVex.gobjParam[cuint_CalibrationFailureData]);
                        rdbCalibrationFailureOn.Checked = Convert.ToBoolean(CDrareVex.gobjParam[cuint_CalibrationFailureData]);
                        rdbSaturatedAlarmOff.Checked = !Convert.ToBoolean(CDrareVex.gobjParam[cuint_SaturatedAlarmData]);
                        rdbSaturatedAlarmOn.Checked = Convert.ToBoolean(CDrareVex.gobjParam[cuint_SaturatedAlarmData]);
                        rdbParameterAlarmOff.Checked = !Convert.ToBoolean(CDrareVex.gobjParam[cuint_ParameterAlarmData]);
                        rdbParameterAlarmOn.Checked = Convert.ToBoolean(CDrareVex.gobjParam[cuint_ParameterAlarmData]);
                        rdbTransmitterAlarmOff.Checked = !Convert.ToBoolean(CDrareVex.gobjParam[cuint_TransmitterAlarmData]);
                        rdbTransmitterAlarmOn.Checked = Convert.ToBoolean(CDrareVex.gobjParam[cuint_TransmitterAlarmData]);
                        rdbSlugFlowAlarmOff.Checked = !Convert.ToBoolean(CDrareVex.gobjParam[cuint_SlugFlowAlarmData]);
                        rdbSlugFlowAlarmOn.Checked = Convert.ToBoolean(CDrareVex.gobjParam[cuint_SlugFlowAlarmData]);
                        rdbCalibrationInProgressOff.Checked = !Convert.ToBoolean(CDrareVex.gobjParam[cuint_CalibrationInProgressData]);
                        rdbCalibrationInProgressOn.Checked = Convert.ToBoolean(CDrareVex.gobjParam[cuint_CalibrationInProgressData]);
                        rdbFixedOutputOff.Checked = !Convert.ToBoolean(CDrareVex.gobjParam[cuint_FixedOutputData]);
                        rdbFixedOutputOn.Checked = Convert.ToBoolean(CDrareVex.gobjParam[cuint_FixedOutputData]);
                        return;
                    case 7:
                        //---- ステータス出力モード ----
                        cboStatusOutputMode.SelectedIndex = cclsControl.GetComboBoxListIndex("1025", CDrareVex.gobjParam[1712]);
                        return;
                    // Reply to the last write command: the form is unlocked as for sort number 4,
                    // and then the completion message 2001 is shown.
                    case 8:
                        //---- ドライブゲインによるフラッシング検知閾値（上）----
                        txtDriveOutPoint.Text = string.Format(cgenUtility.GetDispFormat(cuint_DriveOutPointData), CDrareVex.gobjParam[cuint_DriveOutPointData]);

                        this.Cursor = Cursors.Default;
                        cclsControl.EnableControls(this, true);

                        switch (Convert.ToInt16(cboStatusOutputFunc.SelectedIndex))
                        {
                            case 0:
                                grbStatusOutputErrorSelect.Enabled = false;
                                lblDriveOutPointA.Enabled = false;
                                txtDriveOutPoint.Enabled = false;
                                lblDriveOutPointUnit.Enabled = false;
                                lblStatusOutputModeA.Enabled = false;
                                cboStatusOutputMode.Enabled = false;
                                break;
                            case 1:
                                grbStatusOutputErrorSelect.Enabled = true;
                                lblDriveOutPointA.Enabled = false;
                                txtDriveOutPoint.Enabled = false;
                                lblDriveOutPointUnit.Enabled = false;
                                lblStatusOutputModeA.Enabled = true;
                                cboStatusOutputMode.Enabled = true;
                                break;
                            case 2:
                            case 3:
                                grbStatusOutputErrorSelect.Enabled = false;
                                lblDriveOutPointA.Enabled = false;
                                txtDriveOutPoint.Enabled = false;
                                lblDriveOutPointUnit.Enabled = false;
                                lblStatusOutputModeA.Enabled = true;
                                cboStatusOutputMode.Enabled = true;
                                break;
                            case 4:
                                grbStatusOutputErrorSelect.Enabled = false;
                                lblDriveOutPointA.Enabled = true;
                                txtDriveOutPoint.Enabled = true;
                                lblDriveOutPointUnit.Enabled = true;
                                lblStatusOutputModeA.Enabled = true;
                                cboStatusOutputMode.Enabled = true;
                                break;
                            default:
                                grbStatusOutputErrorSelect.Enabled = false;
                                lblDriveOutPointA.Enabled = false;
                                txtDriveOutPoint.Enabled = false;
                                lblDriveOutPointUnit.Enabled = false;
                                lblStatusOutputModeA.Enabled = false;
                                cboStatusOutputMode.Enabled = false;
                                break;
                        }
                        btnOK.Focus();
                        cclsControl.ShowMsgBoxConfirmOK(2001, this.Text);
                        return;
                    // Unknown sort numbers are ignored without unlocking the form.
                    default:
                        //---- なし ----
                        return;
                }
                // Reached only for sort number 0: drops this form's queued commands, unlocks the
                // form, reapplies the enable rules, and reports the command number and response
                // code. Sort numbers 1 to 8 do not read ubytResCode.
                cobjComm.RemoveCmdQue(uintFormID);
                this.Cursor = Cursors.Default;
                cclsControl.EnableControls(this, true);
                switch (Convert.ToInt16(cboStatusOutputFunc.SelectedIndex))
                {
                    case 0:
                        grbStatusOutputErrorSelect.Enabled = false;
                        lblDriveOutPointA.Enabled = false;
                        txtDriveOutPoint.Enabled = false;
                        lblDriveOutPointUnit.Enabled = false;
                        lblStatusOutputModeA.Enabled = false;
                        cboStatusOutputMode.Enabled = false;
                        break;
                    case 1:
                        grbStatusOutputErrorSelect.Enabled = true;
                        lblDriveOutPointA.Enabled = false;
                        txtDriveOutPoint.Enabled = false;
                        lblDriveOutPointUnit.Enabled = false;
                        lblStatusOutputModeA.Enabled = true;
                        cboStatusOutputMode.Enabled = true;
                        break;
                    case 2:
                    case 3:
                        grbStatusOutputErrorSelect.Enabled = false;
                        lblDriveOutPointA.Enabled = false;
                        txtDriveOutPoint.Enabled = false;
                        lblDriveOutPointUnit.Enabled = false;
                        lblStatusOutputModeA.Enabled = true;
                        cboStatusOutputMode.Enabled = true;
                        break;
                    case 4:
                        grbStatusOutputErrorSelect.Enabled = false;
                        lblDriveOutPointA.Enabled = true;
                        txtDriveOutPoint.Enabled = true;
                        lblDriveOutPointUnit.Enabled = true;
                        lblStatusOutputModeA.Enabled = true;
                        cboStatusOutputMode.Enabled = true;
                        break;
                    default:
                        grbStatusOutputErrorSelect.Enabled = false;
                        lblDriveOutPointA.Enabled = false;
                        txtDriveOutPoint.Enabled = false;
                        lblDriveOutPointUnit.Enabled = false;
                        lblStatusOutputModeA.Enabled = false;
                        cboStatusOutputMode.Enabled = false;
                        break;
                }
                // Focus moves to Close rather than OK on this path.
                btnCancel.Focus();
                cclsControl.ShowMsgBoxResCode(ubytCmdNo, ubytResCode, this.Text);

            }

        }

        //ESCKEY→画面閉じる
        private void FormKeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {

            // Because KeyPreview is true, Escape hides the dialog even while a text box or combo
            // box has focus.
            if (e.KeyCode == Keys.Escape)
            {
                CloseForm(sender, e);
            }
        }

        //---- ステータス出力機能にて非選択の場合，コントロールは使用不可にする ----
        private void ComboBoxChange(System.Object sender, System.EventArgs e)
        {

            // Enable rules by function index: 0 disables everything dependent. 1 enables the
            // error-select group and mode. 2 or 3 enable only mode. 4 enables the threshold and
            // mode. Any other index, including -1 after StartProcess clears the combo, disables
            // everything dependent.
            switch (Convert.ToInt16(cboStatusOutputFunc.SelectedIndex))
            {
                case 0:
                    grbStatusOutputErrorSelect.Enabled = false;
                    lblDriveOutPointA.Enabled = false;
                    txtDriveOutPoint.Enabled = false;
                    lblDriveOutPointUnit.Enabled = false;
                    lblStatusOutputModeA.Enabled = false;
                    cboStatusOutputMode.Enabled = false;
                    break;
                // Example: selecting index 1 makes the nine Assigned/Not Assigned rows editable
                // while the threshold text box stays disabled.
                case 1:
                    grbStatusOutputErrorSelect.Enabled = true;
                    lblDriveOutPointA.Enabled = false;
                    txtDriveOutPoint.Enabled = false;
                    lblDriveOutPointUnit.Enabled = false;
                    lblStatusOutputModeA.Enabled = true;
                    cboStatusOutputMode.Enabled = true;
                    break;
                case 2:
                case 3:
                    grbStatusOutputErrorSelect.Enabled = false;
                    lblDriveOutPointA.Enabled = false;
                    txtDriveOutPoint.Enabled = false;
                    lblDriveOutPointUnit.Enabled = false;
                    lblStatusOutputModeA.Enabled = true;
                    cboStatusOutputMode.Enabled = true;
                    break;
                case 4:
                    grbStatusOutputErrorSelect.Enabled = false;
                    lblDriveOutPointA.Enabled = true;
                    txtDriveOutPoint.Enabled = true;
                    lblDriveOutPointUnit.Enabled = true;
                    lblStatusOutputModeA.Enabled = true;
                    cboStatusOutputMode.Enabled = true;
                    break;
                default:
                    grbStatusOutputErrorSelect.Enabled = false;
                    lblDriveOutPointA.Enabled = false;
                    txtDriveOutPoint.Enabled = false;
                    lblDriveOutPointUnit.Enabled = false;
                    lblStatusOutputModeA.Enabled = false;
                    cboStatusOutputMode.Enabled = false;
                    break;
            }

        }

        /// <summary>
        /// Entry point each time the dialog is opened. It clears all values, shows the form, locks
        /// the main menu bar for this form ID, and starts the four read commands. The form stays
        /// locked until the reply for sort number 4 arrives.
        /// </summary>
        public void StartProcess()
        {
            CControls cclsControl = null; // Nothing

            cclsControl = new CControls();

            // Index -1 fires ComboBoxChange and its default branch disables the dependent controls
            // until data arrives.
            cboStatusOutputFunc.SelectedIndex = -1;
            // Both buttons of every row are cleared, so no row shows a value left over from the
            // previous opening.
            rdbSensorFailureOn.Checked = false;
            rdbSensorFailureOff.Checked = false;
            rdbTransmitterFailureOn.Checked = false;
            rdbTransmitterFailureOff.Checked = false;
            rdbCalibrationFailureOn.Checked = false;
            rdbCalibrationFailureOff.Checked = false;
            rdbSaturatedAlarmOn.Checked = false;
            rdbSaturatedAlarmOff.Checked = false;
            rdbParameterAlarmOn.Checked = false;
            rdbParameterAlarmOff.Checked = false;
            rdbTransmitterAlarmOn.Checked = false;
            rdbTransmitterAlarmOff.Checked = false;
            rdbSlugFlowAlarmOn.Checked = false;
            rdbSlugFlowAlarmOff.Checked = false;
            rdbCalibrationInProgressOn.Checked = false;
            rdbCalibrationInProgressOff.Checked = false;
            rdbFixedOutputOn.Checked = false;
            rdbFixedOutputOff.Checked = false;
            txtDriveOutPoint.Text = "";
            cboStatusOutputMode.SelectedIndex = -1;

            Visible = true;
            // The menu bar stays locked for this form ID until CloseForm unlocks it.
            CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID, false);
            this.Cursor = Cursors.WaitCursor;
            cclsControl.EnableControls(this, false);
            // Sends sort numbers 1 to 4, which map to commands 0xAD, 0xA1, 0xAE and 0xC6.
            SetSendCommand(1, 4);
        }

        //---- 画面を閉じる ----
        public void CloseForm(System.Object sender, System.EventArgs e)
        {

            CHart cobjComm = null;
            cobjComm = new CHart();

            // Hides the dialog instead of disposing it, so the same instance and its combo lists
            // are reused on the next StartProcess.
            Visible = false;
            CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID, true);
            // Drops any commands still queued under this form ID.
            cobjComm.RemoveCmdQue(uintFormID);

        }

        #endregion

    }

}
