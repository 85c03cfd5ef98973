/*
 * Runs a timed measurement check on a connected device and compares the results with stored
 * starting values and with a reference density the user can edit. StartProcess shows the form and
 * requests sort 1, whose reply fills in the units and the reference box. The Calculation button
 * then requests sorts 4 to 6 for mass flow data, and the reply to sort 6 starts a loop of sort 2
 * and 3 requests that gathers samples. Every reply reaches ReceiveData through a CHart delegate,
 * is moved onto the UI thread, and updates fields the whole form shares. Ten samples are summed,
 * and the eleventh sort 3 reply turns them into means, ratios, a soundness index and an OK or FAIL
 * verdict. Write then appends the results to global arrays and writes them to a file.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DrareVex
{
    public class frmServiceIntegrityAdvisorIntegrityCheck3 : System.Windows.Forms.Form
    {
        // フォームが registered to dispose リストをオーバーライドして、コンポーネントの一覧をクリーンアップします。
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The finally block makes sure base.Dispose still runs even if disposing the
                // component container throws.
                try
                {
                    // The null check keeps Dispose from failing when no container was ever
                    // assigned to components.
                    if (components != null)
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
                base.Dispose(disposing);
            }
        }

        // 重要 : 以下のプロシージャは Windows フォーム デザイナで必要です。
        // Windows フォーム デザイナを使用して変更できます。
        // コード エディタを使って変更しないでください。
        private System.Windows.Forms.GroupBox grbDiagnosis;
        /// <summary>
        /// Holds the final OK or FAIL text. SetWriteStart resets its colour to black, ReceiveData
        /// turns it red on FAIL, and DataSave copies its text into the saved record.
        /// </summary>
        private System.Windows.Forms.Label lblFreqResult;
        private System.Windows.Forms.Label lblSoundnessUnit;
        private System.Windows.Forms.Label lblSoundnessA;
        private System.Windows.Forms.Label lblSoundness;
        private System.Windows.Forms.Label lblAfterDeteUnit;
        private System.Windows.Forms.Label lblAfterDeteA;
        private System.Windows.Forms.Label lblAfterDete;
        private System.Windows.Forms.Label lblNowFreqUnit;
        private System.Windows.Forms.Label lblNowFreqA;
        private System.Windows.Forms.Label lblNowFreq;
        private System.Windows.Forms.Label lblBeforeDeteUnit;
        private System.Windows.Forms.Label lblBeforeDeteA;
        private System.Windows.Forms.Label lblBeforeDete;
        private System.Windows.Forms.Label lblDensValueUnit;
        private System.Windows.Forms.GroupBox grbRefDens;
        /// <summary>
        /// The reference density is shown in the display unit chosen by the sort 1 reply. It is
        /// parsed with float.TryParse both at the end of a run and in DataSave, and its KeyPress
        /// handler upper-cases and filters keys.
        /// </summary>
        private System.Windows.Forms.TextBox txtDensValueRef;
        private System.Windows.Forms.Label lblDensValueBeforeUnit;
        private System.Windows.Forms.Label lblDensValue;
        /// <summary>
        /// StartProcess gives this bar the range 0 to 11, and each sort 2 reply adds one step.
        /// Changing the number of sampling rounds therefore means changing Maximum too, because
        /// setting Value above Maximum throws ArgumentOutOfRangeException.
        /// </summary>
        private System.Windows.Forms.ProgressBar pgbMeasure;
        private System.Windows.Forms.Label lblDensValueA;
        private System.Windows.Forms.Button btnCalc;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.GroupBox grbDriveOutput;
        private System.Windows.Forms.Label lblDriveDiff;
        private System.Windows.Forms.Label lblDriveResult;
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
        private System.Windows.Forms.Label lblRPODiff;
        private System.Windows.Forms.Label lblRPOResult;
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
        private System.Windows.Forms.Label lblLPODiff;
        private System.Windows.Forms.Label lblLPOResult;
        private System.Windows.Forms.Label lblLPOMaxUnit;
        private System.Windows.Forms.Label lblLPOMinUnit;
        private System.Windows.Forms.Label lblLPOMeanUnit;
        private System.Windows.Forms.Label lblLPOMin;
        private System.Windows.Forms.Label lblLPOMinA;
        private System.Windows.Forms.Label lblLPOMax;
        private System.Windows.Forms.Label lblLPOMaxA;
        private System.Windows.Forms.Label lblLPOMean;
        private System.Windows.Forms.Label lblLPOMeanA;
        private System.Windows.Forms.GroupBox grbTemp;
        private System.Windows.Forms.Label lblTempDiff;
        private System.Windows.Forms.Label lblTempResult;
        private System.Windows.Forms.Label lblTempMaxUnit;
        private System.Windows.Forms.Label lblTempMinUnit;
        private System.Windows.Forms.Label lblTempMeanUnit;
        private System.Windows.Forms.Label lblTempMin;
        private System.Windows.Forms.Label lblTempMinA;
        private System.Windows.Forms.Label lblTempMax;
        private System.Windows.Forms.Label lblTempMaxA;
        private System.Windows.Forms.Label lblTempMean;
        private System.Windows.Forms.Label lblTempMeanA;
        private System.Windows.Forms.GroupBox grbDriveFreq;
        private System.Windows.Forms.Label lblDriveFResult;
        private System.Windows.Forms.Label lblDriveFMaxUnit;
        private System.Windows.Forms.Label lblDriveFMinUnit;
        private System.Windows.Forms.Label lblDriveFMeanUnit;
        private System.Windows.Forms.Label lblDriveFMin;
        private System.Windows.Forms.Label lblDriveFMinA;
        private System.Windows.Forms.Label lblDriveFMax;
        private System.Windows.Forms.Label lblDriveFMaxA;
        private System.Windows.Forms.Label lblDriveFMean;
        private System.Windows.Forms.Label lblDriveFMeanA;
        private System.Windows.Forms.GroupBox grbPhaseDiff;
        private System.Windows.Forms.Label lblPhaseResult;
        private System.Windows.Forms.Label lblPhaseDMaxUnit;
        private System.Windows.Forms.Label lblPhaseDMinUnit;
        private System.Windows.Forms.Label lblPhaseDMeanUnit;
        private System.Windows.Forms.Label lblPhaseDMin;
        private System.Windows.Forms.Label lblPhaseDMinA;
        private System.Windows.Forms.Label lblPhaseDMax;
        private System.Windows.Forms.Label lblPhaseDMaxA;
        private System.Windows.Forms.Label lblPhaseDMean;
        private System.Windows.Forms.Label lblPhaseDMeanA;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblWarning;
        private System.Windows.Forms.Label lblIntegrityCheck3Result;
        private System.Windows.Forms.Label lblSummary2;
        private System.Windows.Forms.Label lblSummary1;
        private System.ComponentModel.Container components;

        //メモ: 以下のプロシージャは、Windows フォーム デザイナで必要です。
        //        変更するには、Windows フォーム デザイナを使用してください。
        //        コード エディタは使わないでください。
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.grbDiagnosis = new System.Windows.Forms.GroupBox();
            this.lblSoundnessUnit = new System.Windows.Forms.Label();
            this.lblSoundnessA = new System.Windows.Forms.Label();
            this.lblSoundness = new System.Windows.Forms.Label();
            this.lblAfterDeteUnit = new System.Windows.Forms.Label();
            this.lblAfterDeteA = new System.Windows.Forms.Label();
            this.lblAfterDete = new System.Windows.Forms.Label();
            this.lblNowFreqUnit = new System.Windows.Forms.Label();
            this.lblNowFreqA = new System.Windows.Forms.Label();
            this.lblNowFreq = new System.Windows.Forms.Label();
            this.lblBeforeDeteUnit = new System.Windows.Forms.Label();
            this.lblBeforeDeteA = new System.Windows.Forms.Label();
            this.lblBeforeDete = new System.Windows.Forms.Label();
            this.lblFreqResult = new System.Windows.Forms.Label();
            this.lblDensValueUnit = new System.Windows.Forms.Label();
            this.grbRefDens = new System.Windows.Forms.GroupBox();
            this.txtDensValueRef = new System.Windows.Forms.TextBox();
            this.lblDensValueBeforeUnit = new System.Windows.Forms.Label();
            this.lblDensValue = new System.Windows.Forms.Label();
            this.pgbMeasure = new System.Windows.Forms.ProgressBar();
            this.lblDensValueA = new System.Windows.Forms.Label();
            this.btnCalc = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.grbDriveOutput = new System.Windows.Forms.GroupBox();
            this.lblDriveDiff = new System.Windows.Forms.Label();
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
            this.lblRPODiff = new System.Windows.Forms.Label();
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
            this.lblLPODiff = new System.Windows.Forms.Label();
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
            this.grbTemp = new System.Windows.Forms.GroupBox();
            this.lblTempDiff = new System.Windows.Forms.Label();
            this.lblTempResult = new System.Windows.Forms.Label();
            this.lblTempMaxUnit = new System.Windows.Forms.Label();
            this.lblTempMinUnit = new System.Windows.Forms.Label();
            this.lblTempMeanUnit = new System.Windows.Forms.Label();
            this.lblTempMin = new System.Windows.Forms.Label();
            this.lblTempMinA = new System.Windows.Forms.Label();
            this.lblTempMax = new System.Windows.Forms.Label();
            this.lblTempMaxA = new System.Windows.Forms.Label();
            this.lblTempMean = new System.Windows.Forms.Label();
            this.lblTempMeanA = new System.Windows.Forms.Label();
            this.grbDriveFreq = new System.Windows.Forms.GroupBox();
            this.lblDriveFResult = new System.Windows.Forms.Label();
            this.lblDriveFMaxUnit = new System.Windows.Forms.Label();
            this.lblDriveFMinUnit = new System.Windows.Forms.Label();
            this.lblDriveFMeanUnit = new System.Windows.Forms.Label();
            this.lblDriveFMin = new System.Windows.Forms.Label();
            this.lblDriveFMinA = new System.Windows.Forms.Label();
            this.lblDriveFMax = new System.Windows.Forms.Label();
            this.lblDriveFMaxA = new System.Windows.Forms.Label();
            this.lblDriveFMean = new System.Windows.Forms.Label();
            this.lblDriveFMeanA = new System.Windows.Forms.Label();
            this.grbPhaseDiff = new System.Windows.Forms.GroupBox();
            this.lblPhaseResult = new System.Windows.Forms.Label();
            this.lblPhaseDMaxUnit = new System.Windows.Forms.Label();
            this.lblPhaseDMinUnit = new System.Windows.Forms.Label();
            this.lblPhaseDMeanUnit = new System.Windows.Forms.Label();
            this.lblPhaseDMin = new System.Windows.Forms.Label();
            this.lblPhaseDMinA = new System.Windows.Forms.Label();
            this.lblPhaseDMax = new System.Windows.Forms.Label();
            this.lblPhaseDMaxA = new System.Windows.Forms.Label();
            this.lblPhaseDMean = new System.Windows.Forms.Label();
            this.lblPhaseDMeanA = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.lblWarning = new System.Windows.Forms.Label();
            this.lblIntegrityCheck3Result = new System.Windows.Forms.Label();
            this.lblSummary2 = new System.Windows.Forms.Label();
            this.lblSummary1 = new System.Windows.Forms.Label();
            this.grbDiagnosis.SuspendLayout();
            this.grbRefDens.SuspendLayout();
            this.grbDriveOutput.SuspendLayout();
            this.grbRPO.SuspendLayout();
            this.grbLPO.SuspendLayout();
            this.grbTemp.SuspendLayout();
            this.grbDriveFreq.SuspendLayout();
            this.grbPhaseDiff.SuspendLayout();
            this.SuspendLayout();
            //
            //grbDiagnosis
            //
            this.grbDiagnosis.Controls.Add(this.lblSoundnessUnit);
            this.grbDiagnosis.Controls.Add(this.lblSoundnessA);
            this.grbDiagnosis.Controls.Add(this.lblSoundness);
            this.grbDiagnosis.Controls.Add(this.lblAfterDeteUnit);
            this.grbDiagnosis.Controls.Add(this.lblAfterDeteA);
            this.grbDiagnosis.Controls.Add(this.lblAfterDete);
            this.grbDiagnosis.Controls.Add(this.lblNowFreqUnit);
            this.grbDiagnosis.Controls.Add(this.lblNowFreqA);
            this.grbDiagnosis.Controls.Add(this.lblNowFreq);
            this.grbDiagnosis.Controls.Add(this.lblBeforeDeteUnit);
            this.grbDiagnosis.Controls.Add(this.lblBeforeDeteA);
            this.grbDiagnosis.Controls.Add(this.lblBeforeDete);
            this.grbDiagnosis.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.grbDiagnosis.Location = new System.Drawing.Point(704, 117);
            this.grbDiagnosis.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grbDiagnosis.Name = "grbDiagnosis";
            this.grbDiagnosis.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grbDiagnosis.Size = new System.Drawing.Size(192, 360);
            this.grbDiagnosis.TabIndex = 95;
            this.grbDiagnosis.TabStop = false;
            this.grbDiagnosis.Text = "Diagnosis";
            this.grbDiagnosis.Visible = false;
            //
            //lblSoundnessUnit
            //
            this.lblSoundnessUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.lblSoundnessUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSoundnessUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSoundnessUnit.Location = new System.Drawing.Point(104, 248);
            this.lblSoundnessUnit.Name = "lblSoundnessUnit";
            this.lblSoundnessUnit.Size = new System.Drawing.Size(56, 22);
            this.lblSoundnessUnit.TabIndex = 67;
            this.lblSoundnessUnit.Text = "%";
            this.lblSoundnessUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblSoundnessA
            //
            this.lblSoundnessA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.lblSoundnessA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSoundnessA.Location = new System.Drawing.Point(16, 216);
            this.lblSoundnessA.Name = "lblSoundnessA";
            this.lblSoundnessA.Size = new System.Drawing.Size(160, 22);
            this.lblSoundnessA.TabIndex = 66;
            this.lblSoundnessA.Text = "Soundness index";
            this.lblSoundnessA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblSoundness
            //
            this.lblSoundness.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSoundness.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.lblSoundness.ForeColor = System.Drawing.Color.Black;
            this.lblSoundness.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSoundness.Location = new System.Drawing.Point(16, 248);
            this.lblSoundness.Name = "lblSoundness";
            this.lblSoundness.Size = new System.Drawing.Size(80, 22);
            this.lblSoundness.TabIndex = 65;
            this.lblSoundness.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //lblAfterDeteUnit
            //
            this.lblAfterDeteUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.lblAfterDeteUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblAfterDeteUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAfterDeteUnit.Location = new System.Drawing.Point(104, 184);
            this.lblAfterDeteUnit.Name = "lblAfterDeteUnit";
            this.lblAfterDeteUnit.Size = new System.Drawing.Size(56, 22);
            this.lblAfterDeteUnit.TabIndex = 61;
            this.lblAfterDeteUnit.Text = "Hz";
            this.lblAfterDeteUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblAfterDeteA
            //
            this.lblAfterDeteA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.lblAfterDeteA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAfterDeteA.Location = new System.Drawing.Point(16, 152);
            this.lblAfterDeteA.Name = "lblAfterDeteA";
            this.lblAfterDeteA.Size = new System.Drawing.Size(160, 22);
            this.lblAfterDeteA.TabIndex = 60;
            this.lblAfterDeteA.Text = "After deterioration";
            this.lblAfterDeteA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblAfterDete
            //
            this.lblAfterDete.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblAfterDete.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.lblAfterDete.ForeColor = System.Drawing.Color.Black;
            this.lblAfterDete.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAfterDete.Location = new System.Drawing.Point(16, 184);
            this.lblAfterDete.Name = "lblAfterDete";
            this.lblAfterDete.Size = new System.Drawing.Size(80, 22);
            this.lblAfterDete.TabIndex = 59;
            this.lblAfterDete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //lblNowFreqUnit
            //
            this.lblNowFreqUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.lblNowFreqUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblNowFreqUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblNowFreqUnit.Location = new System.Drawing.Point(104, 120);
            this.lblNowFreqUnit.Name = "lblNowFreqUnit";
            this.lblNowFreqUnit.Size = new System.Drawing.Size(56, 22);
            this.lblNowFreqUnit.TabIndex = 58;
            this.lblNowFreqUnit.Text = "Hz";
            this.lblNowFreqUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblNowFreqA
            //
            this.lblNowFreqA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.lblNowFreqA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblNowFreqA.Location = new System.Drawing.Point(16, 88);
            this.lblNowFreqA.Name = "lblNowFreqA";
            this.lblNowFreqA.Size = new System.Drawing.Size(160, 22);
            this.lblNowFreqA.TabIndex = 57;
            this.lblNowFreqA.Text = "Now Frequency";
            this.lblNowFreqA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblNowFreq
            //
            this.lblNowFreq.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblNowFreq.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.lblNowFreq.ForeColor = System.Drawing.Color.Black;
            this.lblNowFreq.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblNowFreq.Location = new System.Drawing.Point(16, 120);
            this.lblNowFreq.Name = "lblNowFreq";
            this.lblNowFreq.Size = new System.Drawing.Size(80, 22);
            this.lblNowFreq.TabIndex = 56;
            this.lblNowFreq.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //lblBeforeDeteUnit
            //
            this.lblBeforeDeteUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.lblBeforeDeteUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblBeforeDeteUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBeforeDeteUnit.Location = new System.Drawing.Point(104, 56);
            this.lblBeforeDeteUnit.Name = "lblBeforeDeteUnit";
            this.lblBeforeDeteUnit.Size = new System.Drawing.Size(56, 22);
            this.lblBeforeDeteUnit.TabIndex = 55;
            this.lblBeforeDeteUnit.Text = "Hz";
            this.lblBeforeDeteUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblBeforeDeteA
            //
            this.lblBeforeDeteA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.lblBeforeDeteA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBeforeDeteA.Location = new System.Drawing.Point(16, 24);
            this.lblBeforeDeteA.Name = "lblBeforeDeteA";
            this.lblBeforeDeteA.Size = new System.Drawing.Size(160, 22);
            this.lblBeforeDeteA.TabIndex = 28;
            this.lblBeforeDeteA.Text = "Before deterioration";
            this.lblBeforeDeteA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblBeforeDete
            //
            this.lblBeforeDete.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblBeforeDete.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.lblBeforeDete.ForeColor = System.Drawing.Color.Black;
            this.lblBeforeDete.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBeforeDete.Location = new System.Drawing.Point(16, 56);
            this.lblBeforeDete.Name = "lblBeforeDete";
            this.lblBeforeDete.Size = new System.Drawing.Size(80, 22);
            this.lblBeforeDete.TabIndex = 27;
            this.lblBeforeDete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //lblFreqResult
            //
            this.lblFreqResult.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFreqResult.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.lblFreqResult.ForeColor = System.Drawing.Color.Black;
            this.lblFreqResult.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblFreqResult.Location = new System.Drawing.Point(592, 527);
            this.lblFreqResult.Name = "lblFreqResult";
            this.lblFreqResult.Size = new System.Drawing.Size(304, 80);
            this.lblFreqResult.TabIndex = 68;
            //
            //lblDensValueUnit
            //
            this.lblDensValueUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.lblDensValueUnit.ForeColor = System.Drawing.Color.Blue;
            this.lblDensValueUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDensValueUnit.Location = new System.Drawing.Point(280, 89);
            this.lblDensValueUnit.Name = "lblDensValueUnit";
            this.lblDensValueUnit.Size = new System.Drawing.Size(56, 22);
            this.lblDensValueUnit.TabIndex = 82;
            this.lblDensValueUnit.Text = "g/ml";
            this.lblDensValueUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //grbRefDens
            //
            this.grbRefDens.Controls.Add(this.txtDensValueRef);
            this.grbRefDens.Controls.Add(this.lblDensValueBeforeUnit);
            this.grbRefDens.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.grbRefDens.Location = new System.Drawing.Point(360, 73);
            this.grbRefDens.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grbRefDens.Name = "grbRefDens";
            this.grbRefDens.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grbRefDens.Size = new System.Drawing.Size(268, 46);
            this.grbRefDens.TabIndex = 93;
            this.grbRefDens.TabStop = false;
            this.grbRefDens.Text = "Field Sample Reference Density";
            //
            //txtDensValueRef
            //
            this.txtDensValueRef.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.txtDensValueRef.Location = new System.Drawing.Point(16, 18);
            this.txtDensValueRef.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDensValueRef.MaxLength = 16;
            this.txtDensValueRef.Name = "txtDensValueRef";
            this.txtDensValueRef.Size = new System.Drawing.Size(120, 19);
            this.txtDensValueRef.TabIndex = 65;
            this.txtDensValueRef.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtDensValueRef.Enter += new System.EventHandler(this.SelectAllText);
            //
            //lblDensValueBeforeUnit
            //
            this.lblDensValueBeforeUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.lblDensValueBeforeUnit.ForeColor = System.Drawing.Color.Blue;
            this.lblDensValueBeforeUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDensValueBeforeUnit.Location = new System.Drawing.Point(144, 17);
            this.lblDensValueBeforeUnit.Name = "lblDensValueBeforeUnit";
            this.lblDensValueBeforeUnit.Size = new System.Drawing.Size(56, 22);
            this.lblDensValueBeforeUnit.TabIndex = 64;
            this.lblDensValueBeforeUnit.Text = "g/ml";
            this.lblDensValueBeforeUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblDensValue
            //
            this.lblDensValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDensValue.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.lblDensValue.ForeColor = System.Drawing.Color.Black;
            this.lblDensValue.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDensValue.Location = new System.Drawing.Point(152, 89);
            this.lblDensValue.Name = "lblDensValue";
            this.lblDensValue.Size = new System.Drawing.Size(120, 22);
            this.lblDensValue.TabIndex = 81;
            this.lblDensValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //pgbMeasure
            //
            this.pgbMeasure.Location = new System.Drawing.Point(16, 620);
            this.pgbMeasure.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pgbMeasure.Name = "pgbMeasure";
            this.pgbMeasure.Size = new System.Drawing.Size(352, 26);
            this.pgbMeasure.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pgbMeasure.TabIndex = 92;
            //
            //lblDensValueA
            //
            this.lblDensValueA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.lblDensValueA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDensValueA.Location = new System.Drawing.Point(16, 89);
            this.lblDensValueA.Name = "lblDensValueA";
            this.lblDensValueA.Size = new System.Drawing.Size(128, 22);
            this.lblDensValueA.TabIndex = 80;
            this.lblDensValueA.Text = "Density Value";
            this.lblDensValueA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //btnCalc
            //
            this.btnCalc.Font = new System.Drawing.Font("Arial Narrow", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.btnCalc.Location = new System.Drawing.Point(592, 620);
            this.btnCalc.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCalc.Name = "btnCalc";
            this.btnCalc.Size = new System.Drawing.Size(96, 26);
            this.btnCalc.TabIndex = 83;
            this.btnCalc.Text = "Calculation";
            this.btnCalc.UseVisualStyleBackColor = true;
            this.btnCalc.Click += new System.EventHandler(this.SetWriteStart);
            //
            //lblStatus
            //
            this.lblStatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblStatus.ForeColor = System.Drawing.Color.Black;
            this.lblStatus.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblStatus.Location = new System.Drawing.Point(0, 660);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(903, 28);
            this.lblStatus.TabIndex = 91;
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //btnOK
            //
            this.btnOK.Font = new System.Drawing.Font("Arial Narrow", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.btnOK.Location = new System.Drawing.Point(696, 620);
            this.btnOK.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(96, 26);
            this.btnOK.TabIndex = 84;
            this.btnOK.Text = "Write";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.DataSave);
            //
            //grbDriveOutput
            //
            this.grbDriveOutput.Controls.Add(this.lblDriveDiff);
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
            this.grbDriveOutput.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.grbDriveOutput.Location = new System.Drawing.Point(360, 381);
            this.grbDriveOutput.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grbDriveOutput.Name = "grbDriveOutput";
            this.grbDriveOutput.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grbDriveOutput.Size = new System.Drawing.Size(338, 96);
            this.grbDriveOutput.TabIndex = 90;
            this.grbDriveOutput.TabStop = false;
            this.grbDriveOutput.Text = "Drive Gain";
            this.grbDriveOutput.Visible = false;
            //
            //lblDriveDiff
            //
            this.lblDriveDiff.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDriveDiff.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.lblDriveDiff.ForeColor = System.Drawing.Color.Black;
            this.lblDriveDiff.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDriveDiff.Location = new System.Drawing.Point(242, 48);
            this.lblDriveDiff.Name = "lblDriveDiff";
            this.lblDriveDiff.Size = new System.Drawing.Size(88, 22);
            this.lblDriveDiff.TabIndex = 60;
            this.lblDriveDiff.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //lblDriveResult
            //
            this.lblDriveResult.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDriveResult.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.lblDriveResult.ForeColor = System.Drawing.Color.Black;
            this.lblDriveResult.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDriveResult.Location = new System.Drawing.Point(242, 18);
            this.lblDriveResult.Name = "lblDriveResult";
            this.lblDriveResult.Size = new System.Drawing.Size(88, 22);
            this.lblDriveResult.TabIndex = 59;
            this.lblDriveResult.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //lblDriveOMaxUnit
            //
            this.lblDriveOMaxUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.lblDriveOMaxUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDriveOMaxUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDriveOMaxUnit.Location = new System.Drawing.Point(200, 42);
            this.lblDriveOMaxUnit.Name = "lblDriveOMaxUnit";
            this.lblDriveOMaxUnit.Size = new System.Drawing.Size(36, 22);
            this.lblDriveOMaxUnit.TabIndex = 56;
            this.lblDriveOMaxUnit.Text = "V";
            this.lblDriveOMaxUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblDriveOMinUnit
            //
            this.lblDriveOMinUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.lblDriveOMinUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDriveOMinUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDriveOMinUnit.Location = new System.Drawing.Point(200, 66);
            this.lblDriveOMinUnit.Name = "lblDriveOMinUnit";
            this.lblDriveOMinUnit.Size = new System.Drawing.Size(36, 22);
            this.lblDriveOMinUnit.TabIndex = 55;
            this.lblDriveOMinUnit.Text = "V";
            this.lblDriveOMinUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblDriveOMeanUnit
            //
            this.lblDriveOMeanUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.lblDriveOMeanUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDriveOMeanUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDriveOMeanUnit.Location = new System.Drawing.Point(200, 18);
            this.lblDriveOMeanUnit.Name = "lblDriveOMeanUnit";
            this.lblDriveOMeanUnit.Size = new System.Drawing.Size(36, 22);
            this.lblDriveOMeanUnit.TabIndex = 54;
            this.lblDriveOMeanUnit.Text = "V";
            this.lblDriveOMeanUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblDriveOMin
            //
            this.lblDriveOMin.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDriveOMin.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.lblDriveOMin.ForeColor = System.Drawing.Color.Black;
            this.lblDriveOMin.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDriveOMin.Location = new System.Drawing.Point(96, 66);
            this.lblDriveOMin.Name = "lblDriveOMin";
            this.lblDriveOMin.Size = new System.Drawing.Size(96, 22);
            this.lblDriveOMin.TabIndex = 30;
            this.lblDriveOMin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //lblDriveOMinA
            //
            this.lblDriveOMinA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.lblDriveOMinA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDriveOMinA.Location = new System.Drawing.Point(8, 64);
            this.lblDriveOMinA.Name = "lblDriveOMinA";
            this.lblDriveOMinA.Size = new System.Drawing.Size(80, 24);
            this.lblDriveOMinA.TabIndex = 29;
            this.lblDriveOMinA.Text = "Minimum";
            this.lblDriveOMinA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblDriveOMax
            //
            this.lblDriveOMax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDriveOMax.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.lblDriveOMax.ForeColor = System.Drawing.Color.Black;
            this.lblDriveOMax.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDriveOMax.Location = new System.Drawing.Point(96, 42);
            this.lblDriveOMax.Name = "lblDriveOMax";
            this.lblDriveOMax.Size = new System.Drawing.Size(96, 22);
            this.lblDriveOMax.TabIndex = 28;
            this.lblDriveOMax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //lblDriveOMaxA
            //
            this.lblDriveOMaxA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.lblDriveOMaxA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDriveOMaxA.Location = new System.Drawing.Point(8, 42);
            this.lblDriveOMaxA.Name = "lblDriveOMaxA";
            this.lblDriveOMaxA.Size = new System.Drawing.Size(80, 22);
            this.lblDriveOMaxA.TabIndex = 27;
            this.lblDriveOMaxA.Text = "Maximum";
            this.lblDriveOMaxA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblDriveOMean
            //
            this.lblDriveOMean.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDriveOMean.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.lblDriveOMean.ForeColor = System.Drawing.Color.Black;
            this.lblDriveOMean.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDriveOMean.Location = new System.Drawing.Point(96, 18);
            this.lblDriveOMean.Name = "lblDriveOMean";
            this.lblDriveOMean.Size = new System.Drawing.Size(96, 22);
            this.lblDriveOMean.TabIndex = 26;
            this.lblDriveOMean.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //lblDriveOMeanA
            //
            this.lblDriveOMeanA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.lblDriveOMeanA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDriveOMeanA.Location = new System.Drawing.Point(8, 18);
            this.lblDriveOMeanA.Name = "lblDriveOMeanA";
            this.lblDriveOMeanA.Size = new System.Drawing.Size(80, 22);
            this.lblDriveOMeanA.TabIndex = 25;
            this.lblDriveOMeanA.Text = "Mean";
            this.lblDriveOMeanA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //grbRPO
            //
            this.grbRPO.Controls.Add(this.lblRPODiff);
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
            this.grbRPO.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.grbRPO.Location = new System.Drawing.Point(360, 277);
            this.grbRPO.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grbRPO.Name = "grbRPO";
            this.grbRPO.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grbRPO.Size = new System.Drawing.Size(338, 96);
            this.grbRPO.TabIndex = 89;
            this.grbRPO.TabStop = false;
            this.grbRPO.Text = "Right Pickoff";
            this.grbRPO.Visible = false;
            //
            //lblRPODiff
            //
            this.lblRPODiff.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblRPODiff.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.lblRPODiff.ForeColor = System.Drawing.Color.Black;
            this.lblRPODiff.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblRPODiff.Location = new System.Drawing.Point(242, 48);
            this.lblRPODiff.Name = "lblRPODiff";
            this.lblRPODiff.Size = new System.Drawing.Size(88, 22);
            this.lblRPODiff.TabIndex = 59;
            this.lblRPODiff.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //lblRPOResult
            //
            this.lblRPOResult.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblRPOResult.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.lblRPOResult.ForeColor = System.Drawing.Color.Black;
            this.lblRPOResult.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblRPOResult.Location = new System.Drawing.Point(242, 18);
            this.lblRPOResult.Name = "lblRPOResult";
            this.lblRPOResult.Size = new System.Drawing.Size(88, 22);
            this.lblRPOResult.TabIndex = 58;
            this.lblRPOResult.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //lblRPOMaxUnit
            //
            this.lblRPOMaxUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.lblRPOMaxUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblRPOMaxUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblRPOMaxUnit.Location = new System.Drawing.Point(200, 42);
            this.lblRPOMaxUnit.Name = "lblRPOMaxUnit";
            this.lblRPOMaxUnit.Size = new System.Drawing.Size(36, 22);
            this.lblRPOMaxUnit.TabIndex = 56;
            this.lblRPOMaxUnit.Text = "V";
            this.lblRPOMaxUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblRPOMinUnit
            //
            this.lblRPOMinUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.lblRPOMinUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblRPOMinUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblRPOMinUnit.Location = new System.Drawing.Point(200, 66);
            this.lblRPOMinUnit.Name = "lblRPOMinUnit";
            this.lblRPOMinUnit.Size = new System.Drawing.Size(36, 22);
            this.lblRPOMinUnit.TabIndex = 55;
            this.lblRPOMinUnit.Text = "V";
            this.lblRPOMinUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblRPOMeanUnit
            //
            this.lblRPOMeanUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.lblRPOMeanUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblRPOMeanUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblRPOMeanUnit.Location = new System.Drawing.Point(200, 18);
            this.lblRPOMeanUnit.Name = "lblRPOMeanUnit";
            this.lblRPOMeanUnit.Size = new System.Drawing.Size(36, 22);
            this.lblRPOMeanUnit.TabIndex = 54;
            this.lblRPOMeanUnit.Text = "V";
            this.lblRPOMeanUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblRPOMin
            //
            this.lblRPOMin.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblRPOMin.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.lblRPOMin.ForeColor = System.Drawing.Color.Black;
            this.lblRPOMin.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblRPOMin.Location = new System.Drawing.Point(96, 66);
            this.lblRPOMin.Name = "lblRPOMin";
            this.lblRPOMin.Size = new System.Drawing.Size(96, 22);
            this.lblRPOMin.TabIndex = 30;
            this.lblRPOMin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //lblRPOMinA
            //
            this.lblRPOMinA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.lblRPOMinA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblRPOMinA.Location = new System.Drawing.Point(8, 66);
            this.lblRPOMinA.Name = "lblRPOMinA";
            this.lblRPOMinA.Size = new System.Drawing.Size(80, 22);
            this.lblRPOMinA.TabIndex = 29;
            this.lblRPOMinA.Text = "Minimum";
            this.lblRPOMinA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblRPOMax
            //
            this.lblRPOMax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblRPOMax.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.lblRPOMax.ForeColor = System.Drawing.Color.Black;
            this.lblRPOMax.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblRPOMax.Location = new System.Drawing.Point(96, 42);
            this.lblRPOMax.Name = "lblRPOMax";
            this.lblRPOMax.Size = new System.Drawing.Size(96, 22);
            this.lblRPOMax.TabIndex = 28;
            this.lblRPOMax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //lblRPOMaxA
            //
            this.lblRPOMaxA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.lblRPOMaxA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblRPOMaxA.Location = new System.Drawing.Point(8, 42);
            this.lblRPOMaxA.Name = "lblRPOMaxA";
            this.lblRPOMaxA.Size = new System.Drawing.Size(80, 22);
            this.lblRPOMaxA.TabIndex = 27;
            this.lblRPOMaxA.Text = "Maximum";
            this.lblRPOMaxA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblRPOMean
            //
            this.lblRPOMean.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblRPOMean.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.lblRPOMean.ForeColor = System.Drawing.Color.Black;
            this.lblRPOMean.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblRPOMean.Location = new System.Drawing.Point(96, 18);
            this.lblRPOMean.Name = "lblRPOMean";
            this.lblRPOMean.Size = new System.Drawing.Size(96, 22);
            this.lblRPOMean.TabIndex = 26;
            this.lblRPOMean.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //lblRPOMeanA
            //
            this.lblRPOMeanA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.lblRPOMeanA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblRPOMeanA.Location = new System.Drawing.Point(8, 18);
            this.lblRPOMeanA.Name = "lblRPOMeanA";
            this.lblRPOMeanA.Size = new System.Drawing.Size(80, 22);
            this.lblRPOMeanA.TabIndex = 25;
            this.lblRPOMeanA.Text = "Mean";
            this.lblRPOMeanA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //grbLPO
            //
            this.grbLPO.Controls.Add(this.lblLPODiff);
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
            this.grbLPO.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.grbLPO.Location = new System.Drawing.Point(360, 173);
            this.grbLPO.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grbLPO.Name = "grbLPO";
            this.grbLPO.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grbLPO.Size = new System.Drawing.Size(338, 96);
            this.grbLPO.TabIndex = 88;
            this.grbLPO.TabStop = false;
            this.grbLPO.Text = "Left Pickoff";
            this.grbLPO.Visible = false;
            //
            //lblLPODiff
            //
            this.lblLPODiff.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLPODiff.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.lblLPODiff.ForeColor = System.Drawing.Color.Black;
            this.lblLPODiff.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLPODiff.Location = new System.Drawing.Point(242, 48);
            this.lblLPODiff.Name = "lblLPODiff";
            this.lblLPODiff.Size = new System.Drawing.Size(88, 22);
            this.lblLPODiff.TabIndex = 58;
            this.lblLPODiff.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //lblLPOResult
            //
            this.lblLPOResult.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLPOResult.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.lblLPOResult.ForeColor = System.Drawing.Color.Black;
            this.lblLPOResult.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLPOResult.Location = new System.Drawing.Point(242, 18);
            this.lblLPOResult.Name = "lblLPOResult";
            this.lblLPOResult.Size = new System.Drawing.Size(88, 22);
            this.lblLPOResult.TabIndex = 57;
            this.lblLPOResult.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //lblLPOMaxUnit
            //
            this.lblLPOMaxUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.lblLPOMaxUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblLPOMaxUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLPOMaxUnit.Location = new System.Drawing.Point(200, 42);
            this.lblLPOMaxUnit.Name = "lblLPOMaxUnit";
            this.lblLPOMaxUnit.Size = new System.Drawing.Size(36, 22);
            this.lblLPOMaxUnit.TabIndex = 56;
            this.lblLPOMaxUnit.Text = "V";
            this.lblLPOMaxUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblLPOMinUnit
            //
            this.lblLPOMinUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.lblLPOMinUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblLPOMinUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLPOMinUnit.Location = new System.Drawing.Point(200, 66);
            this.lblLPOMinUnit.Name = "lblLPOMinUnit";
            this.lblLPOMinUnit.Size = new System.Drawing.Size(36, 22);
            this.lblLPOMinUnit.TabIndex = 55;
            this.lblLPOMinUnit.Text = "V";
            this.lblLPOMinUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblLPOMeanUnit
            //
            this.lblLPOMeanUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.lblLPOMeanUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblLPOMeanUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLPOMeanUnit.Location = new System.Drawing.Point(200, 18);
            this.lblLPOMeanUnit.Name = "lblLPOMeanUnit";
            this.lblLPOMeanUnit.Size = new System.Drawing.Size(36, 22);
            this.lblLPOMeanUnit.TabIndex = 54;
            this.lblLPOMeanUnit.Text = "V";
            this.lblLPOMeanUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblLPOMin
            //
            this.lblLPOMin.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLPOMin.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.lblLPOMin.ForeColor = System.Drawing.Color.Black;
            this.lblLPOMin.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLPOMin.Location = new System.Drawing.Point(96, 66);
            this.lblLPOMin.Name = "lblLPOMin";
            this.lblLPOMin.Size = new System.Drawing.Size(96, 22);
            this.lblLPOMin.TabIndex = 30;
            this.lblLPOMin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //lblLPOMinA
            //
            this.lblLPOMinA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.lblLPOMinA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLPOMinA.Location = new System.Drawing.Point(8, 66);
            this.lblLPOMinA.Name = "lblLPOMinA";
            this.lblLPOMinA.Size = new System.Drawing.Size(80, 22);
            this.lblLPOMinA.TabIndex = 29;
            this.lblLPOMinA.Text = "Minimum";
            this.lblLPOMinA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblLPOMax
            //
            this.lblLPOMax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLPOMax.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.lblLPOMax.ForeColor = System.Drawing.Color.Black;
            this.lblLPOMax.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLPOMax.Location = new System.Drawing.Point(96, 42);
            this.lblLPOMax.Name = "lblLPOMax";
            this.lblLPOMax.Size = new System.Drawing.Size(96, 22);
            this.lblLPOMax.TabIndex = 28;
            this.lblLPOMax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //lblLPOMaxA
            //
            this.lblLPOMaxA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.lblLPOMaxA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLPOMaxA.Location = new System.Drawing.Point(8, 42);
            this.lblLPOMaxA.Name = "lblLPOMaxA";
            this.lblLPOMaxA.Size = new System.Drawing.Size(80, 22);
            this.lblLPOMaxA.TabIndex = 27;
            this.lblLPOMaxA.Text = "Maximum";
            this.lblLPOMaxA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblLPOMean
            //
            this.lblLPOMean.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLPOMean.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.lblLPOMean.ForeColor = System.Drawing.Color.Black;
            this.lblLPOMean.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLPOMean.Location = new System.Drawing.Point(96, 18);
            this.lblLPOMean.Name = "lblLPOMean";
            this.lblLPOMean.Size = new System.Drawing.Size(96, 22);
            this.lblLPOMean.TabIndex = 26;
            this.lblLPOMean.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //lblLPOMeanA
            //
            this.lblLPOMeanA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.lblLPOMeanA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLPOMeanA.Location = new System.Drawing.Point(8, 18);
            this.lblLPOMeanA.Name = "lblLPOMeanA";
            this.lblLPOMeanA.Size = new System.Drawing.Size(80, 22);
            this.lblLPOMeanA.TabIndex = 25;
            this.lblLPOMeanA.Text = "Mean";
            this.lblLPOMeanA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //grbTemp
            //
            this.grbTemp.Controls.Add(this.lblTempDiff);
            this.grbTemp.Controls.Add(this.lblTempResult);
            this.grbTemp.Controls.Add(this.lblTempMaxUnit);
            this.grbTemp.Controls.Add(this.lblTempMinUnit);
            this.grbTemp.Controls.Add(this.lblTempMeanUnit);
            this.grbTemp.Controls.Add(this.lblTempMin);
            this.grbTemp.Controls.Add(this.lblTempMinA);
            this.grbTemp.Controls.Add(this.lblTempMax);
            this.grbTemp.Controls.Add(this.lblTempMaxA);
            this.grbTemp.Controls.Add(this.lblTempMean);
            this.grbTemp.Controls.Add(this.lblTempMeanA);
            this.grbTemp.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.grbTemp.Location = new System.Drawing.Point(8, 381);
            this.grbTemp.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grbTemp.Name = "grbTemp";
            this.grbTemp.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grbTemp.Size = new System.Drawing.Size(346, 96);
            this.grbTemp.TabIndex = 87;
            this.grbTemp.TabStop = false;
            this.grbTemp.Text = "Temperature";
            this.grbTemp.Visible = false;
            //
            //lblTempDiff
            //
            this.lblTempDiff.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTempDiff.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.lblTempDiff.ForeColor = System.Drawing.Color.Black;
            this.lblTempDiff.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTempDiff.Location = new System.Drawing.Point(257, 48);
            this.lblTempDiff.Name = "lblTempDiff";
            this.lblTempDiff.Size = new System.Drawing.Size(80, 22);
            this.lblTempDiff.TabIndex = 60;
            this.lblTempDiff.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //lblTempResult
            //
            this.lblTempResult.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTempResult.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.lblTempResult.ForeColor = System.Drawing.Color.Black;
            this.lblTempResult.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTempResult.Location = new System.Drawing.Point(257, 18);
            this.lblTempResult.Name = "lblTempResult";
            this.lblTempResult.Size = new System.Drawing.Size(80, 22);
            this.lblTempResult.TabIndex = 59;
            this.lblTempResult.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //lblTempMaxUnit
            //
            this.lblTempMaxUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.lblTempMaxUnit.ForeColor = System.Drawing.Color.Blue;
            this.lblTempMaxUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTempMaxUnit.Location = new System.Drawing.Point(200, 42);
            this.lblTempMaxUnit.Name = "lblTempMaxUnit";
            this.lblTempMaxUnit.Size = new System.Drawing.Size(51, 22);
            this.lblTempMaxUnit.TabIndex = 56;
            this.lblTempMaxUnit.Text = "degC";
            this.lblTempMaxUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblTempMinUnit
            //
            this.lblTempMinUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.lblTempMinUnit.ForeColor = System.Drawing.Color.Blue;
            this.lblTempMinUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTempMinUnit.Location = new System.Drawing.Point(200, 66);
            this.lblTempMinUnit.Name = "lblTempMinUnit";
            this.lblTempMinUnit.Size = new System.Drawing.Size(51, 22);
            this.lblTempMinUnit.TabIndex = 55;
            this.lblTempMinUnit.Text = "degC";
            this.lblTempMinUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblTempMeanUnit
            //
            this.lblTempMeanUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.lblTempMeanUnit.ForeColor = System.Drawing.Color.Blue;
            this.lblTempMeanUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTempMeanUnit.Location = new System.Drawing.Point(200, 18);
            this.lblTempMeanUnit.Name = "lblTempMeanUnit";
            this.lblTempMeanUnit.Size = new System.Drawing.Size(51, 22);
            this.lblTempMeanUnit.TabIndex = 54;
            this.lblTempMeanUnit.Text = "degC";
            this.lblTempMeanUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblTempMin
            //
            this.lblTempMin.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTempMin.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.lblTempMin.ForeColor = System.Drawing.Color.Black;
            this.lblTempMin.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTempMin.Location = new System.Drawing.Point(96, 66);
            this.lblTempMin.Name = "lblTempMin";
            this.lblTempMin.Size = new System.Drawing.Size(96, 22);
            this.lblTempMin.TabIndex = 30;
            this.lblTempMin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //lblTempMinA
            //
            this.lblTempMinA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.lblTempMinA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTempMinA.Location = new System.Drawing.Point(8, 66);
            this.lblTempMinA.Name = "lblTempMinA";
            this.lblTempMinA.Size = new System.Drawing.Size(80, 22);
            this.lblTempMinA.TabIndex = 29;
            this.lblTempMinA.Text = "Minimum";
            this.lblTempMinA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblTempMax
            //
            this.lblTempMax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTempMax.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.lblTempMax.ForeColor = System.Drawing.Color.Black;
            this.lblTempMax.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTempMax.Location = new System.Drawing.Point(96, 42);
            this.lblTempMax.Name = "lblTempMax";
            this.lblTempMax.Size = new System.Drawing.Size(96, 22);
            this.lblTempMax.TabIndex = 28;
            this.lblTempMax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //lblTempMaxA
            //
            this.lblTempMaxA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.lblTempMaxA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTempMaxA.Location = new System.Drawing.Point(8, 42);
            this.lblTempMaxA.Name = "lblTempMaxA";
            this.lblTempMaxA.Size = new System.Drawing.Size(80, 22);
            this.lblTempMaxA.TabIndex = 27;
            this.lblTempMaxA.Text = "Maximum";
            this.lblTempMaxA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblTempMean
            //
            this.lblTempMean.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTempMean.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.lblTempMean.ForeColor = System.Drawing.Color.Black;
            this.lblTempMean.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTempMean.Location = new System.Drawing.Point(96, 18);
            this.lblTempMean.Name = "lblTempMean";
            this.lblTempMean.Size = new System.Drawing.Size(96, 22);
            this.lblTempMean.TabIndex = 26;
            this.lblTempMean.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //lblTempMeanA
            //
            this.lblTempMeanA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.lblTempMeanA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTempMeanA.Location = new System.Drawing.Point(8, 18);
            this.lblTempMeanA.Name = "lblTempMeanA";
            this.lblTempMeanA.Size = new System.Drawing.Size(80, 22);
            this.lblTempMeanA.TabIndex = 25;
            this.lblTempMeanA.Text = "Mean";
            this.lblTempMeanA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //grbDriveFreq
            //
            this.grbDriveFreq.Controls.Add(this.lblDriveFResult);
            this.grbDriveFreq.Controls.Add(this.lblDriveFMaxUnit);
            this.grbDriveFreq.Controls.Add(this.lblDriveFMinUnit);
            this.grbDriveFreq.Controls.Add(this.lblDriveFMeanUnit);
            this.grbDriveFreq.Controls.Add(this.lblDriveFMin);
            this.grbDriveFreq.Controls.Add(this.lblDriveFMinA);
            this.grbDriveFreq.Controls.Add(this.lblDriveFMax);
            this.grbDriveFreq.Controls.Add(this.lblDriveFMaxA);
            this.grbDriveFreq.Controls.Add(this.lblDriveFMean);
            this.grbDriveFreq.Controls.Add(this.lblDriveFMeanA);
            this.grbDriveFreq.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.grbDriveFreq.Location = new System.Drawing.Point(8, 277);
            this.grbDriveFreq.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grbDriveFreq.Name = "grbDriveFreq";
            this.grbDriveFreq.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grbDriveFreq.Size = new System.Drawing.Size(346, 96);
            this.grbDriveFreq.TabIndex = 86;
            this.grbDriveFreq.TabStop = false;
            this.grbDriveFreq.Text = "Drive Frequency";
            this.grbDriveFreq.Visible = false;
            //
            //lblDriveFResult
            //
            this.lblDriveFResult.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDriveFResult.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.lblDriveFResult.ForeColor = System.Drawing.Color.Black;
            this.lblDriveFResult.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDriveFResult.Location = new System.Drawing.Point(257, 18);
            this.lblDriveFResult.Name = "lblDriveFResult";
            this.lblDriveFResult.Size = new System.Drawing.Size(80, 22);
            this.lblDriveFResult.TabIndex = 59;
            this.lblDriveFResult.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //lblDriveFMaxUnit
            //
            this.lblDriveFMaxUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.lblDriveFMaxUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDriveFMaxUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDriveFMaxUnit.Location = new System.Drawing.Point(200, 42);
            this.lblDriveFMaxUnit.Name = "lblDriveFMaxUnit";
            this.lblDriveFMaxUnit.Size = new System.Drawing.Size(51, 22);
            this.lblDriveFMaxUnit.TabIndex = 56;
            this.lblDriveFMaxUnit.Text = "Hz";
            this.lblDriveFMaxUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblDriveFMinUnit
            //
            this.lblDriveFMinUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.lblDriveFMinUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDriveFMinUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDriveFMinUnit.Location = new System.Drawing.Point(200, 66);
            this.lblDriveFMinUnit.Name = "lblDriveFMinUnit";
            this.lblDriveFMinUnit.Size = new System.Drawing.Size(51, 22);
            this.lblDriveFMinUnit.TabIndex = 55;
            this.lblDriveFMinUnit.Text = "Hz";
            this.lblDriveFMinUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblDriveFMeanUnit
            //
            this.lblDriveFMeanUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.lblDriveFMeanUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDriveFMeanUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDriveFMeanUnit.Location = new System.Drawing.Point(200, 18);
            this.lblDriveFMeanUnit.Name = "lblDriveFMeanUnit";
            this.lblDriveFMeanUnit.Size = new System.Drawing.Size(51, 22);
            this.lblDriveFMeanUnit.TabIndex = 54;
            this.lblDriveFMeanUnit.Text = "Hz";
            this.lblDriveFMeanUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblDriveFMin
            //
            this.lblDriveFMin.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDriveFMin.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.lblDriveFMin.ForeColor = System.Drawing.Color.Black;
            this.lblDriveFMin.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDriveFMin.Location = new System.Drawing.Point(96, 66);
            this.lblDriveFMin.Name = "lblDriveFMin";
            this.lblDriveFMin.Size = new System.Drawing.Size(96, 22);
            this.lblDriveFMin.TabIndex = 30;
            this.lblDriveFMin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //lblDriveFMinA
            //
            this.lblDriveFMinA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.lblDriveFMinA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDriveFMinA.Location = new System.Drawing.Point(8, 66);
            this.lblDriveFMinA.Name = "lblDriveFMinA";
            this.lblDriveFMinA.Size = new System.Drawing.Size(80, 22);
            this.lblDriveFMinA.TabIndex = 29;
            this.lblDriveFMinA.Text = "Minimum";
            this.lblDriveFMinA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblDriveFMax
            //
            this.lblDriveFMax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDriveFMax.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.lblDriveFMax.ForeColor = System.Drawing.Color.Black;
            this.lblDriveFMax.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDriveFMax.Location = new System.Drawing.Point(96, 42);
            this.lblDriveFMax.Name = "lblDriveFMax";
            this.lblDriveFMax.Size = new System.Drawing.Size(96, 22);
            this.lblDriveFMax.TabIndex = 28;
            this.lblDriveFMax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //lblDriveFMaxA
            //
            this.lblDriveFMaxA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.lblDriveFMaxA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDriveFMaxA.Location = new System.Drawing.Point(8, 42);
            this.lblDriveFMaxA.Name = "lblDriveFMaxA";
            this.lblDriveFMaxA.Size = new System.Drawing.Size(80, 22);
            this.lblDriveFMaxA.TabIndex = 27;
            this.lblDriveFMaxA.Text = "Maximum";
            this.lblDriveFMaxA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblDriveFMean
            //
            this.lblDriveFMean.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDriveFMean.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.lblDriveFMean.ForeColor = System.Drawing.Color.Black;
            this.lblDriveFMean.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDriveFMean.Location = new System.Drawing.Point(96, 18);
            this.lblDriveFMean.Name = "lblDriveFMean";
            this.lblDriveFMean.Size = new System.Drawing.Size(96, 22);
            this.lblDriveFMean.TabIndex = 26;
            this.lblDriveFMean.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //lblDriveFMeanA
            //
            this.lblDriveFMeanA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.lblDriveFMeanA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDriveFMeanA.Location = new System.Drawing.Point(8, 18);
            this.lblDriveFMeanA.Name = "lblDriveFMeanA";
            this.lblDriveFMeanA.Size = new System.Drawing.Size(80, 22);
            this.lblDriveFMeanA.TabIndex = 25;
            this.lblDriveFMeanA.Text = "Mean";
            this.lblDriveFMeanA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //grbPhaseDiff
            //
            this.grbPhaseDiff.Controls.Add(this.lblPhaseResult);
            this.grbPhaseDiff.Controls.Add(this.lblPhaseDMaxUnit);
            this.grbPhaseDiff.Controls.Add(this.lblPhaseDMinUnit);
            this.grbPhaseDiff.Controls.Add(this.lblPhaseDMeanUnit);
            this.grbPhaseDiff.Controls.Add(this.lblPhaseDMin);
            this.grbPhaseDiff.Controls.Add(this.lblPhaseDMinA);
            this.grbPhaseDiff.Controls.Add(this.lblPhaseDMax);
            this.grbPhaseDiff.Controls.Add(this.lblPhaseDMaxA);
            this.grbPhaseDiff.Controls.Add(this.lblPhaseDMean);
            this.grbPhaseDiff.Controls.Add(this.lblPhaseDMeanA);
            this.grbPhaseDiff.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.grbPhaseDiff.Location = new System.Drawing.Point(8, 173);
            this.grbPhaseDiff.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grbPhaseDiff.Name = "grbPhaseDiff";
            this.grbPhaseDiff.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grbPhaseDiff.Size = new System.Drawing.Size(346, 96);
            this.grbPhaseDiff.TabIndex = 85;
            this.grbPhaseDiff.TabStop = false;
            this.grbPhaseDiff.Text = "Phase Differential";
            this.grbPhaseDiff.Visible = false;
            //
            //lblPhaseResult
            //
            this.lblPhaseResult.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPhaseResult.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.lblPhaseResult.ForeColor = System.Drawing.Color.Black;
            this.lblPhaseResult.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPhaseResult.Location = new System.Drawing.Point(257, 18);
            this.lblPhaseResult.Name = "lblPhaseResult";
            this.lblPhaseResult.Size = new System.Drawing.Size(80, 22);
            this.lblPhaseResult.TabIndex = 58;
            this.lblPhaseResult.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //lblPhaseDMaxUnit
            //
            this.lblPhaseDMaxUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.lblPhaseDMaxUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPhaseDMaxUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPhaseDMaxUnit.Location = new System.Drawing.Point(200, 42);
            this.lblPhaseDMaxUnit.Name = "lblPhaseDMaxUnit";
            this.lblPhaseDMaxUnit.Size = new System.Drawing.Size(51, 22);
            this.lblPhaseDMaxUnit.TabIndex = 56;
            this.lblPhaseDMaxUnit.Text = "μrad";
            this.lblPhaseDMaxUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblPhaseDMinUnit
            //
            this.lblPhaseDMinUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.lblPhaseDMinUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPhaseDMinUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPhaseDMinUnit.Location = new System.Drawing.Point(200, 66);
            this.lblPhaseDMinUnit.Name = "lblPhaseDMinUnit";
            this.lblPhaseDMinUnit.Size = new System.Drawing.Size(51, 22);
            this.lblPhaseDMinUnit.TabIndex = 55;
            this.lblPhaseDMinUnit.Text = "μrad";
            this.lblPhaseDMinUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblPhaseDMeanUnit
            //
            this.lblPhaseDMeanUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.lblPhaseDMeanUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPhaseDMeanUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPhaseDMeanUnit.Location = new System.Drawing.Point(200, 18);
            this.lblPhaseDMeanUnit.Name = "lblPhaseDMeanUnit";
            this.lblPhaseDMeanUnit.Size = new System.Drawing.Size(51, 22);
            this.lblPhaseDMeanUnit.TabIndex = 54;
            this.lblPhaseDMeanUnit.Text = "μrad";
            this.lblPhaseDMeanUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblPhaseDMin
            //
            this.lblPhaseDMin.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPhaseDMin.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.lblPhaseDMin.ForeColor = System.Drawing.Color.Black;
            this.lblPhaseDMin.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPhaseDMin.Location = new System.Drawing.Point(96, 66);
            this.lblPhaseDMin.Name = "lblPhaseDMin";
            this.lblPhaseDMin.Size = new System.Drawing.Size(96, 22);
            this.lblPhaseDMin.TabIndex = 30;
            this.lblPhaseDMin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //lblPhaseDMinA
            //
            this.lblPhaseDMinA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.lblPhaseDMinA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPhaseDMinA.Location = new System.Drawing.Point(8, 66);
            this.lblPhaseDMinA.Name = "lblPhaseDMinA";
            this.lblPhaseDMinA.Size = new System.Drawing.Size(80, 22);
            this.lblPhaseDMinA.TabIndex = 29;
            this.lblPhaseDMinA.Text = "Minimum";
            this.lblPhaseDMinA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblPhaseDMax
            //
            this.lblPhaseDMax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPhaseDMax.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.lblPhaseDMax.ForeColor = System.Drawing.Color.Black;
            this.lblPhaseDMax.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPhaseDMax.Location = new System.Drawing.Point(96, 42);
            this.lblPhaseDMax.Name = "lblPhaseDMax";
            this.lblPhaseDMax.Size = new System.Drawing.Size(96, 22);
            this.lblPhaseDMax.TabIndex = 28;
            this.lblPhaseDMax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //lblPhaseDMaxA
            //
            this.lblPhaseDMaxA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.lblPhaseDMaxA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPhaseDMaxA.Location = new System.Drawing.Point(8, 42);
            this.lblPhaseDMaxA.Name = "lblPhaseDMaxA";
            this.lblPhaseDMaxA.Size = new System.Drawing.Size(80, 22);
            this.lblPhaseDMaxA.TabIndex = 27;
            this.lblPhaseDMaxA.Text = "Maximum";
            this.lblPhaseDMaxA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblPhaseDMean
            //
            this.lblPhaseDMean.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPhaseDMean.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.lblPhaseDMean.ForeColor = System.Drawing.Color.Black;
            this.lblPhaseDMean.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPhaseDMean.Location = new System.Drawing.Point(96, 18);
            this.lblPhaseDMean.Name = "lblPhaseDMean";
            this.lblPhaseDMean.Size = new System.Drawing.Size(96, 22);
            this.lblPhaseDMean.TabIndex = 26;
            this.lblPhaseDMean.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //lblPhaseDMeanA
            //
            this.lblPhaseDMeanA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.lblPhaseDMeanA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPhaseDMeanA.Location = new System.Drawing.Point(8, 18);
            this.lblPhaseDMeanA.Name = "lblPhaseDMeanA";
            this.lblPhaseDMeanA.Size = new System.Drawing.Size(80, 22);
            this.lblPhaseDMeanA.TabIndex = 25;
            this.lblPhaseDMeanA.Text = "Mean";
            this.lblPhaseDMeanA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //btnCancel
            //
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCancel.Location = new System.Drawing.Point(800, 620);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(96, 26);
            this.btnCancel.TabIndex = 96;
            this.btnCancel.Text = "Close";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.CloseForm);
            //
            //label2
            //
            this.label2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Bold);
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(150, 66);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(186, 19);
            this.label2.TabIndex = 101;
            this.label2.Text = "Current Measured Density";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblWarning
            //
            this.lblWarning.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Bold);
            this.lblWarning.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblWarning.Location = new System.Drawing.Point(12, 9);
            this.lblWarning.Name = "lblWarning";
            this.lblWarning.Size = new System.Drawing.Size(522, 43);
            this.lblWarning.TabIndex = 100;
            this.lblWarning.Text = "Close the downstream valve, stop the flow, and hold zero-flow condition.";
            this.lblWarning.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblIntegrityCheck3Result
            //
            this.lblIntegrityCheck3Result.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Bold);
            this.lblIntegrityCheck3Result.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblIntegrityCheck3Result.Location = new System.Drawing.Point(590, 505);
            this.lblIntegrityCheck3Result.Name = "lblIntegrityCheck3Result";
            this.lblIntegrityCheck3Result.Size = new System.Drawing.Size(241, 22);
            this.lblIntegrityCheck3Result.TabIndex = 99;
            this.lblIntegrityCheck3Result.Text = "Integrity Check Result";
            this.lblIntegrityCheck3Result.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblSummary2
            //
            this.lblSummary2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.lblSummary2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSummary2.Location = new System.Drawing.Point(16, 528);
            this.lblSummary2.Name = "lblSummary2";
            this.lblSummary2.Size = new System.Drawing.Size(354, 37);
            this.lblSummary2.TabIndex = 98;
            this.lblSummary2.Text = "Diagnostic check against reference fluid with known density.";
            //
            //lblSummary1
            //
            this.lblSummary1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Bold);
            this.lblSummary1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSummary1.Location = new System.Drawing.Point(16, 505);
            this.lblSummary1.Name = "lblSummary1";
            this.lblSummary1.Size = new System.Drawing.Size(354, 22);
            this.lblSummary1.TabIndex = 97;
            this.lblSummary1.Text = "ADVANCED INTEGRITY CHECK:";
            this.lblSummary1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //frmServiceIntegrityAdvisorIntegrityCheck3
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(903, 688);
            this.ControlBox = false;
            this.Controls.Add(this.lblFreqResult);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblWarning);
            this.Controls.Add(this.lblIntegrityCheck3Result);
            this.Controls.Add(this.lblSummary2);
            this.Controls.Add(this.lblSummary1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.grbDiagnosis);
            this.Controls.Add(this.lblDensValueUnit);
            this.Controls.Add(this.grbRefDens);
            this.Controls.Add(this.lblDensValue);
            this.Controls.Add(this.pgbMeasure);
            this.Controls.Add(this.lblDensValueA);
            this.Controls.Add(this.btnCalc);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.grbDriveOutput);
            this.Controls.Add(this.grbRPO);
            this.Controls.Add(this.grbLPO);
            this.Controls.Add(this.grbTemp);
            this.Controls.Add(this.grbDriveFreq);
            this.Controls.Add(this.grbPhaseDiff);
            this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmServiceIntegrityAdvisorIntegrityCheck3";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Integrity Check 3";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
            this.grbDiagnosis.ResumeLayout(false);
            this.grbRefDens.ResumeLayout(false);
            this.grbRefDens.PerformLayout();
            this.grbDriveOutput.ResumeLayout(false);
            this.grbRPO.ResumeLayout(false);
            this.grbLPO.ResumeLayout(false);
            this.grbTemp.ResumeLayout(false);
            this.grbDriveFreq.ResumeLayout(false);
            this.grbPhaseDiff.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #region " メンバ変数 "

        // パラメータ変更対象（このフォームはパラメータ変更対象ではない為、使用なし）
        private ushort uintFormID;

        // 温度単位コード格納用
        private byte ubytTempUnitCode;

        // 密度単位コード格納用
        private byte ubytDensUnitCode;

        // 平均値計算用
        private byte ubytCounter;

        // 初期取得値化判定用
        private bool blnFirstDisp;

        // 密度
        private float sngDensVal;
        /// <summary>
        /// Like every ...Mean field below, this first serves as a running sum over ten samples and
        /// is then divided by 10 in place. It must be zeroed before each run.
        /// </summary>
        private float sngDensValMean;

        // 各測定値（現在値・最小値・最大値・平均値）
        private float sngDriveFreqVal;
        /// <summary>
        /// Min and Max fields are seeded from the first sample and then widened by each later
        /// reply. This includes the eleventh reply, which is not part of the mean.
        /// </summary>
        private float sngDriveFreqValMin;
        private float sngDriveFreqValMax;
        private float sngDriveFreqValMean;
        private float sngTempVal;
        private float sngTempValMin;
        private float sngTempValMax;
        private float sngTempValMean;
        /// <summary>
        /// Read from slot 3043 of the sort 3 reply, while sngTempVal comes from slot 3023 of the
        /// sort 2 reply. Their difference feeds the correction factor in the soundness formula.
        /// </summary>
        private float sngTempOVal;
        private float sngTempOValMin;
        private float sngTempOValMax;
        private float sngTempOValMean;
        private float sngLPOVal;
        private float sngLPOValMin;
        private float sngLPOValMax;
        private float sngLPOValMean;
        private float sngRPOVal;
        private float sngRPOValMin;
        private float sngRPOValMax;
        private float sngRPOValMean;
        private float sngDriveOutputVal;
        private float sngDriveOutputValMin;
        private float sngDriveOutputValMax;
        private float sngDriveOutputValMean;
        private float sngPhaseDiffVal;
        private float sngPhaseDiffValMin;
        private float sngPhaseDiffValMax;
        private float sngPhaseDiffValMean;

        // Integrity Check 3の実施日時を保存する
        private string strTime;

        // WinEZ-Link2との機能互換：Integrity Check 3に質量流量比の判定を追加
        private float sngCurrentMassFlow;
        private string strCurrentMassFlowUnit;
        /// <summary>
        /// Stored as an absolute value and used only as the divisor of the mass flow ratio when the
        /// soundness check fails.
        /// </summary>
        private float sngMassFlowLimitUpper;
        private string strMassFlowLimitUpperUnit;

        // 質量流量比の上限（= 25%）
        private static float sngMassFlowRatio = 0.25f;

        #endregion

        #region " メソッド "

        // ------------------------------------------------------------------------
        // 機　能： フォームのコンストラクタ
        // 関　数： Public New()
        // 引　数： なし
        // 戻り値： なし
        // 備　考： なし
        // ------------------------------------------------------------------------
        public frmServiceIntegrityAdvisorIntegrityCheck3()
            : base()
        {

            //この呼び出しは、Windows フォーム デザイナで必要です。
            InitializeComponent();

            // フォームの初期化を InitForm メソッドで行ってください
            InitFormSetting();

        }

        // ------------------------------------------------------------------------
        // 機　能： フォームの初期化処理
        // 関　数： Private Sub InitFormSetting
        // 引　数： なし
        // 戻り値： なし
        // 備　考： なし
        // ------------------------------------------------------------------------
        private void InitFormSetting()
        {

            // Runs once from the constructor after InitializeComponent, so the controls it adjusts
            // already exist. The ID assigned below is the one later passed to SendCommand,
            // RemoveCmdQue and EnableMenuBar.
            CControls clsControls = null;
            // --フォームロード処理(begin)
            clsControls = new CControls();

            // パラメータ変更対象制御情報ＩＤを機能IDにセット
            uintFormID = 96;

            // Fonts are applied first; then the form height grows by the caption height and the
            // two RelocateControls calls run with grbDiagnosis and lblWarning as arguments.
            clsControls.SetFont(this);

            // フォームキャプションの高さを取得し調整
            this.Height = this.Height + System.Windows.Forms.SystemInformation.CaptionHeight;


            // フォーム上に配置されているコントロールの配置位置を調整
            clsControls.RelocateControls(this,grbDiagnosis);
            // Ver.3.10.0日本語対応で、但し書きの文字がとても小さくなる問題の対応
            clsControls.RelocateControls(this, lblWarning);

            // --フォームロード処理(end)
        }

        #endregion

        #region " イベント制御 "

        // ------------------------------------------------------------------------
        // 機　能： フォームの Calculation ボタンクリック時処理
        // 関　数： Private Sub SetWriteStart
        // 引　数： sender, e
        // 戻り値： なし
        // 備　考： なし
        // ------------------------------------------------------------------------
        private void SetWriteStart(System.Object sender, System.EventArgs e)
        {
            // Nothing changes unless the user confirms message 1032. After confirmation, every
            // result label and accumulator is cleared so that a repeated run starts from scratch,
            // as StartProcess does for the first one.
            CControls clsControls = null;
            clsControls = new CControls();

            // 確認メッセージを表示（確認メッセージ 「 I1032 」）
            if (clsControls.ShowMsgBoxConfirmOK(1032, (this).Text))
            {
                // カウンタリセット--------------------------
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
                lblPhaseResult.Text = "";
                lblTempResult.Text = "";
                lblDriveFResult.Text = "";
                lblLPOResult.Text = "";
                lblRPOResult.Text = "";
                lblDriveResult.Text = "";
                lblTempDiff.Text = "";
                lblLPODiff.Text = "";
                lblRPODiff.Text = "";
                lblDriveDiff.Text = "";
                lblFreqResult.Text = "";

                lblBeforeDete.Text = "";
                lblNowFreq.Text = "";
                lblAfterDete.Text = "";
                lblSoundness.Text = "";

                // The Mean fields are used as running sums, so without this zeroing a second run
                // would add its samples onto the previous run's means.
                sngDensVal = 0;
                sngDensValMean = 0;
                sngDriveFreqVal = 0;
                sngDriveFreqValMin = 0;
                sngDriveFreqValMax = 0;
                sngDriveFreqValMean = 0;
                sngTempVal = 0;
                sngTempValMin = 0;
                sngTempValMax = 0;
                sngTempValMean = 0;
                sngTempOVal = 0;
                sngTempOValMin = 0;
                sngTempOValMax = 0;
                sngTempOValMean = 0;
                sngLPOVal = 0;
                sngLPOValMin = 0;
                sngLPOValMax = 0;
                sngLPOValMean = 0;
                sngRPOVal = 0;
                sngRPOValMin = 0;
                sngRPOValMax = 0;
                sngRPOValMean = 0;
                sngDriveOutputVal = 0;
                sngDriveOutputValMin = 0;
                sngDriveOutputValMax = 0;
                sngDriveOutputValMean = 0;
                sngPhaseDiffVal = 0;
                sngPhaseDiffValMin = 0;
                sngPhaseDiffValMax = 0;
                sngPhaseDiffValMean = 0;
                //---------------------------------------------
                (this).Cursor = System.Windows.Forms.Cursors.WaitCursor;
                // Controls stay disabled with a wait cursor until ReceiveData re-enables them,
                // either after the final calculation or in the sort 0 branch.
                clsControls.EnableControls(this, false);

                pgbMeasure.Value = pgbMeasure.Minimum;
                pgbMeasure.Visible = true;
                lblPhaseResult.Visible = false;
                lblTempResult.Visible = false;
                lblDriveFResult.Visible = false;
                lblLPOResult.Visible = false;
                lblRPOResult.Visible = false;
                lblDriveResult.Visible = false;
                lblTempDiff.Visible = false;
                lblLPODiff.Visible = false;
                lblRPODiff.Visible = false;
                lblDriveDiff.Visible = false;
                lblFreqResult.Visible = false;

                System.Drawing.Color colTmpColor = Color.Black;
                lblFreqResult.ForeColor = colTmpColor;

                lblStatus.Enabled = true;

                // Both must be reset before the first sort 3 reply arrives, because that reply
                // seeds min and max from itself and starts the sample count.
                ubytCounter = 0;
                blnFirstDisp = true;

                // 質量流量パラメータの取得要求送信
                SetSendCommand(4, 3);
            }
        }

        // ------------------------------------------------------------------------
        // 機　能： 要求データ送信処理
        // 関　数： Private Sub SetSendCommand(ByVal ubyt1stSortNo As Byte, ByVal ubytSendNum As Byte)
        // 引　数： ubyt1stSortNo , ubytSendNum
        // 戻り値： なし
        // 備　考： なし
        // ------------------------------------------------------------------------
        private void SetSendCommand(byte ubyt1stSortNo, byte ubytSendNum)
        {
            // Sends ubytSendNum requests with consecutive sort numbers starting at ubyt1stSortNo.
            // For example, (4,3) sends 4, 5 and 6, and (2,2) sends 2 and 3. Each request carries
            // ReceiveData as its callback along with its sort number, and ReceiveData uses that
            // number to decide how to handle the reply.
            byte ubytCmdNo = 0;
            byte[] ubytCmdData = null;
            byte ubytSortNo = 0;
            byte ubytSendNo = 0;

            CHart.dgtSendToRecv myDelegate = null;
            CHart clsHart = null;

            myDelegate = null;
            ubytCmdData = null;

            clsHart = new CHart();

            // 各コマンド呼び出し用Delegate設定
            myDelegate = new CHart.dgtSendToRecv(ReceiveData);

            // A single 8-byte array serves every iteration. Case 5 writes only byte 0, so when it
            // follows case 4, bytes 1 to 3 still hold 0x01, 0x02 and 0x03 when passed on.
            ubytCmdData = new byte[8];

            // 送信番号の初期化
            ubytSortNo = ubyt1stSortNo;

            // 送信処理
            for (ubytSendNo = 0;ubytSendNo < ubytSendNum;ubytSendNo++)
            {
                // A sort number outside 1 to 6 matches no case and would resend the previous
                // command number and data. The callers start only at 1, 2 or 4, with counts that
                // stay within 6.
                switch (ubytSortNo)
                {
                    case 1: // 密度値・密度単位・温度単位
                        ubytCmdData[0] = 0x02;
                        ubytCmdData[1] = 0x03;
                        ubytCmdData[2] = 0x03;
                        ubytCmdData[3] = 0x03;

                        ubytCmdNo = 0x09;
                        break;
                    case 2: // 検出器用パラメータ（駆動周波数・温度・ピックオフ）
                        ubytCmdData[0] = 0x04;
                        ubytCmdData[1] = 0x03;
                        ubytCmdData[2] = 0x09;
                        ubytCmdData[3] = 0x0A;

                        ubytCmdNo = 0x82;
                        break;
                    case 3: // Drive Output / Phase Differential / Density Value
                        ubytCmdData[0] = 0x06;
                        ubytCmdData[1] = 0x07;
                        ubytCmdData[2] = 0x02;
                        ubytCmdData[3] = 0x05;

                        ubytCmdNo = 0x82;
                        break;
                    case 4: // current mass flow value
                        ubytCmdData[0] = 0x00;
                        ubytCmdData[1] = 0x01;
                        ubytCmdData[2] = 0x02;
                        ubytCmdData[3] = 0x03;
                        ubytCmdNo = 0x09;
                        break;
                    case 5: // 03544:Mass Flow Rate Limit Upper
                        ubytCmdData[0] = 0x00;
                        ubytCmdNo = 0x36;
                        break;
                    case 6: // 03012:Mass Flow Rate Limit Units
                        ubytCmdData[0] = 0x00;
                        ubytCmdData[1] = 0x03;
                        ubytCmdData[2] = 0x01;
                        ubytCmdData[3] = 0x02;
                        ubytCmdNo = 0x82;
                        break;
                }

                // コマンド送信処理
                clsHart.SendCommand(uintFormID, ubytCmdNo, ubytCmdData, myDelegate, ubytSortNo);

                // 送信番号のインクリメント
                ubytSortNo++;

            }
        }

        // ------------------------------------------------------------------------
        // 機　能： コマンド応答受信処理
        // 関　数： Private Sub ReceiveData(ByVal ubytSortNo As Byte, ByVal ubytCmdNo As Byte, ByVal ubytResCode As Byte)
        // 引　数： ubytSortNo , ubytCmdNo , ubytResCode
        // 戻り値： なし
        // 備　考： なし
        // ------------------------------------------------------------------------
        private void ReceiveData(byte ubytSortNo, byte ubytCmdNo, byte ubytResCode)
        {
            // CHart calls this once per reply, possibly from a worker thread. The method
            // re-invokes itself on the UI thread and then dispatches on the sort number, which
            // ties each reply to the request SetSendCommand made.
            CGeneral clsGeneral;
            CControls clsControls;
            float sngDriveOutputWork;

            float sngTempBenchVal;
            float sngTempValNow;
            float sngTempOValNow;
            float sngDriveFreqValNow;
            float sngSoundness;
            float sngRefDens;

            object[] myParam;
            CHart.dgtSendToRecv myDelegate = null;
            CHart clsHart = null;

            clsControls = null;
            clsGeneral = null;
            myDelegate = null;

            clsHart = new CHart();
            clsControls = new CControls();
            clsGeneral = new CGeneral();

            // Invoke blocks until the UI thread has run the handler. ObjectDisposedException is
            // caught so that a reply arriving after the form is disposed is simply dropped.
            if (this.InvokeRequired == true)
            {
                //--------------------------------------------------------------------
                // 処理遅延対応 20101019
                //--------------------------------------------------------------------
                try
                {
                    myDelegate = new CHart.dgtSendToRecv(ReceiveData);
                    myParam = new object[3];
                    myParam[0] = ubytSortNo;
                    myParam[1] = ubytCmdNo;
                    myParam[2] = ubytResCode;

                    this.Invoke(myDelegate, myParam);
                }
                catch (ObjectDisposedException)
                {
                    // 処理なし
                }

            }
            else
            {
                switch (ubytSortNo)
                {
                    // SetSendCommand never assigns sort number 0, so this branch handles replies
                    // reported under 0. It removes queued commands for this form, restores the
                    // cursor and controls, keeps Write disabled, and shows a message for the
                    // response code.
                    case 0:
                        clsHart.RemoveCmdQue(uintFormID);
                        this.Cursor = System.Windows.Forms.Cursors.Default;
                        clsControls.EnableControls(this, true);
                        btnOK.Enabled = false;
                        btnCancel.Focus();
                        clsControls.ShowMsgBoxResCode(ubytCmdNo, ubytResCode, (this).Text);
                        break;
                    case 1: // 密度値・密度単位・温度単位
                        // Slots 905 and 904 are also read by case 4, as mass flow value and unit,
                        // and cases 2 and 3 read the same four slots for different quantities.
                        // Each case therefore copies what it needs into fields or labels at once.
                        lblDensValue.Text = string.Format(clsGeneral.GetDispFormat(3353), CDrareVex.gobjParam[905]);
                        lblDensValueUnit.Text = clsControls.CommonCodeToString("1004", CDrareVex.gobjParam[904]);
                        // The list index for the density unit code selects the factor in
                        // gadblDensConvertTable, both for display here and for converting back at
                        // the end of a run and in DataSave.
                        ubytDensUnitCode = Convert.ToByte(clsControls.GetComboBoxListIndex("1004", CDrareVex.gobjParam[904]));

                        ubytTempUnitCode = Convert.ToByte(CDrareVex.gobjParam[909]);

                        // 基準密度
                        sngTempBenchVal = Convert.ToSingle(Convert.ToDouble(CDrareVex.gobjParam[7110]) / CDrareVex.gadblDensConvertTable[ubytDensUnitCode]);
                        // The stored reference is divided by the unit factor for display. For
                        // example, 1.0 with a factor of 0.5 shows 2.0, and multiplying by the same
                        // factor later restores 1.0.
                        txtDensValueRef.Text = string.Format(clsGeneral.GetDispFormat(7110), sngTempBenchVal);
                        lblDensValueBeforeUnit.Text = clsControls.CommonCodeToString("1004", CDrareVex.gobjParam[904]);

                        lblTempMeanUnit.Text = clsControls.CommonCodeToString("1099", CDrareVex.gobjParam[909]);
                        lblTempMaxUnit.Text = clsControls.CommonCodeToString("1099", CDrareVex.gobjParam[909]);
                        lblTempMinUnit.Text = clsControls.CommonCodeToString("1099", CDrareVex.gobjParam[909]);

                        this.Cursor = System.Windows.Forms.Cursors.Default;
                        // This ends the startup wait. Write stays disabled because no measurement
                        // exists yet; only the EnableControls call after a completed run leaves it
                        // enabled.
                        clsControls.EnableControls(this, true);
                        btnOK.Enabled = false;

                        btnCalc.Focus();

                        break;
                    case 2: // 検出器用パラメータ
                        // One step per round: eleven sort 2 replies per run move the bar from 0 to
                        // its Maximum of 11.
                        pgbMeasure.Value = pgbMeasure.Value + 1;

                        // blnFirstDisp is still true only during the first round, so the status
                        // text is set once. gubytLocale 0 selects the Japanese text, and any other
                        // value selects English.
                        if (blnFirstDisp)
                        {
                            if (CDrareVex.gubytLocale == 0)
                            {
                                lblStatus.Text = "調整中です。お待ちください。";
                            }
                            else
                            {
                                lblStatus.Text = "Calibration in progress. Please wait.";
                            }
                        }

                        // Slots 3013 to 3043 hold drive frequency, temperature and both pickoffs
                        // here, while the sort 3 reply reads the same slots as other quantities.
                        sngDriveFreqVal = Convert.ToSingle(CDrareVex.gobjParam[3013]);
                        sngTempVal = Convert.ToSingle(CDrareVex.gobjParam[3023]);
                        sngLPOVal = Convert.ToSingle(CDrareVex.gobjParam[3033]);
                        sngRPOVal = Convert.ToSingle(CDrareVex.gobjParam[3043]);
                        break;

                    case 3: // 02244:Drive Output 03195:Phase Differential 09544:Density Value
                        sngDriveOutputVal = Convert.ToSingle(CDrareVex.gobjParam[3013]);
                        sngPhaseDiffVal = Convert.ToSingle(CDrareVex.gobjParam[3023]);
                        sngDensVal = Convert.ToSingle(CDrareVex.gobjParam[3033]);
                        sngTempOVal = Convert.ToSingle(CDrareVex.gobjParam[3043]);

                        // Integrity Check 3の実施日時を保存する
                        if (blnFirstDisp)
                        {
                            // Clearing the time on the first sample means an unfinished run leaves
                            // an empty time, not an older one, until the final branch sets it.
                            strTime = "";
                        }

                        // The first sample becomes both minimum and maximum, and each later sample
                        // can only widen the range. Clearing the flag here also stops the status
                        // text from being set again.
                        if (blnFirstDisp)
                        {
                            blnFirstDisp = false;
                            sngDriveFreqValMin = sngDriveFreqVal;
                            sngDriveFreqValMax = sngDriveFreqVal;
                            sngTempValMin = sngTempVal;
                            sngTempValMax = sngTempVal;
                            sngTempOValMin = sngTempOVal;
                            sngTempOValMax = sngTempOVal;
                            sngLPOValMin = sngLPOVal;
                            sngLPOValMax = sngLPOVal;
                            sngRPOValMin = sngRPOVal;
                            sngRPOValMax = sngRPOVal;
                            sngDriveOutputValMin = sngDriveOutputVal;
                            sngDriveOutputValMax = sngDriveOutputVal;
                            sngPhaseDiffValMin = sngPhaseDiffVal;
                            sngPhaseDiffValMax = sngPhaseDiffVal;
                        }
                        else
                        {
                            if (sngDriveFreqVal < sngDriveFreqValMin)
                            {
                                sngDriveFreqValMin = sngDriveFreqVal;
                            }
                            if (sngDriveFreqVal > sngDriveFreqValMax)
                            {
                                sngDriveFreqValMax = sngDriveFreqVal;
                            }
                            if (sngTempVal < sngTempValMin)
                            {
                                sngTempValMin = sngTempVal;
                            }
                            if (sngTempVal > sngTempValMax)
                            {
                                sngTempValMax = sngTempVal;
                            }
                            if (sngTempOVal < sngTempOValMin)
                            {
                                sngTempOValMin = sngTempOVal;
                            }
                            if (sngTempOVal > sngTempOValMax)
                            {
                                sngTempOValMax = sngTempOVal;
                            }
                            if (sngLPOVal < sngLPOValMin)
                            {
                                sngLPOValMin = sngLPOVal;
                            }
                            if (sngLPOVal > sngLPOValMax)
                            {
                                sngLPOValMax = sngLPOVal;
                            }
                            if (sngRPOVal < sngRPOValMin)
                            {
                                sngRPOValMin = sngRPOVal;
                            }
                            if (sngRPOVal > sngRPOValMax)
                            {
                                sngRPOValMax = sngRPOVal;
                            }
                            if (sngDriveOutputVal < sngDriveOutputValMin)
                            {
                                sngDriveOutputValMin = sngDriveOutputVal;
                            }
                            if (sngDriveOutputVal > sngDriveOutputValMax)
                            {
                                sngDriveOutputValMax = sngDriveOutputVal;
                            }
                            if (sngPhaseDiffVal < sngPhaseDiffValMin)
                            {
                                sngPhaseDiffValMin = sngPhaseDiffVal;
                            }
                            if (sngPhaseDiffVal > sngPhaseDiffValMax)
                            {
                                sngPhaseDiffValMax = sngPhaseDiffVal;
                            }
                        }

                        // Trace: the counter goes from 0 to 9 over ten replies, each adding one
                        // sample and requesting another round. On the eleventh reply the counter
                        // is 10, so the else branch computes results from the first ten sums. The
                        // eleventh sample affects min and max but not the means.
                        if (ubytCounter < 10)
                        {
                            ubytCounter = Convert.ToByte(ubytCounter + 1);

                            sngDriveFreqValMean = sngDriveFreqValMean + sngDriveFreqVal;
                            sngTempValMean = sngTempValMean + sngTempVal;
                            sngTempOValMean = sngTempOValMean + sngTempOVal;
                            sngLPOValMean = sngLPOValMean + sngLPOVal;
                            sngRPOValMean = sngRPOValMean + sngRPOVal;
                            sngDriveOutputValMean = sngDriveOutputValMean + sngDriveOutputVal;
                            sngPhaseDiffValMean = sngPhaseDiffValMean + sngPhaseDiffVal;

                            // Each accepted sample requests a new sort 2 and 3 round, so the loop
                            // continues until the else branch runs.
                            sngDensValMean = sngDensValMean + sngDensVal;

                            // 検出器用パラメータの再取得
                            SetSendCommand(2, 2);
                        }
                        else    // 演算／密度値設定
                        {
                            pgbMeasure.Visible = false;
                            lblStatus.Text = "";
                            lblPhaseResult.Visible = true;
                            lblTempResult.Visible = true;
                            lblDriveFResult.Visible = true;
                            lblLPOResult.Visible = true;
                            lblRPOResult.Visible = true;
                            lblDriveResult.Visible = true;
                            lblTempDiff.Visible = true;
                            lblLPODiff.Visible = true;
                            lblRPODiff.Visible = true;
                            lblDriveDiff.Visible = true;
                            lblFreqResult.Visible = true;

                            // The literal 10 must match the sample limit tested above; changing
                            // one without the other would scale every mean wrongly.
                            sngDriveFreqValMean = sngDriveFreqValMean / 10;
                            sngTempValMean = sngTempValMean / 10;
                            sngTempOValMean = sngTempOValMean / 10;
                            sngLPOValMean = sngLPOValMean / 10;
                            sngRPOValMean = sngRPOValMean / 10;
                            sngDriveOutputValMean = sngDriveOutputValMean / 10;
                            sngPhaseDiffValMean = sngPhaseDiffValMean / 10;

                            sngDensValMean = sngDensValMean / 10;

                            lblDensValue.Text = string.Format(clsGeneral.GetDispFormat(3353), sngDensValMean);
                            // If the entered text parses, it is converted back to the stored unit
                            // and placed in slot 7110 for the first BenchmarkCalc call. If it does
                            // not parse, the slot keeps its previous value.
                            if (float.TryParse(txtDensValueRef.Text, out sngRefDens))
                            {
                                CDrareVex.gobjParam[7110] = sngRefDens * Convert.ToSingle(CDrareVex.gadblDensConvertTable[ubytDensUnitCode]);
                            }

                            lblPhaseDMean.Text = String.Format(clsGeneral.GetDispFormat(3361), sngPhaseDiffValMean);
                            lblPhaseDMax.Text = String.Format(clsGeneral.GetDispFormat(3361), sngPhaseDiffValMax);
                            lblPhaseDMin.Text = String.Format(clsGeneral.GetDispFormat(3361), sngPhaseDiffValMin);
                            // Each ratio is mean divided by start mean times 100, with two
                            // decimals; for example, 99.5 against 100 shows "99.50%". A start mean
                            // of 0 gives float infinity or NaN, which is shown as text without an
                            // exception.
                            lblPhaseResult.Text = string.Format("{0:f2}", sngPhaseDiffValMean / CDrareVex.gsngStartPhaseDiffValMean * 100) + "%";

                            lblDriveFMean.Text = String.Format(clsGeneral.GetDispFormat(3358), sngDriveFreqValMean);
                            lblDriveFMax.Text = String.Format(clsGeneral.GetDispFormat(3358), sngDriveFreqValMax);
                            lblDriveFMin.Text = String.Format(clsGeneral.GetDispFormat(3358), sngDriveFreqValMin);
                            lblDriveFResult.Text = string.Format("{0:f2}", sngDriveFreqValMean / CDrareVex.gsngStartDriveFreqValMean * 100) + "%";

                            lblTempMean.Text = String.Format(clsGeneral.GetDispFormat(3354), sngTempValMean);
                            lblTempMax.Text = String.Format(clsGeneral.GetDispFormat(3354), sngTempValMax);
                            lblTempMin.Text = String.Format(clsGeneral.GetDispFormat(3354), sngTempValMin);
                            // The start temperature mean is converted with the temperature unit
                            // code so that both values share one unit. The difference is then
                            // suffixed with the unit text shown in lblTempMeanUnit.
                            sngTempBenchVal = Convert.ToSingle(clsGeneral.ConvTempSelectUnitValue(CDrareVex.gsngStartTempValMean, ubytTempUnitCode));
                            lblTempResult.Text = string.Format("{0:f2}", sngTempValMean / sngTempBenchVal * 100) + "%";
                            // 温度差分は「Mean」と「初期取得値」の差分で表示する
                            lblTempDiff.Text = String.Format(clsGeneral.GetDispFormat(3354), sngTempValMean - sngTempBenchVal) + lblTempMeanUnit.Text;

                            lblLPOMean.Text = String.Format(clsGeneral.GetDispFormat(3356), sngLPOValMean);
                            lblLPOMax.Text = String.Format(clsGeneral.GetDispFormat(3356), sngLPOValMax);
                            lblLPOMin.Text = String.Format(clsGeneral.GetDispFormat(3356), sngLPOValMin);
                            lblLPOResult.Text = string.Format("{0:f2}", sngLPOValMean / CDrareVex.gsngStartLPOValMean * 100) + "%";
                            // Each pickoff and drive difference is mean minus start mean, with a
                            // literal "V" appended instead of the unit label.
                            lblLPODiff.Text = String.Format(clsGeneral.GetDispFormat(3356), sngLPOValMean - CDrareVex.gsngStartLPOValMean) + "V";

                            lblRPOMean.Text = String.Format(clsGeneral.GetDispFormat(3357), sngRPOValMean);
                            lblRPOMax.Text = String.Format(clsGeneral.GetDispFormat(3357), sngRPOValMax);
                            lblRPOMin.Text = String.Format(clsGeneral.GetDispFormat(3357), sngRPOValMin);
                            lblRPOResult.Text = string.Format("{0:f2}", sngRPOValMean / CDrareVex.gsngStartRPOValMean * 100) + "%";
                            lblRPODiff.Text = String.Format(clsGeneral.GetDispFormat(3357), sngRPOValMean - CDrareVex.gsngStartRPOValMean) + "V";

                            lblDriveOMean.Text = String.Format(clsGeneral.GetDispFormat(3360), sngDriveOutputValMean);
                            lblDriveOMax.Text = String.Format(clsGeneral.GetDispFormat(3360), sngDriveOutputValMax);
                            lblDriveOMin.Text = String.Format(clsGeneral.GetDispFormat(3360), sngDriveOutputValMin);
                            lblDriveResult.Text = string.Format("{0:f2}", sngDriveOutputValMean / CDrareVex.gsngStartDriveOutputValMean * 100) + "%";
                            lblDriveDiff.Text = String.Format(clsGeneral.GetDispFormat(3360), sngDriveOutputValMean - CDrareVex.gsngStartDriveOutputValMean) + "V";

                            // Integrity Check 3の実施日時を保存する
                            strTime = string.Format("{0:d4}", System.DateTime.Now.Year) +                                  
                                        "/" + string.Format("{0:d2}", System.DateTime.Now.Month) +
                                        "/" + string.Format("{0:d2}", System.DateTime.Now.Day) +
                                        "_" + string.Format("{0:d2}", System.DateTime.Now.Hour) +
                                        ":" + string.Format("{0:d2}", System.DateTime.Now.Minute);

                            // The first BenchmarkCalc call sees the entered reference density in
                            // slot 7110. The slot is then restored to the start density mean and
                            // BenchmarkCalc runs again, so this order decides which density each
                            // call sees.
                            clsGeneral.BenchmarkCalc();
                            // BenchVal演算
                            sngTempValNow = clsGeneral.ConvTempStandardUnitValue(sngTempValMean, ubytTempUnitCode);
                            // Both temperature means are converted with ConvTempStandardUnitValue
                            // before the formula, so the constant 20 and the coefficients apply to
                            // converted values.
                            sngTempOValNow = clsGeneral.ConvTempStandardUnitValue(sngTempOValMean, ubytTempUnitCode);

                            // 温度補正した現在周波数と健全性指標の演算
                            sngDriveOutputWork = Convert.ToSingle(1 + Convert.ToSingle(CDrareVex.gobjParam[1585]) * (sngTempOValNow - sngTempValNow));
                            // Current frequency = sqrt(1 − c1584·(20 − T)) × frequency mean × (1 +
                            // c1585·(TO − T)). With both coefficients at 0, or with T = 20 and
                            // c1585 = 0, it equals the frequency mean. A negative root argument
                            // makes Math.Sqrt return NaN.
                            sngDriveFreqValNow = Convert.ToSingle(Math.Sqrt(1 + -1 * Convert.ToSingle(CDrareVex.gobjParam[1584]) * (20 - sngTempValNow)) * sngDriveFreqValMean) * sngDriveOutputWork;
                            // Places the current frequency linearly between slot 7114 (0) and slot
                            // 7113 (100). For example, with 7113 = 100, 7114 = 90 and a current
                            // frequency of 95, the result is 50. Equal slot values or a NaN
                            // frequency give infinity or NaN, which fails the range test.
                            sngSoundness = (sngDriveFreqValNow - Convert.ToSingle(CDrareVex.gobjParam[7114])) / (Convert.ToSingle(CDrareVex.gobjParam[7113]) - Convert.ToSingle(CDrareVex.gobjParam[7114])) * 100;

                            lblBeforeDete.Text = String.Format(clsGeneral.GetDispFormat(7113), CDrareVex.gobjParam[7113]);
                            lblNowFreq.Text = String.Format(clsGeneral.GetDispFormat(3358), sngDriveFreqValNow);
                            lblAfterDete.Text = String.Format(clsGeneral.GetDispFormat(7107), CDrareVex.gobjParam[7114]);
                            lblSoundness.Text = string.Format("{0:f2}", sngSoundness);

                            // The pass band is inclusive, from 0 to 200. Any value outside it,
                            // including NaN, takes the FAIL branch.
                            if (0 <= sngSoundness && sngSoundness <= 200)
                            {
                                lblFreqResult.Text = "OK";
                            }
                            else
                            {
                                // 質量流量比は上限流量に対する比で判定する
                                if (sngMassFlowRatio < Math.Abs((float)(sngCurrentMassFlow / sngMassFlowLimitUpper)))
                                {
                                    lblFreqResult.Text = "FAIL - Mass flow rate exceeds 25% of sensor maximum allowable flow rate or hydraulic noise is present. Close the downstream valve, stop the flow, hold zero-flow conditions, then repeat Integrity Check.";
                                }
                                else
                                {
                                    lblFreqResult.Text = "FAIL - If multiple tests results in FAIL, remove meter from service, clear any liquids and solids from the sensor tubes, then repeat the test. If multiple tests result in FAIL, either replace the sensor or sent meter to calibration lab for flow test.";
                                }
                                // Red is applied only on FAIL; SetWriteStart resets the colour to
                                // black at the next run.
                                System.Drawing.Color colMRed = Color.Red;
                                lblFreqResult.ForeColor = colMRed;
                            }

                            CDrareVex.gobjParam[7110] = CDrareVex.gsngStartDensValMean;
                            clsGeneral.BenchmarkCalc();
                            // 処理終了
                            this.Cursor = System.Windows.Forms.Cursors.Default;
                            // Re-enabling every control also enables Write, which is the only way
                            // btnOK becomes usable. The completion message 2004 follows.
                            clsControls.EnableControls(this, true);
                            btnOK.Focus();
                            // 完了メッセージ
                            clsControls.ShowMsgBoxConfirmOK(2004, (this).Text);

                        }

                        break;

                    case 4: // WinEZ-Link2との機能互換：現在の質量流量
                        // Slots 905 and 904 are read here as mass flow value and unit code,
                        // whereas case 1 reads them as density.
                        sngCurrentMassFlow = Convert.ToSingle(CDrareVex.gobjParam[905]);
                        strCurrentMassFlowUnit = clsControls.CommonCodeToString("1001", CDrareVex.gobjParam[904]);
                        break;
                    case 5: // WinEZ-Link2との機能互換：質量流量上限値
                        // The absolute value keeps the flow ratio's sign from depending on the
                        // limit, and Math.Abs is applied to the ratio as well.
                        sngMassFlowLimitUpper = Math.Abs(Convert.ToSingle(CDrareVex.gobjParam[3544]));
                        break;
                    case 6: // WinEZ-Link2との機能互換：質量流量上限値の単位
                        // Sort 6 is the last reply of the 4 to 6 batch, so sampling only starts
                        // once the mass flow fields used by the FAIL message have been filled.
                        strMassFlowLimitUpperUnit = clsControls.CommonCodeToString("1001", CDrareVex.gobjParam[3012]);

                        // 検出器用パラメータの取得
                        SetSendCommand(2, 2);
                        break;
                }

            }
           
        }

        // ------------------------------------------------------------------------
        // 機　能： フォームの FormKeyDownイベント
        // 関　数： Private Sub FormKeyDown(ByVal sender As Object, ByVal e As System.Windows.Forms.KeyEventArgs)
        // 引　数： sender , e
        // 戻り値： なし
        // 備　考： なし
        // ------------------------------------------------------------------------
        private void FormKeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Because KeyPreview is set on the form, Escape is seen here even when a child control
            // has focus, and it closes the form the same way the Close button does.
            if ((Keys)e.KeyCode == Keys.Escape)
            {
                CloseForm(sender, e);
            }
        }

        // ------------------------------------------------------------------------
        // 機　能： DataSave処理
        // 関　数： Private Sub DataSave(ByVal sender As System.Object, ByVal e As System.EventArgs)
        // 引　数： sender , e
        // 戻り値： なし
        // 備　考： なし
        // ------------------------------------------------------------------------
        private void DataSave(System.Object sender, System.EventArgs e)
        {
            // The file name comes from gstrBenchmarkFile. PutParameterInfoBench is called once
            // before anything is appended: an IOException sets the failure flag and shows message
            // 2102; otherwise the name is stored back and message 2107 is shown.
            SaveFileDialog saveFileDialog1;
            CGeneral clsGeneral = null;
            CFileIO clsFileIO = null;
            CControls clsControls = null;

            clsGeneral = null;
            clsFileIO = null;
            saveFileDialog1 = null;

            clsControls = new CControls();
            clsGeneral = new CGeneral();
            clsFileIO = new CFileIO();

            bool bolFileNG = false;
            float sngRefDens;

            // SaveFileDialogクラスのインスタンスを作成
            saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();

            // はじめに「ファイル名」で表示される文字列を指定する
            saveFileDialog1.FileName = CDrareVex.gstrBenchmarkFile;
            // [ファイルの種類]に表示される選択肢を指定する
            saveFileDialog1.Filter = "Integrity File (*.csv)|*.csv|All files (*.*)|*.*";

            try
            {
                clsFileIO.PutParameterInfoBench(saveFileDialog1.FileName);

                CDrareVex.gstrBenchmarkFile = saveFileDialog1.FileName;

                // 確認メッセージ
                clsControls.ShowMsgBoxConfirmOK(2107, saveFileDialog1.Title);

            }
            catch (System.IO.IOException)
            {
                bolFileNG = true;

                // 該当ファイルなし
                clsControls.ShowMsgBoxConfirmOK(2102, saveFileDialog1.Title);                
            }

            // A new record is appended only when the first write succeeded and the reference text
            // parses; otherwise the global arrays and the count stay unchanged.
            if (bolFileNG == false && float.TryParse(txtDensValueRef.Text, out sngRefDens))
            {
                // ファイル書込み処理
                CDrareVex.gintCheck3Count = Convert.ToInt16(CDrareVex.gintCheck3Count + 1);
                // The count is incremented first, so the new record goes to index count − 1. For
                // example, a count of 2 becomes 3 and the record is written at index 2.
                CDrareVex.gastrCheck3Date[CDrareVex.gintCheck3Count - 1] = strTime;
                CDrareVex.gastrCheck3Result[CDrareVex.gintCheck3Count - 1] = lblFreqResult.Text;
                // Soundness is parsed back from the label, which was formatted with two decimals,
                // so the stored value is the rounded one.
                CDrareVex.gasngCheck3Soundness[CDrareVex.gintCheck3Count - 1] = Convert.ToSingle(lblSoundness.Text);

                // Densities are multiplied by the same unit factor that case 1 divided by, so they
                // are stored in the unit slot 7110 uses.
                CDrareVex.gasngCheck3DensValMean[CDrareVex.gintCheck3Count - 1] = sngDensValMean * Convert.ToSingle(CDrareVex.gadblDensConvertTable[ubytDensUnitCode]);
                // 基準密度を保存
                CDrareVex.gasngCheck3TextDensVal[CDrareVex.gintCheck3Count - 1] = sngRefDens
                                                                                *Convert.ToSingle(CDrareVex.gadblDensConvertTable[ubytDensUnitCode]);                
                CDrareVex.gasngCheck3PhaseDiffValMean[CDrareVex.gintCheck3Count - 1] = (float)sngPhaseDiffValMean;
                CDrareVex.gasngCheck3PhaseDiffValMax[CDrareVex.gintCheck3Count - 1] = (float)sngPhaseDiffValMax;
                CDrareVex.gasngCheck3PhaseDiffValMin[CDrareVex.gintCheck3Count - 1] = (float)sngPhaseDiffValMin;
                CDrareVex.gasngCheck3DriveFreqValMean[CDrareVex.gintCheck3Count - 1] = (float)sngDriveFreqValMean;
                CDrareVex.gasngCheck3DriveFreqValMax[CDrareVex.gintCheck3Count - 1] = (float)sngDriveFreqValMax;
                CDrareVex.gasngCheck3DriveFreqValMin[CDrareVex.gintCheck3Count - 1] = (float)sngDriveFreqValMin;
                // Temperatures are stored after ConvTempStandardUnitValue, while the other
                // quantities are stored as measured.
                CDrareVex.gasngCheck3TempValMean[CDrareVex.gintCheck3Count - 1] = (float)clsGeneral.ConvTempStandardUnitValue(sngTempValMean, ubytTempUnitCode);
                CDrareVex.gasngCheck3TempValMax[CDrareVex.gintCheck3Count - 1] = (float)clsGeneral.ConvTempStandardUnitValue(sngTempValMax, ubytTempUnitCode);
                CDrareVex.gasngCheck3TempValMin[CDrareVex.gintCheck3Count - 1] = (float)clsGeneral.ConvTempStandardUnitValue(sngTempValMin, ubytTempUnitCode);
                CDrareVex.gasngCheck3TempOValMean[CDrareVex.gintCheck3Count - 1] = (float)clsGeneral.ConvTempStandardUnitValue(sngTempOValMean, ubytTempUnitCode);
                CDrareVex.gasngCheck3TempOValMax[CDrareVex.gintCheck3Count - 1] = (float)clsGeneral.ConvTempStandardUnitValue(sngTempOValMax, ubytTempUnitCode);
                CDrareVex.gasngCheck3TempOValMin[CDrareVex.gintCheck3Count - 1] = (float)clsGeneral.ConvTempStandardUnitValue(sngTempOValMin, ubytTempUnitCode);
                CDrareVex.gasngCheck3LPOValMean[CDrareVex.gintCheck3Count - 1] = (float)sngLPOValMean;
                CDrareVex.gasngCheck3LPOValMax[CDrareVex.gintCheck3Count - 1] = (float)sngLPOValMax;
                CDrareVex.gasngCheck3LPOValMin[CDrareVex.gintCheck3Count - 1] = (float)sngLPOValMin;
                CDrareVex.gasngCheck3RPOValMean[CDrareVex.gintCheck3Count - 1] = (float)sngRPOValMean;
                CDrareVex.gasngCheck3RPOValMax[CDrareVex.gintCheck3Count - 1] = (float)sngRPOValMax;
                CDrareVex.gasngCheck3RPOValMin[CDrareVex.gintCheck3Count - 1] = (float)sngRPOValMin;
                CDrareVex.gasngCheck3DriveOutputValMean[CDrareVex.gintCheck3Count - 1] = (float)sngDriveOutputValMean;
                CDrareVex.gasngCheck3DriveOutputValMax[CDrareVex.gintCheck3Count - 1] = (float)sngDriveOutputValMax;
                CDrareVex.gasngCheck3DriveOutputValMin[CDrareVex.gintCheck3Count - 1] = (float)sngDriveOutputValMin;

                // The file is written again so that it includes the record just appended; after
                // this Write is disabled until another run completes.
                clsFileIO.PutParameterInfoBench(saveFileDialog1.FileName);
                // 入力欄不可
                btnOK.Enabled = false;

            }
        }


        // ------------------------------------------------------------------------
        // 機　能： テキスト全選択処理
        // 関　数： Private Sub SelectAllText(ByVal sender As System.Object, ByVal e As System.EventArgs)
        // 引　数： sender , e
        // 戻り値： なし
        // 備　考： なし
        // ------------------------------------------------------------------------
        private void SelectAllText(System.Object sender, System.EventArgs e)
        {
            TextBox objTextbox = null;

            // Selecting all text on Enter lets typing replace the whole value instead of inserting
            // into it.
            objTextbox = (TextBox)sender;
            objTextbox.SelectAll();
        }

        // ------------------------------------------------------------------------
        // 機　能： 入力文字制限処理
        // 関　数： Private Sub LimitKeyInput(ByVal sender As System.Object, ByVal e As KeyPressEventArgs)
        // 引　数： sender , e
        // 戻り値： なし
        // 備　考： 
        // ------------------------------------------------------------------------
        private void LimitKeyInput(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            CControls clsControls = null;

            // The key is upper-cased before IsInvalidKey decides whether to suppress it, so the
            // filter sees the converted character.
            clsControls = new CControls();

            // 小文字は半角大文字に変更する
            e.KeyChar = System.Convert.ToChar(char.ToUpper(e.KeyChar));
            // Delete,BackSpace,Copy,Paste,Cut以外の文字列は制御
            e.Handled = clsControls.IsInvalidKey((TextBox)sender, e);
        }

        #endregion

        // ------------------------------------------------------------------------
        // 機　能： 親フォームから受け渡された初期化処理を実行
        // 関　数： Public Sub StartProcess()
        // 引　数： なし
        // 戻り値： なし
        // 備　考： なし
        // ------------------------------------------------------------------------
        public void StartProcess()
        {
            // コントロール制御モジュールクラスのインスタンスを取得
            CControls clsControls = null;
            // Entry point from the parent form. It resets all state, sets the progress range,
            // clears the labels, shows the form, disables the main menu bar for this form's ID,
            // disables the controls and requests sort 1; the controls come back in case 1 or case
            // 0.
            CGeneral clsGeneral = null;
            clsControls = new CControls();
            clsGeneral = new CGeneral();

            ubytTempUnitCode = 0;
            ubytDensUnitCode = 0;
            ubytCounter = 0;

            strTime = "";
            blnFirstDisp = true;
            pgbMeasure.Minimum = 0;
            // The Maximum of 11 matches the eleven sort 2 replies per run, which each add one
            // step.
            pgbMeasure.Maximum = 11;
            pgbMeasure.Visible = false;

            sngDensVal = 0;
            sngDensValMean = 0;
            sngDriveFreqVal = 0;
            sngDriveFreqValMin = 0;
            sngDriveFreqValMax = 0;
            sngDriveFreqValMean = 0;
            sngTempVal = 0;
            sngTempValMin = 0;
            sngTempValMax = 0;
            sngTempValMean = 0;
            sngTempOVal = 0;
            sngTempOValMin = 0;
            sngTempOValMax = 0;
            sngTempOValMean = 0;
            sngLPOVal = 0;
            sngLPOValMin = 0;
            sngLPOValMax = 0;
            sngLPOValMean = 0;
            sngRPOVal = 0;
            sngRPOValMin = 0;
            sngRPOValMax = 0;
            sngRPOValMean = 0;
            sngDriveOutputVal = 0;
            sngDriveOutputValMin = 0;
            sngDriveOutputValMax = 0;
            sngDriveOutputValMean = 0;
            sngPhaseDiffVal = 0;
            sngPhaseDiffValMin = 0;
            sngPhaseDiffValMax = 0;
            sngPhaseDiffValMean = 0;

            // 画面上の表示内容をクリアする
            lblDensValue.Text = "";
            lblDensValueUnit.Text = "";
            txtDensValueRef.Text = "";
            lblDensValueBeforeUnit.Text = "";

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

            lblBeforeDete.Text = "";
            lblNowFreq.Text = "";
            lblAfterDete.Text = "";
            lblSoundness.Text = "";

            lblPhaseResult.Text = "";
            lblTempResult.Text = "";
            lblDriveFResult.Text = "";
            lblLPOResult.Text = "";
            lblRPOResult.Text = "";
            lblDriveResult.Text = "";
            lblFreqResult.Text = "";
            lblTempDiff.Text = "";
            lblLPODiff.Text = "";
            lblRPODiff.Text = "";
            lblDriveDiff.Text = "";

            lblPhaseResult.Visible = false;
            lblTempResult.Visible = false;
            lblDriveFResult.Visible = false;
            lblLPOResult.Visible = false;
            lblRPOResult.Visible = false;
            lblDriveResult.Visible = false;
            lblTempDiff.Visible = false;
            lblLPODiff.Visible = false;
            lblRPODiff.Visible = false;
            lblDriveDiff.Visible = false;
            lblFreqResult.Visible = false;

            // フォーム表示
            this.Visible = true;

            // メインフォームメニューバー使用不可
            CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID, false);

            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            // The controls stay disabled until the sort 1 reply, so Calculation cannot be pressed
            // before units and the reference density are known.
            clsControls.EnableControls(this, false);

            // 基準装置用パラメータ値リストの取得要求送信
            SetSendCommand(1, 1);
        }

        // ------------------------------------------------------------------------
        // 機　能： 画面クローズ処理
        // 関　数： Public Sub CloseForm(ByVal sender As System.Object, ByVal e As System.EventArgs)
        // 引　数： sender , e
        // 戻り値： なし
        // 備　考： なし
        // ------------------------------------------------------------------------
        public void CloseForm(System.Object sender, System.EventArgs e)
        {
            // The form is hidden, not disposed, so StartProcess can show it again. The menu bar is
            // re-enabled, and commands queued under this form's ID are removed through CHart.
            CHart clsHart = null;
            clsHart = new CHart();

            // フォームを非表示にする
            this.Visible = false;

            // メインフォームメニューバー使用可
            CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID, true);

            clsHart.RemoveCmdQue(uintFormID);
        }
    }
}
