/*
 * Shows a dialog of the device's reference density, its before and after deterioration density,
 * air and water frequencies, and its drive gain and pickoff thresholds. StartProcess shows the
 * form, sets a wait cursor, disables the controls and queues one device command through CHart. The
 * reply arrives in ReceiveData, which may run on another thread and so re-enters itself on the UI
 * thread. For sort number 1 it fills the labels from the shared CDrareVex.gobjParam table and
 * re-enables the form; for sort number 0 it clears this form's command queue and shows a
 * response-code message. Closing only hides the form, so the same instance can be shown again by a
 * later StartProcess call.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DrareVex
{
    public class frmServiceIntegrityAdvisorRefValue : Form
    {
        #region "コントロール定義"

        private System.Windows.Forms.GroupBox grbRefDens;
        private System.Windows.Forms.Label lblDensValueUnit;
        private System.Windows.Forms.Label lblDensValue;
        private System.Windows.Forms.Label lblDensValueA;
        private System.Windows.Forms.GroupBox grbRefFreq;
        private System.Windows.Forms.Label lblBeforeWaterFreqUnit;
        private System.Windows.Forms.Label lblBeforeWaterFreq;
        private System.Windows.Forms.Label lblAfterWaterFreqUnit;
        private System.Windows.Forms.Label lblAfterWaterFreq;
        private System.Windows.Forms.Label lblWaterFreqA;
        private System.Windows.Forms.Label lblBeforeAirFreqUnit;
        private System.Windows.Forms.Label lblBeforeAirFreq;
        private System.Windows.Forms.Label lblAfterAirFreqUnit;
        private System.Windows.Forms.Label lblAfterAirFreq;
        private System.Windows.Forms.Label lblAirFreqA;
        private System.Windows.Forms.Label lblBeforeDensUnit;
        private System.Windows.Forms.Label lblBeforeDens;
        private System.Windows.Forms.Label lblAfterA;
        private System.Windows.Forms.Label lblBeforeA;
        private System.Windows.Forms.Label lblAfterDensUnit;
        private System.Windows.Forms.Label lblAfterDens;
        private System.Windows.Forms.Label lblRefDensA;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblRPO;
        private System.Windows.Forms.Label lblRPOA;
        private System.Windows.Forms.Label lblLPO;
        private System.Windows.Forms.Label lblLPOA;
        private System.Windows.Forms.Label lblDriveGain;
        private System.Windows.Forms.Label lblDriveGainA;
        private System.Windows.Forms.Label lblRPOUnit;
        private System.Windows.Forms.Label lblLPOUnit;
        private System.Windows.Forms.Label lblDriveGainUnit;
        private System.ComponentModel.Container components = null;

        #endregion

        #region "メンバ変数定義"

        /// <summary>
        /// Screen number passed to CHart with each command and used to remove this form's queued
        /// responses. InitFormSetting sets it to 97 from the constructor, so it is in place before
        /// StartProcess can send anything.
        /// </summary>
        ushort uintFormID;

        /// <summary>
        /// Index of the density unit. It picks the divisor from CDrareVex.gadblDensConvertTable.
        /// StartProcess resets it to 0 until a reply with sort number 1 sets it from parameter 904.
        /// </summary>
        byte ubytDensUnitCode;

        /// <summary>
        /// Set to true by StartProcess each time the form is shown.
        /// </summary>
        bool blnFirstDisp;

        #endregion

        #region "プロシージャ名宣言"

        /// <summary>
        /// Builds the controls first, then sets the screen number and fonts, so the form is ready
        /// before any StartProcess call.
        /// </summary>
        public frmServiceIntegrityAdvisorRefValue()
        {
            InitializeComponent();

            //画面変数の初期化処理
            InitFormSetting();
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the component container only on an explicit dispose and only if one exists,
            // then lets the base Form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Each measurement is one row. The caption sits at x 8, the after-deterioration value at x
        /// 160 with its unit at 288, and the before-deterioration value at 360 with its unit at
        /// 488. ControlBox is off and KeyPreview is on, so the form closes only through the Close
        /// button or the Escape key handled by FormKeyDown.
        /// </summary>
        private void InitializeComponent()
        {
            this.grbRefDens = new System.Windows.Forms.GroupBox();
            this.lblDensValueUnit = new System.Windows.Forms.Label();
            this.lblDensValue = new System.Windows.Forms.Label();
            this.lblDensValueA = new System.Windows.Forms.Label();
            this.grbRefFreq = new System.Windows.Forms.GroupBox();
            this.lblRPOUnit = new System.Windows.Forms.Label();
            this.lblLPOUnit = new System.Windows.Forms.Label();
            this.lblDriveGainUnit = new System.Windows.Forms.Label();
            this.lblRPO = new System.Windows.Forms.Label();
            this.lblRPOA = new System.Windows.Forms.Label();
            this.lblLPO = new System.Windows.Forms.Label();
            this.lblLPOA = new System.Windows.Forms.Label();
            this.lblDriveGain = new System.Windows.Forms.Label();
            this.lblDriveGainA = new System.Windows.Forms.Label();
            this.lblBeforeWaterFreqUnit = new System.Windows.Forms.Label();
            this.lblBeforeWaterFreq = new System.Windows.Forms.Label();
            this.lblAfterWaterFreqUnit = new System.Windows.Forms.Label();
            this.lblAfterWaterFreq = new System.Windows.Forms.Label();
            this.lblWaterFreqA = new System.Windows.Forms.Label();
            this.lblBeforeAirFreqUnit = new System.Windows.Forms.Label();
            this.lblBeforeAirFreq = new System.Windows.Forms.Label();
            this.lblAfterAirFreqUnit = new System.Windows.Forms.Label();
            this.lblAfterAirFreq = new System.Windows.Forms.Label();
            this.lblAirFreqA = new System.Windows.Forms.Label();
            this.lblBeforeDensUnit = new System.Windows.Forms.Label();
            this.lblBeforeDens = new System.Windows.Forms.Label();
            this.lblAfterA = new System.Windows.Forms.Label();
            this.lblBeforeA = new System.Windows.Forms.Label();
            this.lblAfterDensUnit = new System.Windows.Forms.Label();
            this.lblAfterDens = new System.Windows.Forms.Label();
            this.lblRefDensA = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grbRefDens.SuspendLayout();
            this.grbRefFreq.SuspendLayout();
            this.SuspendLayout();
            // 
            // grbRefDens
            // 
            this.grbRefDens.Controls.Add(this.lblDensValueUnit);
            this.grbRefDens.Controls.Add(this.lblDensValue);
            this.grbRefDens.Controls.Add(this.lblDensValueA);
            this.grbRefDens.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grbRefDens.Location = new System.Drawing.Point(8, 18);
            this.grbRefDens.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grbRefDens.Name = "grbRefDens";
            this.grbRefDens.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grbRefDens.Size = new System.Drawing.Size(424, 42);
            this.grbRefDens.TabIndex = 67;
            this.grbRefDens.TabStop = false;
            this.grbRefDens.Text = "Reference Density";
            // 
            // lblDensValueUnit
            // 
            this.lblDensValueUnit.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDensValueUnit.ForeColor = System.Drawing.Color.Blue;
            this.lblDensValueUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDensValueUnit.Location = new System.Drawing.Point(288, 18);
            this.lblDensValueUnit.Name = "lblDensValueUnit";
            this.lblDensValueUnit.Size = new System.Drawing.Size(128, 18);
            this.lblDensValueUnit.TabIndex = 62;
            this.lblDensValueUnit.Text = "g/ml";
            this.lblDensValueUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDensValue
            // 
            this.lblDensValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDensValue.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDensValue.ForeColor = System.Drawing.Color.Black;
            this.lblDensValue.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDensValue.Location = new System.Drawing.Point(160, 18);
            this.lblDensValue.Name = "lblDensValue";
            this.lblDensValue.Size = new System.Drawing.Size(120, 18);
            this.lblDensValue.TabIndex = 26;
            this.lblDensValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDensValueA
            // 
            this.lblDensValueA.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDensValueA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDensValueA.Location = new System.Drawing.Point(8, 18);
            this.lblDensValueA.Name = "lblDensValueA";
            this.lblDensValueA.Size = new System.Drawing.Size(144, 18);
            this.lblDensValueA.TabIndex = 25;
            this.lblDensValueA.Text = "Density Value";
            this.lblDensValueA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grbRefFreq
            // 
            this.grbRefFreq.Controls.Add(this.lblRPOUnit);
            this.grbRefFreq.Controls.Add(this.lblLPOUnit);
            this.grbRefFreq.Controls.Add(this.lblDriveGainUnit);
            this.grbRefFreq.Controls.Add(this.lblRPO);
            this.grbRefFreq.Controls.Add(this.lblRPOA);
            this.grbRefFreq.Controls.Add(this.lblLPO);
            this.grbRefFreq.Controls.Add(this.lblLPOA);
            this.grbRefFreq.Controls.Add(this.lblDriveGain);
            this.grbRefFreq.Controls.Add(this.lblDriveGainA);
            this.grbRefFreq.Controls.Add(this.lblBeforeWaterFreqUnit);
            this.grbRefFreq.Controls.Add(this.lblBeforeWaterFreq);
            this.grbRefFreq.Controls.Add(this.lblAfterWaterFreqUnit);
            this.grbRefFreq.Controls.Add(this.lblAfterWaterFreq);
            this.grbRefFreq.Controls.Add(this.lblWaterFreqA);
            this.grbRefFreq.Controls.Add(this.lblBeforeAirFreqUnit);
            this.grbRefFreq.Controls.Add(this.lblBeforeAirFreq);
            this.grbRefFreq.Controls.Add(this.lblAfterAirFreqUnit);
            this.grbRefFreq.Controls.Add(this.lblAfterAirFreq);
            this.grbRefFreq.Controls.Add(this.lblAirFreqA);
            this.grbRefFreq.Controls.Add(this.lblBeforeDensUnit);
            this.grbRefFreq.Controls.Add(this.lblBeforeDens);
            this.grbRefFreq.Controls.Add(this.lblAfterA);
            this.grbRefFreq.Controls.Add(this.lblBeforeA);
            this.grbRefFreq.Controls.Add(this.lblAfterDensUnit);
            this.grbRefFreq.Controls.Add(this.lblAfterDens);
            this.grbRefFreq.Controls.Add(this.lblRefDensA);
            this.grbRefFreq.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grbRefFreq.Location = new System.Drawing.Point(9, 72);
            this.grbRefFreq.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grbRefFreq.Name = "grbRefFreq";
            this.grbRefFreq.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grbRefFreq.Size = new System.Drawing.Size(559, 256);
            this.grbRefFreq.TabIndex = 68;
            this.grbRefFreq.TabStop = false;
            this.grbRefFreq.Text = "Reference Frequency";
            // 
            // lblRPOUnit
            // 
            this.lblRPOUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRPOUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblRPOUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblRPOUnit.Location = new System.Drawing.Point(288, 216);
            this.lblRPOUnit.Name = "lblRPOUnit";
            this.lblRPOUnit.Size = new System.Drawing.Size(64, 24);
            this.lblRPOUnit.TabIndex = 85;
            this.lblRPOUnit.Text = "V";
            this.lblRPOUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLPOUnit
            // 
            this.lblLPOUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblLPOUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblLPOUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLPOUnit.Location = new System.Drawing.Point(288, 184);
            this.lblLPOUnit.Name = "lblLPOUnit";
            this.lblLPOUnit.Size = new System.Drawing.Size(64, 24);
            this.lblLPOUnit.TabIndex = 84;
            this.lblLPOUnit.Text = "V";
            this.lblLPOUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDriveGainUnit
            // 
            this.lblDriveGainUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDriveGainUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDriveGainUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDriveGainUnit.Location = new System.Drawing.Point(288, 152);
            this.lblDriveGainUnit.Name = "lblDriveGainUnit";
            this.lblDriveGainUnit.Size = new System.Drawing.Size(64, 24);
            this.lblDriveGainUnit.TabIndex = 83;
            this.lblDriveGainUnit.Text = "V";
            this.lblDriveGainUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRPO
            // 
            this.lblRPO.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblRPO.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRPO.ForeColor = System.Drawing.Color.Black;
            this.lblRPO.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblRPO.Location = new System.Drawing.Point(160, 216);
            this.lblRPO.Name = "lblRPO";
            this.lblRPO.Size = new System.Drawing.Size(120, 24);
            this.lblRPO.TabIndex = 82;
            this.lblRPO.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRPOA
            // 
            this.lblRPOA.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRPOA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblRPOA.Location = new System.Drawing.Point(8, 216);
            this.lblRPOA.Name = "lblRPOA";
            this.lblRPOA.Size = new System.Drawing.Size(144, 24);
            this.lblRPOA.TabIndex = 81;
            this.lblRPOA.Text = "Right Pickoff Threshold";
            this.lblRPOA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLPO
            // 
            this.lblLPO.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLPO.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLPO.ForeColor = System.Drawing.Color.Black;
            this.lblLPO.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLPO.Location = new System.Drawing.Point(160, 184);
            this.lblLPO.Name = "lblLPO";
            this.lblLPO.Size = new System.Drawing.Size(120, 24);
            this.lblLPO.TabIndex = 80;
            this.lblLPO.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblLPOA
            // 
            this.lblLPOA.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLPOA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLPOA.Location = new System.Drawing.Point(8, 184);
            this.lblLPOA.Name = "lblLPOA";
            this.lblLPOA.Size = new System.Drawing.Size(144, 24);
            this.lblLPOA.TabIndex = 79;
            this.lblLPOA.Text = "Left Pickoff Threshold";
            this.lblLPOA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDriveGain
            // 
            this.lblDriveGain.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDriveGain.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDriveGain.ForeColor = System.Drawing.Color.Black;
            this.lblDriveGain.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDriveGain.Location = new System.Drawing.Point(160, 152);
            this.lblDriveGain.Name = "lblDriveGain";
            this.lblDriveGain.Size = new System.Drawing.Size(120, 24);
            this.lblDriveGain.TabIndex = 78;
            this.lblDriveGain.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDriveGainA
            // 
            this.lblDriveGainA.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDriveGainA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDriveGainA.Location = new System.Drawing.Point(8, 152);
            this.lblDriveGainA.Name = "lblDriveGainA";
            this.lblDriveGainA.Size = new System.Drawing.Size(144, 24);
            this.lblDriveGainA.TabIndex = 77;
            this.lblDriveGainA.Text = "Drive Gain Threshold";
            this.lblDriveGainA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBeforeWaterFreqUnit
            // 
            this.lblBeforeWaterFreqUnit.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBeforeWaterFreqUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblBeforeWaterFreqUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBeforeWaterFreqUnit.Location = new System.Drawing.Point(488, 120);
            this.lblBeforeWaterFreqUnit.Name = "lblBeforeWaterFreqUnit";
            this.lblBeforeWaterFreqUnit.Size = new System.Drawing.Size(64, 24);
            this.lblBeforeWaterFreqUnit.TabIndex = 76;
            this.lblBeforeWaterFreqUnit.Text = "Hz";
            this.lblBeforeWaterFreqUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBeforeWaterFreq
            // 
            this.lblBeforeWaterFreq.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblBeforeWaterFreq.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBeforeWaterFreq.ForeColor = System.Drawing.Color.Black;
            this.lblBeforeWaterFreq.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBeforeWaterFreq.Location = new System.Drawing.Point(360, 120);
            this.lblBeforeWaterFreq.Name = "lblBeforeWaterFreq";
            this.lblBeforeWaterFreq.Size = new System.Drawing.Size(120, 24);
            this.lblBeforeWaterFreq.TabIndex = 75;
            this.lblBeforeWaterFreq.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAfterWaterFreqUnit
            // 
            this.lblAfterWaterFreqUnit.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAfterWaterFreqUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblAfterWaterFreqUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAfterWaterFreqUnit.Location = new System.Drawing.Point(288, 120);
            this.lblAfterWaterFreqUnit.Name = "lblAfterWaterFreqUnit";
            this.lblAfterWaterFreqUnit.Size = new System.Drawing.Size(64, 24);
            this.lblAfterWaterFreqUnit.TabIndex = 74;
            this.lblAfterWaterFreqUnit.Text = "Hz";
            this.lblAfterWaterFreqUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAfterWaterFreq
            // 
            this.lblAfterWaterFreq.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblAfterWaterFreq.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAfterWaterFreq.ForeColor = System.Drawing.Color.Black;
            this.lblAfterWaterFreq.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAfterWaterFreq.Location = new System.Drawing.Point(160, 120);
            this.lblAfterWaterFreq.Name = "lblAfterWaterFreq";
            this.lblAfterWaterFreq.Size = new System.Drawing.Size(120, 24);
            this.lblAfterWaterFreq.TabIndex = 73;
            this.lblAfterWaterFreq.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblWaterFreqA
            // 
            this.lblWaterFreqA.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWaterFreqA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblWaterFreqA.Location = new System.Drawing.Point(8, 120);
            this.lblWaterFreqA.Name = "lblWaterFreqA";
            this.lblWaterFreqA.Size = new System.Drawing.Size(144, 24);
            this.lblWaterFreqA.TabIndex = 72;
            this.lblWaterFreqA.Text = "Water Frequency";
            this.lblWaterFreqA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBeforeAirFreqUnit
            // 
            this.lblBeforeAirFreqUnit.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBeforeAirFreqUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblBeforeAirFreqUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBeforeAirFreqUnit.Location = new System.Drawing.Point(488, 88);
            this.lblBeforeAirFreqUnit.Name = "lblBeforeAirFreqUnit";
            this.lblBeforeAirFreqUnit.Size = new System.Drawing.Size(64, 24);
            this.lblBeforeAirFreqUnit.TabIndex = 71;
            this.lblBeforeAirFreqUnit.Text = "Hz";
            this.lblBeforeAirFreqUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBeforeAirFreq
            // 
            this.lblBeforeAirFreq.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblBeforeAirFreq.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBeforeAirFreq.ForeColor = System.Drawing.Color.Black;
            this.lblBeforeAirFreq.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBeforeAirFreq.Location = new System.Drawing.Point(360, 88);
            this.lblBeforeAirFreq.Name = "lblBeforeAirFreq";
            this.lblBeforeAirFreq.Size = new System.Drawing.Size(120, 24);
            this.lblBeforeAirFreq.TabIndex = 70;
            this.lblBeforeAirFreq.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAfterAirFreqUnit
            // 
            this.lblAfterAirFreqUnit.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAfterAirFreqUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblAfterAirFreqUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAfterAirFreqUnit.Location = new System.Drawing.Point(288, 88);
            this.lblAfterAirFreqUnit.Name = "lblAfterAirFreqUnit";
            this.lblAfterAirFreqUnit.Size = new System.Drawing.Size(64, 24);
            this.lblAfterAirFreqUnit.TabIndex = 69;
            this.lblAfterAirFreqUnit.Text = "Hz";
            this.lblAfterAirFreqUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAfterAirFreq
            // 
            this.lblAfterAirFreq.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblAfterAirFreq.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAfterAirFreq.ForeColor = System.Drawing.Color.Black;
            this.lblAfterAirFreq.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAfterAirFreq.Location = new System.Drawing.Point(160, 88);
            this.lblAfterAirFreq.Name = "lblAfterAirFreq";
            this.lblAfterAirFreq.Size = new System.Drawing.Size(120, 24);
            this.lblAfterAirFreq.TabIndex = 68;
            this.lblAfterAirFreq.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAirFreqA
            // 
            this.lblAirFreqA.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAirFreqA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAirFreqA.Location = new System.Drawing.Point(8, 88);
            this.lblAirFreqA.Name = "lblAirFreqA";
            this.lblAirFreqA.Size = new System.Drawing.Size(144, 24);
            this.lblAirFreqA.TabIndex = 67;
            this.lblAirFreqA.Text = "Air Frequency";
            this.lblAirFreqA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBeforeDensUnit
            // 
            this.lblBeforeDensUnit.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBeforeDensUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblBeforeDensUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBeforeDensUnit.Location = new System.Drawing.Point(488, 54);
            this.lblBeforeDensUnit.Name = "lblBeforeDensUnit";
            this.lblBeforeDensUnit.Size = new System.Drawing.Size(64, 24);
            this.lblBeforeDensUnit.TabIndex = 66;
            this.lblBeforeDensUnit.Text = "Hz";
            this.lblBeforeDensUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBeforeDens
            // 
            this.lblBeforeDens.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblBeforeDens.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBeforeDens.ForeColor = System.Drawing.Color.Black;
            this.lblBeforeDens.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBeforeDens.Location = new System.Drawing.Point(360, 54);
            this.lblBeforeDens.Name = "lblBeforeDens";
            this.lblBeforeDens.Size = new System.Drawing.Size(120, 24);
            this.lblBeforeDens.TabIndex = 65;
            this.lblBeforeDens.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAfterA
            // 
            this.lblAfterA.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAfterA.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblAfterA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAfterA.Location = new System.Drawing.Point(160, 24);
            this.lblAfterA.Name = "lblAfterA";
            this.lblAfterA.Size = new System.Drawing.Size(168, 18);
            this.lblAfterA.TabIndex = 64;
            this.lblAfterA.Text = "After Deterioration";
            this.lblAfterA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBeforeA
            // 
            this.lblBeforeA.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBeforeA.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblBeforeA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBeforeA.Location = new System.Drawing.Point(360, 24);
            this.lblBeforeA.Name = "lblBeforeA";
            this.lblBeforeA.Size = new System.Drawing.Size(168, 18);
            this.lblBeforeA.TabIndex = 63;
            this.lblBeforeA.Text = "Before Deterioration";
            this.lblBeforeA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAfterDensUnit
            // 
            this.lblAfterDensUnit.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAfterDensUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblAfterDensUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAfterDensUnit.Location = new System.Drawing.Point(288, 56);
            this.lblAfterDensUnit.Name = "lblAfterDensUnit";
            this.lblAfterDensUnit.Size = new System.Drawing.Size(64, 24);
            this.lblAfterDensUnit.TabIndex = 62;
            this.lblAfterDensUnit.Text = "Hz";
            this.lblAfterDensUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAfterDens
            // 
            this.lblAfterDens.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblAfterDens.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAfterDens.ForeColor = System.Drawing.Color.Black;
            this.lblAfterDens.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAfterDens.Location = new System.Drawing.Point(160, 54);
            this.lblAfterDens.Name = "lblAfterDens";
            this.lblAfterDens.Size = new System.Drawing.Size(120, 24);
            this.lblAfterDens.TabIndex = 26;
            this.lblAfterDens.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRefDensA
            // 
            this.lblRefDensA.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRefDensA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblRefDensA.Location = new System.Drawing.Point(8, 54);
            this.lblRefDensA.Name = "lblRefDensA";
            this.lblRefDensA.Size = new System.Drawing.Size(144, 24);
            this.lblRefDensA.TabIndex = 25;
            this.lblRefDensA.Text = "Reference Density";
            this.lblRefDensA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnCancel
            // 
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCancel.Location = new System.Drawing.Point(496, 336);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 26);
            this.btnCancel.TabIndex = 69;
            this.btnCancel.Text = "Close";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.CloseForm);
            // 
            // frmServiceIntegrityAdvisorRefValue
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(576, 373);
            this.ControlBox = false;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.grbRefFreq);
            this.Controls.Add(this.grbRefDens);
            this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmServiceIntegrityAdvisorRefValue";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Reference Value";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
            this.grbRefDens.ResumeLayout(false);
            this.grbRefFreq.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        #region Form Create Miscellaneous Procedure

        /// <summary>
        /// フォーム呼び出し時の画面の初期化を行う
        /// </summary>
        /// <remarks></remarks>
        private void InitFormSetting()
        {
            // Fixes this form's screen number at 97 and applies the shared font settings to the
            // whole form.
            CControls objControls = new CControls();

            //画面番号の設定
            uintFormID = 97;

            //フォント変更
            objControls.SetFont(this);
        }

        #endregion

        #region Send Command

        /// <summary>
        /// 第1ソート番号からのコマンド送信数分のコマンドを送信予約
        /// </summary>
        /// <param name="ubyt1stSortNo"></param>
        /// <param name="ubytSendNum"></param>
        /// <remarks></remarks>
        private void SetSendCommand(byte ubyt1stSortNo, byte ubytSendNum)
        {

            // Queues ubytSendNum commands with consecutive sort numbers starting at ubyt1stSortNo,
            // all replying to ReceiveData. StartProcess calls this with (1, 1), so one command
            // with code 9 is sent.
            CHart objHart = null;
            CHart.dgtSendToRecv objSendToRecv = null;

            byte ubytCmdCode = 0;
            byte[] ubytSndData = null;
            byte ubytSortNo;
            byte i;

            objHart = new CHart();

            // One delegate serves every command in the loop; ReceiveData tells the replies apart
            // by sort number.
            objSendToRecv = new CHart.dgtSendToRecv(ReceiveData);
                                                    //データ受信時の呼び出し先
            ubytSndData = new byte[8];

            ubytSortNo = ubyt1stSortNo;
            for (i = 0; i < ubytSendNum; i++)
            {
                // For sort number 1, the first four of the eight payload bytes are set to 2 and
                // the other four keep their initial 0.
                if (ubytSortNo == 1)
                {
                    ubytSndData[0] = (byte)2;
                    ubytSndData[1] = (byte)2;
                    ubytSndData[2] = (byte)2;
                    ubytSndData[3] = (byte)2;
                    ubytCmdCode = 9;
                }

                objHart.SendCommand(uintFormID, ubytCmdCode, ubytSndData, objSendToRecv,
                                    ubytSortNo);

                // Each command gets its own sort number, which is what ReceiveData's switch
                // branches on.
                ubytSortNo += 1;
            }
        }

        #endregion

        #region Receive Function

        /// <summary>
        /// 装置データ受信時に呼び出される関数
        /// </summary>
        /// <param name="ubytSortNo">受信ｺﾏﾝﾄﾞのｿｰﾄ番号</param>
        /// <param name="ubytResCode">受信したﾚｽﾎﾟﾝｽｺｰﾄﾞ</param>
        /// <param name="ubytCmdNo">受信したｺﾏﾝﾄﾞ番号</param>
        /// <remarks></remarks>
        private void ReceiveData(byte ubytSortNo, byte ubytCmdNo, byte ubytResCode)
        {
            // Callback for CHart replies, identified by sort number, command number and response
            // code.
            CHart objHart;
            CControls objControls;
            CGeneral objGeneral;

            const byte NORMAL = 0;
            const byte SET_VALUE = 1;

            objHart = new CHart();

            objControls = new CControls();

            objGeneral = new CGeneral();

            //受信スレッド処理の回避
            if (this.InvokeRequired)
            {
                // Invoke blocks until the UI thread has run this method again with the same
                // arguments. If the form is already disposed, the reply is dropped.
                try
                {
                    CHart.dgtSendToRecv d = new CHart.dgtSendToRecv(ReceiveData);
                    // 子スレッドかつInvokeでTextプロパティの値をセット
                    Invoke(d, new object[] { ubytSortNo, ubytCmdNo, ubytResCode });

                }
                catch (ObjectDisposedException)
                {
                    // Windowsをシャットダウンした時の対策
                }
                return;
            }
            else
            {
                // Sort number 0 breaks out to the message path below. Sort number 1 fills the
                // display and returns. Any other sort number returns without changing the form.
                switch (ubytSortNo)
                {
                    case NORMAL:
                        break;
                    case SET_VALUE:

                        //濃度単位
                        ubytDensUnitCode = Convert.ToByte(
                            objControls.GetComboBoxListIndex("1004", CDrareVex.gobjParam[904]));
                        // Parameter 904 is looked up in code list 1004 twice: once for its list
                        // index, which selects the density divisor, and once for the unit text
                        // shown beside the value.
                        this.lblDensValueUnit.Text =
                            objControls.CommonCodeToString("1004", CDrareVex.gobjParam[904]);
                        //保守点検基準値の基準密度
                        float dblDensValue =
                            Convert.ToSingle(
                                Convert.ToDouble(CDrareVex.gobjParam[7110]) /
                                CDrareVex.gadblDensConvertTable[ubytDensUnitCode]);
                        // The stored density in parameter 7110 is divided by the table entry for
                        // the chosen unit and narrowed to float. For example, 998 with a divisor
                        // of 1000 shows as 0.998 in parameter 7110's display format. The other
                        // rows below show their parameters unconverted.
                        this.lblDensValue.Text = string.Format(objGeneral.GetDispFormat(7110), dblDensValue);

                        //深い劣化の基準密度
                        this.lblAfterDens.Text = string.Format(objGeneral.GetDispFormat(7114), CDrareVex.gobjParam[7114]);
                        //激しい劣化の基準密度
                        this.lblBeforeDens.Text = string.Format(objGeneral.GetDispFormat(7113), CDrareVex.gobjParam[7113]);

                        //深い劣化の基準Air周波数
                        this.lblAfterAirFreq.Text = string.Format(objGeneral.GetDispFormat(7105), CDrareVex.gobjParam[7105]);
                        //激しい劣化の基準Air周波数
                        this.lblBeforeAirFreq.Text = string.Format(objGeneral.GetDispFormat(7111), CDrareVex.gobjParam[7111]);

                        //深い劣化の基準Water周波数
                        this.lblAfterWaterFreq.Text = string.Format(objGeneral.GetDispFormat(7107), CDrareVex.gobjParam[7107]);
                        //激しい劣化の基準Water周波数
                        this.lblBeforeWaterFreq.Text = string.Format(objGeneral.GetDispFormat(7112), CDrareVex.gobjParam[7112]);

                        //Drive Gain基準値
                        this.lblDriveGain.Text = string.Format(objGeneral.GetDispFormat(7115), CDrareVex.gobjParam[7115]);
                        //LPO電圧値
                        this.lblLPO.Text = string.Format(objGeneral.GetDispFormat(7116), CDrareVex.gobjParam[7116]);
                        //RPO電圧値
                        this.lblRPO.Text = string.Format(objGeneral.GetDispFormat(7117), CDrareVex.gobjParam[7117]);

                        // Restores the cursor and the controls that StartProcess disabled, and
                        // puts focus on Close.
                        this.Cursor = Cursors.Default;
                        objControls.EnableControls(this, true);
                        this.btnCancel.Focus();

                        return;
                    default:
                        return;
                }

                //ｺﾏﾝﾄﾞ応答情報削除
                objHart.RemoveCmdQue(uintFormID);

                // 画面の砂時計を消す
                this.Cursor = Cursors.Default;
                objControls.EnableControls(this, true);
                this.btnCancel.Focus();

                // Runs for sort number 0 after this form's queued responses are removed; the
                // message box reports the command and response code under the form caption.
                objControls.ShowMsgBoxResCode(ubytCmdNo, ubytResCode, this.Text);
            }
        }

        #endregion Receive Function

        #region Function

        /// <summary>
        /// エスケープキー押下でフォームを閉じる
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks></remarks>
        private void FormKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Because KeyPreview is on, Escape reaches this handler even while a child control has
            // focus.
            if (e.KeyCode == Keys.Escape)
            {
                CloseForm(sender, e);
            }
        }

        #endregion

        #region Control Function

        /// <summary>
        /// ﾒﾆｭｰから呼び出され画面を表示する
        /// </summary>
        /// <remarks></remarks>
        public void StartProcess(Int16 intScreen)
        {
            // Called each time the form is shown. It resets the unit code and clears the unit
            // label, but leaves the value labels as they were until the reply rewrites them. The
            // wait cursor and disabled controls stay until ReceiveData handles the reply.
            CControls objControls = null;
            CGeneral objGeneral = null;

            objControls = new CControls();
            objGeneral = new CGeneral();

            Int16 screen = intScreen;

            // 濃度単位
            ubytDensUnitCode = 0;

            // フォーム初回起動フラグ
            blnFirstDisp = true;

            this.lblDensValueUnit.Text = "";

            // 液晶に画面を表示
            this.Visible = true;

            // 画面の砂時計を表示
            this.Cursor = Cursors.WaitCursor;

            // 画面上のコントロールを使用不可
            objControls.EnableControls(this, false);

            // 装置データ取得開始
            //  23.ｻｰﾋﾞｽｲﾝﾃｸﾞﾘﾃｨｱﾄﾞﾊﾞｲｻﾞー（基準値設定）
            SetSendCommand(1, 1);
        }

        /// <summary>
        /// ESCｷｰ,閉じるﾎﾞﾀﾝで調整画面を閉じる
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks></remarks>
        public void CloseForm(object sender, System.EventArgs e)
        {
            // Hides rather than closes, so the instance and its controls survive for the next
            // StartProcess call.
            this.Visible = false;
        }

        #endregion

        #endregion

    }
}
