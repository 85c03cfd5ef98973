/*
 * Runs a field-fingerprint measurement: it polls the device through CHart commands, turns the
 * readings into minimum, maximum and mean statistics, and publishes them as CDrareVex start
 * values. StartProcess resets the form and sends sort number 1. ReceiveData handles that reply by
 * showing units and unlocking the controls. The Calculation button (SetWriteStart) clears the
 * statistics and sends sort numbers 2 and 3. Each sort-3 reply either sends that pair again or,
 * once ten samples are summed, finishes the run, checks the pickoff and drive means against
 * factory tolerances and calls BenchmarkCalc. The sng* fields, ubytCounter and blnFirstDisp carry
 * the run state between callbacks, and reply values are read from CDrareVex.gobjParam.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace DrareVex
{
    /// <summary>
    /// CloseForm only hides an instance and never closes it, so StartProcess must repeat all
    /// per-use setup each time the form is shown. The constructor only does the one-time layout.
    /// </summary>
    public class frmServiceIntegrityAdvisorFieldFingerprint : System.Windows.Forms.Form
    {

        #region "Windows Form デザイナで生成されたコード"
        //Form はコンポーネント一覧に後処理を実行します。
        //----------------------------
        //   定数宣言
        //----------------------------
        //ユーザー定義のフォームＩＤ
        private UInt16 uintFormID;

        /// <summary>
        /// Temperature unit code copied from gobjParam[909] in reply 1. At the end of a run it is
        /// used to convert the stored temperature statistics to the standard unit, while the labels
        /// keep the device's unit.
        /// </summary>
        private Byte ubytTempUnitCode;
        /// <summary>
        /// Index into the "1004" list for the density unit, found in reply 1. It selects the factor
        /// in CDrareVex.gadblDensConvertTable when the density mean is stored.
        /// </summary>
        private Byte ubytDensUnitCode;
        /// <summary>
        /// Number of samples added to the running sums in this run. Each sort-3 reply adds one
        /// while it is below 10, and the reply that finds it at 10 finishes the run.
        /// </summary>
        private Byte ubytCounter;
        /// <summary>
        /// True from the start of a run until the first sort-3 reply. While true, a sort-2 reply
        /// writes the status message and the next sort-3 reply seeds every minimum and maximum from
        /// its own values.
        /// </summary>
        private System.Boolean blnFirstDisp;
        /// <summary>
        /// Latest density reading, taken from the sort-3 reply. Density keeps no minimum or
        /// maximum, only this value and a mean.
        /// </summary>
        private Single sngDensVal;
        /// <summary>
        /// Each *Mean field holds a running sum while samples are being collected, and holds the
        /// average only after the final divide by 10. It must therefore be zeroed before every run.
        /// </summary>
        private Single sngDensValMean;
        /// <summary>
        /// Latest drive frequency, copied from a sort-2 reply. Its Min, Max and Mean fields follow
        /// the same pattern as every other quantity here.
        /// </summary>
        private Single sngDriveFreqVal;
        private Single sngDriveFreqValMin;
        private Single sngDriveFreqValMax;
        private Single sngDriveFreqValMean;
        /// <summary>
        /// Temperature from the sort-2 reply. It is shown in the device unit and stored in the
        /// standard unit.
        /// </summary>
        private Single sngTempVal;
        private Single sngTempValMin;
        private Single sngTempValMax;
        private Single sngTempValMean;
        /// <summary>
        /// Second temperature quantity, read from the fourth slot of the sort-3 reply. Its
        /// statistics are converted and stored in CDrareVex but are never shown on this form.
        /// </summary>
        private Single sngTempOVal;
        private Single sngTempOValMin;
        private Single sngTempOValMax;
        private Single sngTempOValMean;
        /// <summary>
        /// Left-pickoff values. When factory data exists, the mean is checked against
        /// CDrareVex.gsngFactLPOValMean with the tolerance in gobjParam[7116].
        /// </summary>
        private Single sngLPOVal;
        private Single sngLPOValMin;
        private Single sngLPOValMax;
        private Single sngLPOValMean;
        /// <summary>
        /// Right-pickoff values, checked the same way with the tolerance in gobjParam[7117].
        /// </summary>
        private Single sngRPOVal;
        private Single sngRPOValMin;
        private Single sngRPOValMax;
        private Single sngRPOValMean;
        /// <summary>
        /// Drive-output values, checked against the factory mean with the tolerance in
        /// gobjParam[7115].
        /// </summary>
        private Single sngDriveOutputVal;
        private Single sngDriveOutputValMin;
        private Single sngDriveOutputValMax;
        private Single sngDriveOutputValMean;
        /// <summary>
        /// Phase-difference values from the sort-3 reply. They are shown and stored but not checked
        /// against factory data.
        /// </summary>
        private Single sngPhaseDiffVal;
        private Single sngPhaseDiffValMin;
        private Single sngPhaseDiffValMax;
        private Single sngPhaseDiffValMean;

        /// <summary>
        /// InitializeComponent must run first so that the controls exist before InitFormSetting
        /// sets fonts, height and group-box positions.
        /// </summary>
        public frmServiceIntegrityAdvisorFieldFingerprint()
        {

            // この呼び出しは、Windows フォーム デザイナで必要です。
            InitializeComponent();

            // InitializeComponent() 呼び出しの後で初期化を追加します。
            InitFormSetting();
        }

        /// <summary>
        /// Entry point each time the form is opened. It clears all run state, shows or hides the
        /// factory data, locks the menu and controls, and sends sort number 1. The controls stay
        /// locked until ReceiveData handles that reply or takes its error path.
        /// </summary>
        public void StartProcess()
        {
            //--------------------------------------------
            // 定数/変数定義
            //--------------------------------------------
            CGeneral gobjGeneral = null;
            CControls gobjControls = null;
            // フォームの初期値設定
            //--------------------------------------------
            gobjControls = new CControls();
            // Helper objects are created fresh on each call, and nothing here keeps them after the
            // method returns.
            gobjGeneral = new CGeneral();
            ubytTempUnitCode = 0;
            ubytDensUnitCode = 0;
            // Counter and first-sample flag are reset here as well as in SetWriteStart, so a
            // reopened form never continues an earlier run.
            ubytCounter = 0;
            blnFirstDisp = true;
            // The range 0 to 11 matches the eleven sort-2 replies in one run (counter values 0
            // through 10), each adding one to Value. The eleventh reply brings the bar to exactly
            // 11.
            pgbMeasure.Minimum = 0;
            pgbMeasure.Maximum = 11;
            pgbMeasure.Visible = false;
            // Every running sum and extreme returns to zero, because the *Mean fields are added to
            // rather than assigned.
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
            // Blanks every statistic label so values from an earlier run are not shown before a
            // new calculation.
            lblDensValue.Text = "";
            lblDensValueUnit.Text = "";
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
            lblLPOResult.Text = "";
            lblRPOResult.Text = "";
            lblDriveResult.Text = "";
            lblResult.Text = "";
            // Result labels are shown again only at the end of a run, and only when factory data
            // exists.
            lblLPOResult.Visible = false;
            lblRPOResult.Visible = false;
            lblDriveResult.Visible = false;
            lblResult.Visible = false;
            //--------------------------------------------
            // 工場出荷データの表示
            //--------------------------------------------
            if (CDrareVex.gblnFactStartupFlg)
            {

                // Factory means are shown only when gblnFactStartupFlg is set. They use the same
                // display format codes (3356, 3357, 3360) as the live LPO, RPO and drive-output
                // labels, so the two columns line up.
                lblFactoryDataLPOA.Visible = true;
                lblFactoryDataRPOA.Visible = true;
                lblFactoryDataDriveA.Visible = true;
                lblFactoryDataLPO.Visible = true;
                lblFactoryDataRPO.Visible = true;
                lblFactoryDataDrive.Visible = true;
                lblFactoryDataLPOUnit.Visible = true;
                lblFactoryDataRPOUnit.Visible = true;
                lblFactoryDataDriveUnit.Visible = true;
                lblFactoryDataLPO.Text = string.Format(gobjGeneral.GetDispFormat(3356), CDrareVex.gsngFactLPOValMean);
                lblFactoryDataRPO.Text = string.Format(gobjGeneral.GetDispFormat(3357), CDrareVex.gsngFactRPOValMean);
                lblFactoryDataDrive.Text = string.Format(gobjGeneral.GetDispFormat(3360), CDrareVex.gsngFactDriveOutputValMean);

            }
            else
            {

                // With no factory data, the factory column is hidden and blanked. ReceiveData will
                // also skip the OK/NG checks for the run.
                lblFactoryDataLPOA.Visible = false;
                lblFactoryDataRPOA.Visible = false;
                lblFactoryDataDriveA.Visible = false;
                lblFactoryDataLPO.Visible = false;
                lblFactoryDataRPO.Visible = false;
                lblFactoryDataDrive.Visible = false;
                lblFactoryDataLPOUnit.Visible = false;
                lblFactoryDataRPOUnit.Visible = false;
                lblFactoryDataDriveUnit.Visible = false;
                lblFactoryDataLPO.Text = "";
                lblFactoryDataRPO.Text = "";
                lblFactoryDataDrive.Text = "";

            }

            // The form is made visible before the menu is disabled and the cursor changes, so the
            // user sees the wait state on this form.
            this.Visible = true;

            // メニューを使用不可にする
            CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID, false);
            // The wait cursor stays until ReceiveData sets Cursors.Default, after reply 1 or on
            // the error path.
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            //コントロールの操作可否
            gobjControls.EnableControls(this, false);

            //------------------------
            //最初のポーリング開始
            //------------------------
            SetSendCommand(1, 1);
        }

        /// <summary>
        /// Designer component container. DisposeComponents disposes it only when it is non-null.
        /// </summary>
        private System.ComponentModel.Container components;


        //Windows フォーム デザイナで必要です。
        //メモ: 以下のプロシージャは Windows フォーム デザイナで必要です。
        //Windows フォーム デザイナを使用して変更できます。  
        //コード エディタは使用しないでください。
        private System.Windows.Forms.Label lblStatus;
        /// <summary>
        /// Write button. It runs DataSave and is also the form's AcceptButton, so Enter triggers
        /// it. Reply 1 disables it, and the end of a run re-enables all controls through
        /// EnableControls(this, true).
        /// </summary>
        private System.Windows.Forms.Button btnOK;
        /// <summary>
        /// Close button. It runs CloseForm, which the Escape key also reaches through FormKeyDown.
        /// </summary>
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
        private System.Windows.Forms.GroupBox grbPhaseDiff;
        private System.Windows.Forms.Label lblPhaseDMaxUnit;
        private System.Windows.Forms.Label lblPhaseDMinUnit;
        private System.Windows.Forms.Label lblPhaseDMeanUnit;
        private System.Windows.Forms.Label lblPhaseDMin;
        private System.Windows.Forms.Label lblPhaseDMinA;
        private System.Windows.Forms.Label lblPhaseDMax;
        private System.Windows.Forms.Label lblPhaseDMaxA;
        private System.Windows.Forms.Label lblPhaseDMean;
        private System.Windows.Forms.Label lblPhaseDMeanA;
        /// <summary>
        /// Calculation button. SetWriteStart starts a measurement run from it once the user
        /// confirms.
        /// </summary>
        private System.Windows.Forms.Button btnCalc;
        /// <summary>
        /// Progress of a run, advanced by one per sort-2 reply and hidden again when the run
        /// finishes.
        /// </summary>
        private System.Windows.Forms.ProgressBar pgbMeasure;
        private System.Windows.Forms.GroupBox grbRefDens;
        private System.Windows.Forms.Label lblDensValueUnit;
        private System.Windows.Forms.Label lblDensValue;
        private System.Windows.Forms.Label lblDensValueA;
        /// <summary>
        /// Reference-value button. The designer starts it hidden, and reply 1 disables it.
        /// </summary>
        private System.Windows.Forms.Button btnRefVal;
        /// <summary>
        /// The text of the three per-signal result labels doubles as state: the overall result
        /// compares each Text with "OK". Changing those strings would change the verdict.
        /// </summary>
        private System.Windows.Forms.Label lblDriveResult;
        private System.Windows.Forms.Label lblRPOResult;
        private System.Windows.Forms.Label lblLPOResult;
        private System.Windows.Forms.Label lblFactoryDataLPOA;
        private System.Windows.Forms.Label lblFactoryDataLPOUnit;
        private System.Windows.Forms.Label lblFactoryDataLPO;
        private System.Windows.Forms.Label lblFactoryDataDriveA;
        private System.Windows.Forms.Label lblFactoryDataDriveUnit;
        private System.Windows.Forms.Label lblFactoryDataDrive;
        private System.Windows.Forms.Label lblFactoryDataRPOA;
        private System.Windows.Forms.Label lblFactoryDataRPOUnit;
        private System.Windows.Forms.Label lblFactoryDataRPO;
        /// <summary>
        /// Overall verdict label, filled only when factory data exists.
        /// </summary>
        private System.Windows.Forms.Label lblResult;
        private System.Windows.Forms.Label lblSummary1;
        private System.Windows.Forms.Label lblSummary2;
        private System.Windows.Forms.Label lblFingerprintCalculationResult;
        //メモ: 以下のプロシージャは Windows フォーム デザイナで必要です。
        //Windows フォーム デザイナを使用して変更できます。  
        //コード エディタは使用しないでください。
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            lblStatus = new System.Windows.Forms.Label();
            btnOK = new System.Windows.Forms.Button();
            btnCancel = new System.Windows.Forms.Button();
            grbDriveOutput = new System.Windows.Forms.GroupBox();
            lblFactoryDataDriveA = new System.Windows.Forms.Label();
            lblFactoryDataDriveUnit = new System.Windows.Forms.Label();
            lblFactoryDataDrive = new System.Windows.Forms.Label();
            lblDriveResult = new System.Windows.Forms.Label();
            lblDriveOMaxUnit = new System.Windows.Forms.Label();
            lblDriveOMinUnit = new System.Windows.Forms.Label();
            lblDriveOMeanUnit = new System.Windows.Forms.Label();
            lblDriveOMin = new System.Windows.Forms.Label();
            lblDriveOMinA = new System.Windows.Forms.Label();
            lblDriveOMax = new System.Windows.Forms.Label();
            lblDriveOMaxA = new System.Windows.Forms.Label();
            lblDriveOMean = new System.Windows.Forms.Label();
            lblDriveOMeanA = new System.Windows.Forms.Label();
            grbRPO = new System.Windows.Forms.GroupBox();
            lblFactoryDataRPOA = new System.Windows.Forms.Label();
            lblFactoryDataRPOUnit = new System.Windows.Forms.Label();
            lblFactoryDataRPO = new System.Windows.Forms.Label();
            lblRPOResult = new System.Windows.Forms.Label();
            lblRPOMaxUnit = new System.Windows.Forms.Label();
            lblRPOMinUnit = new System.Windows.Forms.Label();
            lblRPOMeanUnit = new System.Windows.Forms.Label();
            lblRPOMin = new System.Windows.Forms.Label();
            lblRPOMinA = new System.Windows.Forms.Label();
            lblRPOMax = new System.Windows.Forms.Label();
            lblRPOMaxA = new System.Windows.Forms.Label();
            lblRPOMean = new System.Windows.Forms.Label();
            lblRPOMeanA = new System.Windows.Forms.Label();
            grbLPO = new System.Windows.Forms.GroupBox();
            lblFactoryDataLPOA = new System.Windows.Forms.Label();
            lblFactoryDataLPOUnit = new System.Windows.Forms.Label();
            lblFactoryDataLPO = new System.Windows.Forms.Label();
            lblLPOResult = new System.Windows.Forms.Label();
            lblLPOMaxUnit = new System.Windows.Forms.Label();
            lblLPOMinUnit = new System.Windows.Forms.Label();
            lblLPOMeanUnit = new System.Windows.Forms.Label();
            lblLPOMin = new System.Windows.Forms.Label();
            lblLPOMinA = new System.Windows.Forms.Label();
            lblLPOMax = new System.Windows.Forms.Label();
            lblLPOMaxA = new System.Windows.Forms.Label();
            lblLPOMean = new System.Windows.Forms.Label();
            lblLPOMeanA = new System.Windows.Forms.Label();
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
            btnCalc = new System.Windows.Forms.Button();
            pgbMeasure = new System.Windows.Forms.ProgressBar();
            grbRefDens = new System.Windows.Forms.GroupBox();
            lblDensValueUnit = new System.Windows.Forms.Label();
            lblDensValue = new System.Windows.Forms.Label();
            lblDensValueA = new System.Windows.Forms.Label();
            btnRefVal = new System.Windows.Forms.Button();
            lblResult = new System.Windows.Forms.Label();
            lblSummary1 = new System.Windows.Forms.Label();
            lblSummary2 = new System.Windows.Forms.Label();
            lblFingerprintCalculationResult = new System.Windows.Forms.Label();
            grbDriveOutput.SuspendLayout();
            grbRPO.SuspendLayout();
            grbLPO.SuspendLayout();
            grbTemp.SuspendLayout();
            grbDriveFreq.SuspendLayout();
            grbPhaseDiff.SuspendLayout();
            grbRefDens.SuspendLayout();
            SuspendLayout();
            //
            //lblStatus
            //
            lblStatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblStatus.ForeColor = Color.Black;
            lblStatus.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblStatus.Location = new Point(0, 507);
            lblStatus.Name = "lblStatus";
            lblStatus.Size = new Size(728, 28);
            lblStatus.TabIndex = 18;
            lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //btnOK
            //
            btnOK.Font = new Font("Arial Narrow", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (Byte)(0));
            btnOK.Location = new Point(518, 467);
            btnOK.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(96, 26);
            btnOK.TabIndex = 1;
            btnOK.Text = "Write";
            btnOK.UseVisualStyleBackColor = true;
            btnOK.Click += new System.EventHandler(DataSave);
            //
            //btnCancel
            //
            btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            btnCancel.Location = new Point(622, 467);
            btnCancel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(96, 26);
            btnCancel.TabIndex = 2;
            btnCancel.Text = "Close";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += new System.EventHandler(CloseForm);
            //
            //grbDriveOutput
            //
            grbDriveOutput.Controls.Add(lblFactoryDataDriveA);
            grbDriveOutput.Controls.Add(lblFactoryDataDriveUnit);
            grbDriveOutput.Controls.Add(lblFactoryDataDrive);
            grbDriveOutput.Controls.Add(lblDriveResult);
            grbDriveOutput.Controls.Add(lblDriveOMaxUnit);
            grbDriveOutput.Controls.Add(lblDriveOMinUnit);
            grbDriveOutput.Controls.Add(lblDriveOMeanUnit);
            grbDriveOutput.Controls.Add(lblDriveOMin);
            grbDriveOutput.Controls.Add(lblDriveOMinA);
            grbDriveOutput.Controls.Add(lblDriveOMax);
            grbDriveOutput.Controls.Add(lblDriveOMaxA);
            grbDriveOutput.Controls.Add(lblDriveOMean);
            grbDriveOutput.Controls.Add(lblDriveOMeanA);
            grbDriveOutput.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Bold, GraphicsUnit.Point, (Byte)(128));
            grbDriveOutput.Location = new Point(288, 288);
            grbDriveOutput.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            grbDriveOutput.Name = "grbDriveOutput";
            grbDriveOutput.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            grbDriveOutput.Size = new Size(430, 96);
            grbDriveOutput.TabIndex = 17;
            grbDriveOutput.TabStop = false;
            grbDriveOutput.Text = "Drive Gain";
            grbDriveOutput.Visible = false;
            //
            //lblFactoryDataDriveA
            //
            lblFactoryDataDriveA.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (Byte)(128));
            lblFactoryDataDriveA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblFactoryDataDriveA.Location = new Point(322, 18);
            lblFactoryDataDriveA.Name = "lblFactoryDataDriveA";
            lblFactoryDataDriveA.Size = new Size(100, 22);
            lblFactoryDataDriveA.TabIndex = 70;
            lblFactoryDataDriveA.Text = "Factory Data";
            lblFactoryDataDriveA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblFactoryDataDriveUnit
            //
            lblFactoryDataDriveUnit.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (Byte)(128));
            lblFactoryDataDriveUnit.ForeColor = SystemColors.ControlText;
            lblFactoryDataDriveUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblFactoryDataDriveUnit.Location = new Point(402, 42);
            lblFactoryDataDriveUnit.Name = "lblFactoryDataDriveUnit";
            lblFactoryDataDriveUnit.Size = new Size(20, 22);
            lblFactoryDataDriveUnit.TabIndex = 69;
            lblFactoryDataDriveUnit.Text = "V";
            lblFactoryDataDriveUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblFactoryDataDrive
            //
            lblFactoryDataDrive.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblFactoryDataDrive.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (Byte)(128));
            lblFactoryDataDrive.ForeColor = Color.Black;
            lblFactoryDataDrive.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblFactoryDataDrive.Location = new Point(322, 42);
            lblFactoryDataDrive.Name = "lblFactoryDataDrive";
            lblFactoryDataDrive.Size = new Size(64, 22);
            lblFactoryDataDrive.TabIndex = 68;
            lblFactoryDataDrive.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //lblDriveResult
            //
            lblDriveResult.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblDriveResult.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (Byte)(128));
            lblDriveResult.ForeColor = Color.Black;
            lblDriveResult.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblDriveResult.Location = new Point(250, 18);
            lblDriveResult.Name = "lblDriveResult";
            lblDriveResult.Size = new Size(64, 22);
            lblDriveResult.TabIndex = 59;
            lblDriveResult.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //lblDriveOMaxUnit
            //
            lblDriveOMaxUnit.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (Byte)(128));
            lblDriveOMaxUnit.ForeColor = SystemColors.ControlText;
            lblDriveOMaxUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblDriveOMaxUnit.Location = new Point(200, 42);
            lblDriveOMaxUnit.Name = "lblDriveOMaxUnit";
            lblDriveOMaxUnit.Size = new Size(36, 22);
            lblDriveOMaxUnit.TabIndex = 56;
            lblDriveOMaxUnit.Text = "V";
            lblDriveOMaxUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblDriveOMinUnit
            //
            lblDriveOMinUnit.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (Byte)(128));
            lblDriveOMinUnit.ForeColor = SystemColors.ControlText;
            lblDriveOMinUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblDriveOMinUnit.Location = new Point(200, 66);
            lblDriveOMinUnit.Name = "lblDriveOMinUnit";
            lblDriveOMinUnit.Size = new Size(36, 22);
            lblDriveOMinUnit.TabIndex = 55;
            lblDriveOMinUnit.Text = "V";
            lblDriveOMinUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblDriveOMeanUnit
            //
            lblDriveOMeanUnit.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (Byte)(128));
            lblDriveOMeanUnit.ForeColor = SystemColors.ControlText;
            lblDriveOMeanUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblDriveOMeanUnit.Location = new Point(200, 18);
            lblDriveOMeanUnit.Name = "lblDriveOMeanUnit";
            lblDriveOMeanUnit.Size = new Size(36, 22);
            lblDriveOMeanUnit.TabIndex = 54;
            lblDriveOMeanUnit.Text = "V";
            lblDriveOMeanUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblDriveOMin
            //
            lblDriveOMin.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblDriveOMin.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (Byte)(128));
            lblDriveOMin.ForeColor = Color.Black;
            lblDriveOMin.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblDriveOMin.Location = new Point(96, 66);
            lblDriveOMin.Name = "lblDriveOMin";
            lblDriveOMin.Size = new Size(96, 22);
            lblDriveOMin.TabIndex = 30;
            lblDriveOMin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //lblDriveOMinA
            //
            lblDriveOMinA.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (Byte)(128));
            lblDriveOMinA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblDriveOMinA.Location = new Point(8, 64);
            lblDriveOMinA.Name = "lblDriveOMinA";
            lblDriveOMinA.Size = new Size(80, 24);
            lblDriveOMinA.TabIndex = 29;
            lblDriveOMinA.Text = "Minimum";
            lblDriveOMinA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblDriveOMax
            //
            lblDriveOMax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblDriveOMax.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (Byte)(128));
            lblDriveOMax.ForeColor = Color.Black;
            lblDriveOMax.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblDriveOMax.Location = new Point(96, 42);
            lblDriveOMax.Name = "lblDriveOMax";
            lblDriveOMax.Size = new Size(96, 22);
            lblDriveOMax.TabIndex = 28;
            lblDriveOMax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //lblDriveOMaxA
            //
            lblDriveOMaxA.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (Byte)(128));
            lblDriveOMaxA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblDriveOMaxA.Location = new Point(8, 42);
            lblDriveOMaxA.Name = "lblDriveOMaxA";
            lblDriveOMaxA.Size = new Size(80, 22);
            lblDriveOMaxA.TabIndex = 27;
            lblDriveOMaxA.Text = "Maximum";
            lblDriveOMaxA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblDriveOMean
            //
            lblDriveOMean.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblDriveOMean.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (Byte)(128));
            lblDriveOMean.ForeColor = Color.Black;
            lblDriveOMean.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblDriveOMean.Location = new Point(96, 18);
            lblDriveOMean.Name = "lblDriveOMean";
            lblDriveOMean.Size = new Size(96, 22);
            lblDriveOMean.TabIndex = 26;
            lblDriveOMean.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //lblDriveOMeanA
            //
            lblDriveOMeanA.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (Byte)(128));
            lblDriveOMeanA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblDriveOMeanA.Location = new Point(8, 18);
            lblDriveOMeanA.Name = "lblDriveOMeanA";
            lblDriveOMeanA.Size = new Size(80, 22);
            lblDriveOMeanA.TabIndex = 25;
            lblDriveOMeanA.Text = "Mean";
            lblDriveOMeanA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //grbRPO
            //
            grbRPO.Controls.Add(lblFactoryDataRPOA);
            grbRPO.Controls.Add(lblFactoryDataRPOUnit);
            grbRPO.Controls.Add(lblFactoryDataRPO);
            grbRPO.Controls.Add(lblRPOResult);
            grbRPO.Controls.Add(lblRPOMaxUnit);
            grbRPO.Controls.Add(lblRPOMinUnit);
            grbRPO.Controls.Add(lblRPOMeanUnit);
            grbRPO.Controls.Add(lblRPOMin);
            grbRPO.Controls.Add(lblRPOMinA);
            grbRPO.Controls.Add(lblRPOMax);
            grbRPO.Controls.Add(lblRPOMaxA);
            grbRPO.Controls.Add(lblRPOMean);
            grbRPO.Controls.Add(lblRPOMeanA);
            grbRPO.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Bold, GraphicsUnit.Point, (Byte)(128));
            grbRPO.Location = new Point(288, 184);
            grbRPO.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            grbRPO.Name = "grbRPO";
            grbRPO.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            grbRPO.Size = new Size(430, 96);
            grbRPO.TabIndex = 16;
            grbRPO.TabStop = false;
            grbRPO.Text = "Right Pickoff";
            grbRPO.Visible = false;
            //
            //lblFactoryDataRPOA
            //
            lblFactoryDataRPOA.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (Byte)(128));
            lblFactoryDataRPOA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblFactoryDataRPOA.Location = new Point(322, 18);
            lblFactoryDataRPOA.Name = "lblFactoryDataRPOA";
            lblFactoryDataRPOA.Size = new Size(100, 22);
            lblFactoryDataRPOA.TabIndex = 67;
            lblFactoryDataRPOA.Text = "Factory Data";
            lblFactoryDataRPOA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblFactoryDataRPOUnit
            //
            lblFactoryDataRPOUnit.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (Byte)(128));
            lblFactoryDataRPOUnit.ForeColor = SystemColors.ControlText;
            lblFactoryDataRPOUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblFactoryDataRPOUnit.Location = new Point(402, 42);
            lblFactoryDataRPOUnit.Name = "lblFactoryDataRPOUnit";
            lblFactoryDataRPOUnit.Size = new Size(20, 22);
            lblFactoryDataRPOUnit.TabIndex = 66;
            lblFactoryDataRPOUnit.Text = "V";
            lblFactoryDataRPOUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblFactoryDataRPO
            //
            lblFactoryDataRPO.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblFactoryDataRPO.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (Byte)(128));
            lblFactoryDataRPO.ForeColor = Color.Black;
            lblFactoryDataRPO.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblFactoryDataRPO.Location = new Point(322, 42);
            lblFactoryDataRPO.Name = "lblFactoryDataRPO";
            lblFactoryDataRPO.Size = new Size(64, 22);
            lblFactoryDataRPO.TabIndex = 65;
            lblFactoryDataRPO.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //lblRPOResult
            //
            lblRPOResult.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblRPOResult.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (Byte)(128));
            lblRPOResult.ForeColor = Color.Black;
            lblRPOResult.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblRPOResult.Location = new Point(250, 18);
            lblRPOResult.Name = "lblRPOResult";
            lblRPOResult.Size = new Size(64, 22);
            lblRPOResult.TabIndex = 58;
            lblRPOResult.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //lblRPOMaxUnit
            //
            lblRPOMaxUnit.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (Byte)(128));
            lblRPOMaxUnit.ForeColor = SystemColors.ControlText;
            lblRPOMaxUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblRPOMaxUnit.Location = new Point(200, 42);
            lblRPOMaxUnit.Name = "lblRPOMaxUnit";
            lblRPOMaxUnit.Size = new Size(36, 22);
            lblRPOMaxUnit.TabIndex = 56;
            lblRPOMaxUnit.Text = "V";
            lblRPOMaxUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblRPOMinUnit
            //
            lblRPOMinUnit.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (Byte)(128));
            lblRPOMinUnit.ForeColor = SystemColors.ControlText;
            lblRPOMinUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblRPOMinUnit.Location = new Point(200, 66);
            lblRPOMinUnit.Name = "lblRPOMinUnit";
            lblRPOMinUnit.Size = new Size(36, 22);
            lblRPOMinUnit.TabIndex = 55;
            lblRPOMinUnit.Text = "V";
            lblRPOMinUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblRPOMeanUnit
            //
            lblRPOMeanUnit.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (Byte)(128));
            lblRPOMeanUnit.ForeColor = SystemColors.ControlText;
            lblRPOMeanUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblRPOMeanUnit.Location = new Point(200, 18);
            lblRPOMeanUnit.Name = "lblRPOMeanUnit";
            lblRPOMeanUnit.Size = new Size(36, 22);
            lblRPOMeanUnit.TabIndex = 54;
            lblRPOMeanUnit.Text = "V";
            lblRPOMeanUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblRPOMin
            //
            lblRPOMin.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblRPOMin.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (Byte)(128));
            lblRPOMin.ForeColor = Color.Black;
            lblRPOMin.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblRPOMin.Location = new Point(96, 66);
            lblRPOMin.Name = "lblRPOMin";
            lblRPOMin.Size = new Size(96, 22);
            lblRPOMin.TabIndex = 30;
            lblRPOMin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //lblRPOMinA
            //
            lblRPOMinA.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (Byte)(128));
            lblRPOMinA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblRPOMinA.Location = new Point(8, 66);
            lblRPOMinA.Name = "lblRPOMinA";
            lblRPOMinA.Size = new Size(80, 22);
            lblRPOMinA.TabIndex = 29;
            lblRPOMinA.Text = "Minimum";
            lblRPOMinA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblRPOMax
            //
            lblRPOMax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblRPOMax.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (Byte)(128));
            lblRPOMax.ForeColor = Color.Black;
            lblRPOMax.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblRPOMax.Location = new Point(96, 42);
            lblRPOMax.Name = "lblRPOMax";
            lblRPOMax.Size = new Size(96, 22);
            lblRPOMax.TabIndex = 28;
            lblRPOMax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //lblRPOMaxA
            //
            lblRPOMaxA.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (Byte)(128));
            lblRPOMaxA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblRPOMaxA.Location = new Point(8, 42);
            lblRPOMaxA.Name = "lblRPOMaxA";
            lblRPOMaxA.Size = new Size(80, 22);
            lblRPOMaxA.TabIndex = 27;
            lblRPOMaxA.Text = "Maximum";
            lblRPOMaxA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblRPOMean
            //
            lblRPOMean.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblRPOMean.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (Byte)(128));
            lblRPOMean.ForeColor = Color.Black;
            lblRPOMean.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblRPOMean.Location = new Point(96, 18);
            lblRPOMean.Name = "lblRPOMean";
            lblRPOMean.Size = new Size(96, 22);
            lblRPOMean.TabIndex = 26;
            lblRPOMean.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //lblRPOMeanA
            //
            lblRPOMeanA.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (Byte)(128));
            lblRPOMeanA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblRPOMeanA.Location = new Point(8, 18);
            lblRPOMeanA.Name = "lblRPOMeanA";
            lblRPOMeanA.Size = new Size(80, 22);
            lblRPOMeanA.TabIndex = 25;
            lblRPOMeanA.Text = "Mean";
            lblRPOMeanA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //grbLPO
            //
            grbLPO.Controls.Add(lblFactoryDataLPOA);
            grbLPO.Controls.Add(lblFactoryDataLPOUnit);
            grbLPO.Controls.Add(lblFactoryDataLPO);
            grbLPO.Controls.Add(lblLPOResult);
            grbLPO.Controls.Add(lblLPOMaxUnit);
            grbLPO.Controls.Add(lblLPOMinUnit);
            grbLPO.Controls.Add(lblLPOMeanUnit);
            grbLPO.Controls.Add(lblLPOMin);
            grbLPO.Controls.Add(lblLPOMinA);
            grbLPO.Controls.Add(lblLPOMax);
            grbLPO.Controls.Add(lblLPOMaxA);
            grbLPO.Controls.Add(lblLPOMean);
            grbLPO.Controls.Add(lblLPOMeanA);
            grbLPO.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Bold, GraphicsUnit.Point, (Byte)(128));
            grbLPO.Location = new Point(288, 80);
            grbLPO.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            grbLPO.Name = "grbLPO";
            grbLPO.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            grbLPO.Size = new Size(430, 96);
            grbLPO.TabIndex = 15;
            grbLPO.TabStop = false;
            grbLPO.Text = "Left Pickoff";
            grbLPO.Visible = false;
            //
            //lblFactoryDataLPOA
            //
            lblFactoryDataLPOA.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (Byte)(128));
            lblFactoryDataLPOA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblFactoryDataLPOA.Location = new Point(322, 18);
            lblFactoryDataLPOA.Name = "lblFactoryDataLPOA";
            lblFactoryDataLPOA.Size = new Size(100, 22);
            lblFactoryDataLPOA.TabIndex = 64;
            lblFactoryDataLPOA.Text = "Factory Data";
            lblFactoryDataLPOA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblFactoryDataLPOUnit
            //
            lblFactoryDataLPOUnit.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (Byte)(128));
            lblFactoryDataLPOUnit.ForeColor = SystemColors.ControlText;
            lblFactoryDataLPOUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblFactoryDataLPOUnit.Location = new Point(402, 42);
            lblFactoryDataLPOUnit.Name = "lblFactoryDataLPOUnit";
            lblFactoryDataLPOUnit.Size = new Size(20, 22);
            lblFactoryDataLPOUnit.TabIndex = 63;
            lblFactoryDataLPOUnit.Text = "V";
            lblFactoryDataLPOUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblFactoryDataLPO
            //
            lblFactoryDataLPO.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblFactoryDataLPO.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (Byte)(128));
            lblFactoryDataLPO.ForeColor = Color.Black;
            lblFactoryDataLPO.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblFactoryDataLPO.Location = new Point(322, 42);
            lblFactoryDataLPO.Name = "lblFactoryDataLPO";
            lblFactoryDataLPO.Size = new Size(64, 22);
            lblFactoryDataLPO.TabIndex = 62;
            lblFactoryDataLPO.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //lblLPOResult
            //
            lblLPOResult.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblLPOResult.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (Byte)(128));
            lblLPOResult.ForeColor = Color.Black;
            lblLPOResult.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblLPOResult.Location = new Point(250, 18);
            lblLPOResult.Name = "lblLPOResult";
            lblLPOResult.Size = new Size(64, 22);
            lblLPOResult.TabIndex = 57;
            lblLPOResult.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //lblLPOMaxUnit
            //
            lblLPOMaxUnit.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (Byte)(128));
            lblLPOMaxUnit.ForeColor = SystemColors.ControlText;
            lblLPOMaxUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblLPOMaxUnit.Location = new Point(200, 42);
            lblLPOMaxUnit.Name = "lblLPOMaxUnit";
            lblLPOMaxUnit.Size = new Size(36, 22);
            lblLPOMaxUnit.TabIndex = 56;
            lblLPOMaxUnit.Text = "V";
            lblLPOMaxUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblLPOMinUnit
            //
            lblLPOMinUnit.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (Byte)(128));
            lblLPOMinUnit.ForeColor = SystemColors.ControlText;
            lblLPOMinUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblLPOMinUnit.Location = new Point(200, 66);
            lblLPOMinUnit.Name = "lblLPOMinUnit";
            lblLPOMinUnit.Size = new Size(36, 22);
            lblLPOMinUnit.TabIndex = 55;
            lblLPOMinUnit.Text = "V";
            lblLPOMinUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblLPOMeanUnit
            //
            lblLPOMeanUnit.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (Byte)(128));
            lblLPOMeanUnit.ForeColor = SystemColors.ControlText;
            lblLPOMeanUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblLPOMeanUnit.Location = new Point(200, 18);
            lblLPOMeanUnit.Name = "lblLPOMeanUnit";
            lblLPOMeanUnit.Size = new Size(36, 22);
            lblLPOMeanUnit.TabIndex = 54;
            lblLPOMeanUnit.Text = "V";
            lblLPOMeanUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblLPOMin
            //
            lblLPOMin.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblLPOMin.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (Byte)(128));
            lblLPOMin.ForeColor = Color.Black;
            lblLPOMin.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblLPOMin.Location = new Point(96, 66);
            lblLPOMin.Name = "lblLPOMin";
            lblLPOMin.Size = new Size(96, 22);
            lblLPOMin.TabIndex = 30;
            lblLPOMin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //lblLPOMinA
            //
            lblLPOMinA.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (Byte)(128));
            lblLPOMinA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblLPOMinA.Location = new Point(8, 66);
            lblLPOMinA.Name = "lblLPOMinA";
            lblLPOMinA.Size = new Size(80, 22);
            lblLPOMinA.TabIndex = 29;
            lblLPOMinA.Text = "Minimum";
            lblLPOMinA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblLPOMax
            //
            lblLPOMax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblLPOMax.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (Byte)(128));
            lblLPOMax.ForeColor = Color.Black;
            lblLPOMax.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblLPOMax.Location = new Point(96, 42);
            lblLPOMax.Name = "lblLPOMax";
            lblLPOMax.Size = new Size(96, 22);
            lblLPOMax.TabIndex = 28;
            lblLPOMax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //lblLPOMaxA
            //
            lblLPOMaxA.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (Byte)(128));
            lblLPOMaxA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblLPOMaxA.Location = new Point(8, 42);
            lblLPOMaxA.Name = "lblLPOMaxA";
            lblLPOMaxA.Size = new Size(80, 22);
            lblLPOMaxA.TabIndex = 27;
            lblLPOMaxA.Text = "Maximum";
            lblLPOMaxA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblLPOMean
            //
            lblLPOMean.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblLPOMean.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (Byte)(128));
            lblLPOMean.ForeColor = Color.Black;
            lblLPOMean.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblLPOMean.Location = new Point(96, 18);
            lblLPOMean.Name = "lblLPOMean";
            lblLPOMean.Size = new Size(96, 22);
            lblLPOMean.TabIndex = 26;
            lblLPOMean.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //lblLPOMeanA
            //
            lblLPOMeanA.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (Byte)(128));
            lblLPOMeanA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblLPOMeanA.Location = new Point(8, 18);
            lblLPOMeanA.Name = "lblLPOMeanA";
            lblLPOMeanA.Size = new Size(80, 22);
            lblLPOMeanA.TabIndex = 25;
            lblLPOMeanA.Text = "Mean";
            lblLPOMeanA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //grbTemp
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
            grbTemp.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Bold, GraphicsUnit.Point, (Byte)(128));
            grbTemp.Location = new Point(8, 288);
            grbTemp.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            grbTemp.Name = "grbTemp";
            grbTemp.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            grbTemp.Size = new Size(270, 96);
            grbTemp.TabIndex = 14;
            grbTemp.TabStop = false;
            grbTemp.Text = "Temperature";
            grbTemp.Visible = false;
            //
            //lblTempMaxUnit
            //
            lblTempMaxUnit.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (Byte)(128));
            lblTempMaxUnit.ForeColor = Color.Blue;
            lblTempMaxUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblTempMaxUnit.Location = new Point(200, 42);
            lblTempMaxUnit.Name = "lblTempMaxUnit";
            lblTempMaxUnit.Size = new Size(58, 22);
            lblTempMaxUnit.TabIndex = 56;
            lblTempMaxUnit.Text = "degC";
            lblTempMaxUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblTempMinUnit
            //
            lblTempMinUnit.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (Byte)(128));
            lblTempMinUnit.ForeColor = Color.Blue;
            lblTempMinUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblTempMinUnit.Location = new Point(200, 66);
            lblTempMinUnit.Name = "lblTempMinUnit";
            lblTempMinUnit.Size = new Size(58, 22);
            lblTempMinUnit.TabIndex = 55;
            lblTempMinUnit.Text = "degC";
            lblTempMinUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblTempMeanUnit
            //
            lblTempMeanUnit.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (Byte)(128));
            lblTempMeanUnit.ForeColor = Color.Blue;
            lblTempMeanUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblTempMeanUnit.Location = new Point(200, 18);
            lblTempMeanUnit.Name = "lblTempMeanUnit";
            lblTempMeanUnit.Size = new Size(58, 22);
            lblTempMeanUnit.TabIndex = 54;
            lblTempMeanUnit.Text = "degC";
            lblTempMeanUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblTempMin
            //
            lblTempMin.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblTempMin.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (Byte)(128));
            lblTempMin.ForeColor = Color.Black;
            lblTempMin.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblTempMin.Location = new Point(96, 66);
            lblTempMin.Name = "lblTempMin";
            lblTempMin.Size = new Size(96, 22);
            lblTempMin.TabIndex = 30;
            lblTempMin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //lblTempMinA
            //
            lblTempMinA.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (Byte)(128));
            lblTempMinA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblTempMinA.Location = new Point(8, 66);
            lblTempMinA.Name = "lblTempMinA";
            lblTempMinA.Size = new Size(80, 22);
            lblTempMinA.TabIndex = 29;
            lblTempMinA.Text = "Minimum";
            lblTempMinA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblTempMax
            //
            lblTempMax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblTempMax.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (Byte)(128));
            lblTempMax.ForeColor = Color.Black;
            lblTempMax.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblTempMax.Location = new Point(96, 42);
            lblTempMax.Name = "lblTempMax";
            lblTempMax.Size = new Size(96, 22);
            lblTempMax.TabIndex = 28;
            lblTempMax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //lblTempMaxA
            //
            lblTempMaxA.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (Byte)(128));
            lblTempMaxA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblTempMaxA.Location = new Point(8, 42);
            lblTempMaxA.Name = "lblTempMaxA";
            lblTempMaxA.Size = new Size(80, 22);
            lblTempMaxA.TabIndex = 27;
            lblTempMaxA.Text = "Maximum";
            lblTempMaxA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblTempMean
            //
            lblTempMean.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblTempMean.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (Byte)(128));
            lblTempMean.ForeColor = Color.Black;
            lblTempMean.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblTempMean.Location = new Point(96, 18);
            lblTempMean.Name = "lblTempMean";
            lblTempMean.Size = new Size(96, 22);
            lblTempMean.TabIndex = 26;
            lblTempMean.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //lblTempMeanA
            //
            lblTempMeanA.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (Byte)(128));
            lblTempMeanA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblTempMeanA.Location = new Point(8, 18);
            lblTempMeanA.Name = "lblTempMeanA";
            lblTempMeanA.Size = new Size(80, 22);
            lblTempMeanA.TabIndex = 25;
            lblTempMeanA.Text = "Mean";
            lblTempMeanA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //grbDriveFreq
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
            grbDriveFreq.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Bold, GraphicsUnit.Point, (Byte)(128));
            grbDriveFreq.Location = new Point(8, 184);
            grbDriveFreq.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            grbDriveFreq.Name = "grbDriveFreq";
            grbDriveFreq.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            grbDriveFreq.Size = new Size(270, 96);
            grbDriveFreq.TabIndex = 13;
            grbDriveFreq.TabStop = false;
            grbDriveFreq.Text = "Drive Frequency";
            grbDriveFreq.Visible = false;
            //
            //lblDriveFMaxUnit
            //
            lblDriveFMaxUnit.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (Byte)(128));
            lblDriveFMaxUnit.ForeColor = SystemColors.ControlText;
            lblDriveFMaxUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblDriveFMaxUnit.Location = new Point(200, 42);
            lblDriveFMaxUnit.Name = "lblDriveFMaxUnit";
            lblDriveFMaxUnit.Size = new Size(58, 22);
            lblDriveFMaxUnit.TabIndex = 56;
            lblDriveFMaxUnit.Text = "Hz";
            lblDriveFMaxUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblDriveFMinUnit
            //
            lblDriveFMinUnit.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (Byte)(128));
            lblDriveFMinUnit.ForeColor = SystemColors.ControlText;
            lblDriveFMinUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblDriveFMinUnit.Location = new Point(200, 66);
            lblDriveFMinUnit.Name = "lblDriveFMinUnit";
            lblDriveFMinUnit.Size = new Size(58, 22);
            lblDriveFMinUnit.TabIndex = 55;
            lblDriveFMinUnit.Text = "Hz";
            lblDriveFMinUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblDriveFMeanUnit
            //
            lblDriveFMeanUnit.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (Byte)(128));
            lblDriveFMeanUnit.ForeColor = SystemColors.ControlText;
            lblDriveFMeanUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblDriveFMeanUnit.Location = new Point(200, 18);
            lblDriveFMeanUnit.Name = "lblDriveFMeanUnit";
            lblDriveFMeanUnit.Size = new Size(58, 22);
            lblDriveFMeanUnit.TabIndex = 54;
            lblDriveFMeanUnit.Text = "Hz";
            lblDriveFMeanUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblDriveFMin
            //
            lblDriveFMin.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblDriveFMin.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (Byte)(128));
            lblDriveFMin.ForeColor = Color.Black;
            lblDriveFMin.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblDriveFMin.Location = new Point(96, 66);
            lblDriveFMin.Name = "lblDriveFMin";
            lblDriveFMin.Size = new Size(96, 22);
            lblDriveFMin.TabIndex = 30;
            lblDriveFMin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //lblDriveFMinA
            //
            lblDriveFMinA.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (Byte)(128));
            lblDriveFMinA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblDriveFMinA.Location = new Point(8, 66);
            lblDriveFMinA.Name = "lblDriveFMinA";
            lblDriveFMinA.Size = new Size(80, 22);
            lblDriveFMinA.TabIndex = 29;
            lblDriveFMinA.Text = "Minimum";
            lblDriveFMinA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblDriveFMax
            //
            lblDriveFMax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblDriveFMax.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (Byte)(128));
            lblDriveFMax.ForeColor = Color.Black;
            lblDriveFMax.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblDriveFMax.Location = new Point(96, 42);
            lblDriveFMax.Name = "lblDriveFMax";
            lblDriveFMax.Size = new Size(96, 22);
            lblDriveFMax.TabIndex = 28;
            lblDriveFMax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //lblDriveFMaxA
            //
            lblDriveFMaxA.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (Byte)(128));
            lblDriveFMaxA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblDriveFMaxA.Location = new Point(8, 42);
            lblDriveFMaxA.Name = "lblDriveFMaxA";
            lblDriveFMaxA.Size = new Size(80, 22);
            lblDriveFMaxA.TabIndex = 27;
            lblDriveFMaxA.Text = "Maximum";
            lblDriveFMaxA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblDriveFMean
            //
            lblDriveFMean.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblDriveFMean.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (Byte)(128));
            lblDriveFMean.ForeColor = Color.Black;
            lblDriveFMean.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblDriveFMean.Location = new Point(96, 18);
            lblDriveFMean.Name = "lblDriveFMean";
            lblDriveFMean.Size = new Size(96, 22);
            lblDriveFMean.TabIndex = 26;
            lblDriveFMean.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //lblDriveFMeanA
            //
            lblDriveFMeanA.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (Byte)(128));
            lblDriveFMeanA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblDriveFMeanA.Location = new Point(8, 18);
            lblDriveFMeanA.Name = "lblDriveFMeanA";
            lblDriveFMeanA.Size = new Size(80, 22);
            lblDriveFMeanA.TabIndex = 25;
            lblDriveFMeanA.Text = "Mean";
            lblDriveFMeanA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //grbPhaseDiff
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
            grbPhaseDiff.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Bold, GraphicsUnit.Point, (Byte)(128));
            grbPhaseDiff.Location = new Point(8, 80);
            grbPhaseDiff.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            grbPhaseDiff.Name = "grbPhaseDiff";
            grbPhaseDiff.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            grbPhaseDiff.Size = new Size(270, 96);
            grbPhaseDiff.TabIndex = 12;
            grbPhaseDiff.TabStop = false;
            grbPhaseDiff.Text = "Phase Differential";
            grbPhaseDiff.Visible = false;
            //
            //lblPhaseDMaxUnit
            //
            lblPhaseDMaxUnit.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (Byte)(128));
            lblPhaseDMaxUnit.ForeColor = SystemColors.ControlText;
            lblPhaseDMaxUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblPhaseDMaxUnit.Location = new Point(200, 42);
            lblPhaseDMaxUnit.Name = "lblPhaseDMaxUnit";
            lblPhaseDMaxUnit.Size = new Size(58, 22);
            lblPhaseDMaxUnit.TabIndex = 56;
            lblPhaseDMaxUnit.Text = "μrad";
            lblPhaseDMaxUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblPhaseDMinUnit
            //
            lblPhaseDMinUnit.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (Byte)(128));
            lblPhaseDMinUnit.ForeColor = SystemColors.ControlText;
            lblPhaseDMinUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblPhaseDMinUnit.Location = new Point(200, 66);
            lblPhaseDMinUnit.Name = "lblPhaseDMinUnit";
            lblPhaseDMinUnit.Size = new Size(58, 22);
            lblPhaseDMinUnit.TabIndex = 55;
            lblPhaseDMinUnit.Text = "μrad";
            lblPhaseDMinUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblPhaseDMeanUnit
            //
            lblPhaseDMeanUnit.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (Byte)(128));
            lblPhaseDMeanUnit.ForeColor = SystemColors.ControlText;
            lblPhaseDMeanUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblPhaseDMeanUnit.Location = new Point(200, 18);
            lblPhaseDMeanUnit.Name = "lblPhaseDMeanUnit";
            lblPhaseDMeanUnit.Size = new Size(58, 22);
            lblPhaseDMeanUnit.TabIndex = 54;
            lblPhaseDMeanUnit.Text = "μrad";
            lblPhaseDMeanUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblPhaseDMin
            //
            lblPhaseDMin.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblPhaseDMin.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (Byte)(128));
            lblPhaseDMin.ForeColor = Color.Black;
            lblPhaseDMin.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblPhaseDMin.Location = new Point(96, 66);
            lblPhaseDMin.Name = "lblPhaseDMin";
            lblPhaseDMin.Size = new Size(96, 22);
            lblPhaseDMin.TabIndex = 30;
            lblPhaseDMin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //lblPhaseDMinA
            //
            lblPhaseDMinA.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (Byte)(128));
            lblPhaseDMinA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblPhaseDMinA.Location = new Point(8, 66);
            lblPhaseDMinA.Name = "lblPhaseDMinA";
            lblPhaseDMinA.Size = new Size(80, 22);
            lblPhaseDMinA.TabIndex = 29;
            lblPhaseDMinA.Text = "Minimum";
            lblPhaseDMinA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblPhaseDMax
            //
            lblPhaseDMax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblPhaseDMax.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (Byte)(128));
            lblPhaseDMax.ForeColor = Color.Black;
            lblPhaseDMax.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblPhaseDMax.Location = new Point(96, 42);
            lblPhaseDMax.Name = "lblPhaseDMax";
            lblPhaseDMax.Size = new Size(96, 22);
            lblPhaseDMax.TabIndex = 28;
            lblPhaseDMax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //lblPhaseDMaxA
            //
            lblPhaseDMaxA.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (Byte)(128));
            lblPhaseDMaxA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblPhaseDMaxA.Location = new Point(8, 42);
            lblPhaseDMaxA.Name = "lblPhaseDMaxA";
            lblPhaseDMaxA.Size = new Size(80, 22);
            lblPhaseDMaxA.TabIndex = 27;
            lblPhaseDMaxA.Text = "Maximum";
            lblPhaseDMaxA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblPhaseDMean
            //
            lblPhaseDMean.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblPhaseDMean.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (Byte)(128));
            lblPhaseDMean.ForeColor = Color.Black;
            lblPhaseDMean.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblPhaseDMean.Location = new Point(96, 18);
            lblPhaseDMean.Name = "lblPhaseDMean";
            lblPhaseDMean.Size = new Size(96, 22);
            lblPhaseDMean.TabIndex = 26;
            lblPhaseDMean.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //lblPhaseDMeanA
            //
            lblPhaseDMeanA.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (Byte)(128));
            lblPhaseDMeanA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblPhaseDMeanA.Location = new Point(8, 18);
            lblPhaseDMeanA.Name = "lblPhaseDMeanA";
            lblPhaseDMeanA.Size = new Size(80, 22);
            lblPhaseDMeanA.TabIndex = 25;
            lblPhaseDMeanA.Text = "Mean";
            lblPhaseDMeanA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //btnCalc
            //
            btnCalc.Font = new Font("Arial Narrow", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (Byte)(0));
            btnCalc.Location = new Point(414, 467);
            btnCalc.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            btnCalc.Name = "btnCalc";
            btnCalc.Size = new Size(96, 26);
            btnCalc.TabIndex = 0;
            btnCalc.Text = "Calculation";
            btnCalc.UseVisualStyleBackColor = true;
            btnCalc.Click += new System.EventHandler(SetWriteStart);
            //
            //pgbMeasure
            //
            pgbMeasure.Location = new Point(16, 467);
            pgbMeasure.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            pgbMeasure.Name = "pgbMeasure";
            pgbMeasure.Size = new Size(352, 26);
            pgbMeasure.Style = ProgressBarStyle.Continuous;
            pgbMeasure.TabIndex = 65;
            //
            //grbRefDens
            //
            grbRefDens.Controls.Add(lblDensValueUnit);
            grbRefDens.Controls.Add(lblDensValue);
            grbRefDens.Controls.Add(lblDensValueA);
            grbRefDens.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Bold, GraphicsUnit.Point, (Byte)(128));
            grbRefDens.Location = new Point(8, 18);
            grbRefDens.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            grbRefDens.Name = "grbRefDens";
            grbRefDens.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            grbRefDens.Size = new Size(354, 46);
            grbRefDens.TabIndex = 66;
            grbRefDens.TabStop = false;
            grbRefDens.Text = "Reference Density";
            //
            //lblDensValueUnit
            //
            lblDensValueUnit.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (Byte)(128));
            lblDensValueUnit.ForeColor = Color.Blue;
            lblDensValueUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblDensValueUnit.Location = new Point(288, 18);
            lblDensValueUnit.Name = "lblDensValueUnit";
            lblDensValueUnit.Size = new Size(48, 22);
            lblDensValueUnit.TabIndex = 62;
            lblDensValueUnit.Text = "g/ml";
            lblDensValueUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblDensValue
            //
            lblDensValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblDensValue.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (Byte)(128));
            lblDensValue.ForeColor = Color.Black;
            lblDensValue.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblDensValue.Location = new Point(160, 18);
            lblDensValue.Name = "lblDensValue";
            lblDensValue.Size = new Size(120, 22);
            lblDensValue.TabIndex = 26;
            lblDensValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //lblDensValueA
            //
            lblDensValueA.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (Byte)(128));
            lblDensValueA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblDensValueA.Location = new Point(8, 18);
            lblDensValueA.Name = "lblDensValueA";
            lblDensValueA.Size = new Size(144, 22);
            lblDensValueA.TabIndex = 25;
            lblDensValueA.Text = "Density Value";
            lblDensValueA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //btnRefVal
            //
            btnRefVal.Font = new Font("Arial Narrow", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (Byte)(0));
            btnRefVal.Location = new Point(480, 24);
            btnRefVal.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            btnRefVal.Name = "btnRefVal";
            btnRefVal.Size = new Size(152, 32);
            btnRefVal.TabIndex = 67;
            btnRefVal.Text = "View Reference Value";
            btnRefVal.UseVisualStyleBackColor = true;
            btnRefVal.Visible = false;
            btnRefVal.Click += new System.EventHandler(ViewRefValue);
            //
            //lblResult
            //
            lblResult.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblResult.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (Byte)(128));
            lblResult.ForeColor = Color.Black;
            lblResult.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblResult.Location = new Point(469, 419);
            lblResult.Name = "lblResult";
            lblResult.Size = new Size(248, 40);
            lblResult.TabIndex = 69;
            //
            //lblSummary1
            //
            lblSummary1.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Bold);
            lblSummary1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblSummary1.Location = new Point(14, 397);
            lblSummary1.Name = "lblSummary1";
            lblSummary1.Size = new Size(354, 22);
            lblSummary1.TabIndex = 70;
            lblSummary1.Text = "Field Fingerprint";
            lblSummary1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblSummary2
            //
            lblSummary2.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (Byte)(128));
            lblSummary2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblSummary2.Location = new Point(14, 420);
            lblSummary2.Name = "lblSummary2";
            lblSummary2.Size = new Size(354, 37);
            lblSummary2.TabIndex = 71;
            lblSummary2.Text = "Establishes reference point for future integrity checks.";
            //
            //lblFingerprintCalculationResult
            //
            lblFingerprintCalculationResult.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Bold);
            lblFingerprintCalculationResult.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblFingerprintCalculationResult.Location = new Point(467, 397);
            lblFingerprintCalculationResult.Name = "lblFingerprintCalculationResult";
            lblFingerprintCalculationResult.Size = new Size(241, 22);
            lblFingerprintCalculationResult.TabIndex = 72;
            lblFingerprintCalculationResult.Text = "Fingerprint Calculation Result";
            lblFingerprintCalculationResult.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //frmServiceIntegrityAdvisorFieldFingerprint
            //
            AcceptButton = btnOK;
            AutoScaleDimensions = new SizeF(6f, 12f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new Size(729, 539);
            ControlBox = false;
            Controls.Add(lblFingerprintCalculationResult);
            Controls.Add(lblSummary2);
            Controls.Add(lblSummary1);
            Controls.Add(lblResult);
            Controls.Add(btnRefVal);
            Controls.Add(grbRefDens);
            Controls.Add(pgbMeasure);
            Controls.Add(btnCalc);
            Controls.Add(lblStatus);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            Controls.Add(grbDriveOutput);
            Controls.Add(grbRPO);
            Controls.Add(grbLPO);
            Controls.Add(grbTemp);
            Controls.Add(grbDriveFreq);
            Controls.Add(grbPhaseDiff);
            Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (Byte)(0));
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            Name = "frmServiceIntegrityAdvisorFieldFingerprint";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            Text = "Field Fingerprint";
            KeyDown += new System.Windows.Forms.KeyEventHandler(FormKeyDown);
            grbDriveOutput.ResumeLayout(false);
            grbRPO.ResumeLayout(false);
            grbLPO.ResumeLayout(false);
            grbTemp.ResumeLayout(false);
            grbDriveFreq.ResumeLayout(false);
            grbPhaseDiff.ResumeLayout(false);
            grbRefDens.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion

        //-----------------------------------------------------
        //
        //Description（機能説明）:
        //  初期表示設定を行います。
        //
        //-----------------------------------------------------
        private void InitFormSetting()
        {
            //--------------------------------------------
            // 定数/変数定義
            //--------------------------------------------
            CControls gobjControls = null;
            // Runs once from the constructor. It sets the form ID that StartProcess, CloseForm and
            // every command send use for the menu bar and this form's command queue.
            gobjControls = new CControls();
            //--------------------------------------------
            // フォームの初期値設定
            //--------------------------------------------
            //ユーザー定義のフォームＩＤを設定
            uintFormID = 92;

            //フォントの設定
            gobjControls.SetFont(this);
            //当フォームの高さ（タイトルバーの高さ分を含む）を設定
            //frmNMain以外のフォームは、どこにでも出現可能
            this.Height = this.Height
                        + System.Windows.Forms.SystemInformation.CaptionHeight;

            // The three left-column group boxes are passed to RelocateControls after the height is
            // grown by the caption height.
            gobjControls.RelocateControls(this, grbPhaseDiff);
            gobjControls.RelocateControls(this, grbDriveFreq);
            gobjControls.RelocateControls(this, grbTemp);

        }

        //-----------------------------------------------------
        //
        //Description（機能説明）:
        //  計測値の出力開始処理
        //
        //-----------------------------------------------------
        private void SetWriteStart(object sender, System.EventArgs e)
        {
            // Calculation click handler. If the confirmation message 1032 is accepted, it clears
            // the previous results, locks the UI and sends sort numbers 2 and 3 to begin a
            // ten-sample run. If it is declined, nothing changes.
            CControls gobjControls = null;
            gobjControls = new CControls();
            if (gobjControls.ShowMsgBoxConfirmOK(1032, this.Text))
            {
                // Statistic labels are blanked so that a partly finished run never shows values
                // from the run before.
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
                // The sums and extremes must start at zero, because the sort-3 handler adds to the
                // *Mean fields and ignores the old extremes only on the first sample.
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
                // The wait cursor and locked controls remain until the final sort-3 reply, or the
                // sort-0 error path, restores them.
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                //コントロールの操作可否
                gobjControls.EnableControls(this, false);
                //プログレスバーの表示
                pgbMeasure.Value = pgbMeasure.Minimum;
                // Value was reset to Minimum just above, so eleven sort-2 replies fill the bar
                // exactly.
                pgbMeasure.Visible = true;

                // Result labels are cleared and hidden until the new run finishes.
                lblLPOResult.Text = "";
                lblRPOResult.Text = "";
                lblDriveResult.Text = "";
                lblResult.Text = "";

                lblLPOResult.Visible = false;
                lblRPOResult.Visible = false;
                lblDriveResult.Visible = false;
                lblResult.Visible = false;

                // Colours go back to black because an NG result turns a label red, and an OK
                // result does not change the colour back.
                lblLPOResult.ForeColor = Color.Black;
                lblRPOResult.ForeColor = Color.Black;
                lblDriveResult.ForeColor = Color.Black;
                lblResult.ForeColor = Color.Black;

                // Set after EnableControls(this, false), so the status label that sort-2 replies
                // write to ends up enabled whatever that call did to it.
                lblStatus.Enabled = true;



                // ReceiveData depends on these values. A counter of 0 starts the summing, and a
                // true flag makes the first sort-3 reply seed the extremes.
                ubytCounter = 0;
                blnFirstDisp = true;
                // Sends sort 2 and then sort 3. Each later sample is requested from ReceiveData
                // rather than from a loop here.
                SetSendCommand(2, 2);
            }
        }

        //-----------------------------------------------------
        //
        //Description（機能説明）:
        //  シリアル送信リクエ付けます。
        //
        //引数
        //      ubyt1stSortNo コマンド実行順序1～63（実行順に採番）
        //      ubytSendNum   送信回数
        //返値
        //      なし
        //-----------------------------------------------------
        private void SetSendCommand(byte ubyt1stSortNo, byte ubytSendNum)
        {
            //--------------------------------------------
            // 定数/変数定義
            //--------------------------------------------
            CHart gobjHart = null;
            // Sends ubytSendNum commands with consecutive sort numbers starting at ubyt1stSortNo.
            // ReceiveData is the callback, and it gets the same sort number back to decide how to
            // handle each reply. For example, (2, 2) sends sort 2 as command 130 with types 4, 3,
            // 9, 10, then sort 3 as command 130 with types 6, 7, 2, 5.
            CHart.dgtSendToRecv gdgtCmdDel = null;
            gobjHart = new CHart();
            //送信したｾﾝｻｺﾏﾝﾄﾞ配列情報を受信させるデリゲート先を指するデリゲートインスタンスを生成
            gdgtCmdDel = new CHart.dgtSendToRecv(ReceiveData);
            //送信パラメータ
            byte[] ubytArySendCmd_Type = new byte[8];
            // Only the first four bytes of the type array are set, so the other four stay zero. A
            // sort number outside 1 to 3 matches no case and sends command 0 with whatever type
            // bytes the array already holds.
            byte ubytSendCmd = 0;
            byte ubytSortNo;
            byte ubytDataNo;
            ubytSortNo = ubyt1stSortNo;
            for (ubytDataNo = 0; ubytDataNo < ubytSendNum; ubytDataNo++)
            {
                switch (ubytSortNo)
                {
                    case 1:
                        ubytArySendCmd_Type[0] = 2;
                        ubytArySendCmd_Type[1] = 3;
                        ubytArySendCmd_Type[2] = 3;
                        ubytArySendCmd_Type[3] = 3;
                        ubytSendCmd = 9;
                        break;
                    case 2:
                        ubytArySendCmd_Type[0] = 4;
                        ubytArySendCmd_Type[1] = 3;
                        ubytArySendCmd_Type[2] = 9;
                        ubytArySendCmd_Type[3] = 10;
                        ubytSendCmd = 130;
                        break;
                    case 3:
                        ubytArySendCmd_Type[0] = 6;
                        ubytArySendCmd_Type[1] = 7;
                        ubytArySendCmd_Type[2] = 2;
                        ubytArySendCmd_Type[3] = 5;
                        ubytSendCmd = 130;
                        break;
                }
                //送信コマンド実行
                gobjHart.SendCommand(uintFormID, ubytSendCmd, ubytArySendCmd_Type, gdgtCmdDel, ubytSortNo);
                // Moves to the next sort number, so the reply to each command in the batch can be
                // told apart.
                ubytSortNo += 1;
            }
        }

        //-----------------------------------------------------
        //
        //Description（機能説明）:
        //  受信データ処理
        //
        //引数
        //String(ubytSortNo) : ｺﾏﾝﾄﾞ発行順序ｼﾘｱﾙ番号
        //String(ubytCmdNo)  : ｺﾏﾝﾄﾞ番号
        //String(ubytResCode): ﾚｽﾎﾟﾝｽｺｰﾄﾞ 
        //
        //-----------------------------------------------------
        private void ReceiveData(byte ubytSortNo, byte ubytCmdNo, byte ubytResCode)
        {
            // Callback for each command reply, possibly on a thread other than the UI thread. It
            // dispatches on the sort number. Sort 1 sets up units, 2 and 3 collect one sample, and
            // 0 breaks out of the switch to the error handling after it. Any other value is
            // ignored.
            CHart gobjHart = null;
            CControls gobjControls = null;
            CGeneral gobjGeneral = null;
            CHart.dgtSendToRecv gdgtCmdDel = null;
            string strTmp = null;
            gobjHart = new CHart();
            gobjControls = new CControls();
            gobjGeneral = new CGeneral();

            //別スレッドからのアクセスの対応
            if (this.InvokeRequired)
            {
                //送信完了時にｺﾝｿﾞｰﾙの実行制御権をこのｸﾗｽに戻す受信ﾃﾞﾘｹﾞｰﾄ
                //送受信での該当Delegateを作成するクラス名は似通ったものとなる
                try
                {
                    // Calls this method again on the UI thread and returns. The body below
                    // therefore always touches controls and fields from that one thread. If the
                    // form has been disposed, the ObjectDisposedException is swallowed and the
                    // reply is dropped.
                    gdgtCmdDel = new CHart.dgtSendToRecv(ReceiveData);
                    object[] param = { ubytSortNo, ubytCmdNo, ubytResCode };
                    this.Invoke(gdgtCmdDel, param);
                }
                catch (System.ObjectDisposedException)
                {
                    //動作なし
                }
                return;
            }
            //-------------------------
            //ｺﾏﾝﾄﾞ発行順序による処理
            //-------------------------
            switch (ubytSortNo)
            {
                // The only case that falls through to the queue clear and the response-code
                // message after the switch.
                case 0:
                    break;
                case 1: //初回取得計測値ゼロデータ取得
                    // Reply 1 shows the density from gobjParam[905] with format 3353 and resolves
                    // its unit from gobjParam[904] through list "1004". That list index is kept
                    // for the density conversion at the end of a run.
                    lblDensValue.Text = string.Format(gobjGeneral.GetDispFormat(3353), CDrareVex.gobjParam[905]);
                    lblDensValueUnit.Text = gobjControls.CommonCodeToString("1004", CDrareVex.gobjParam[904]);
                    ubytDensUnitCode = Convert.ToByte(gobjControls.GetComboBoxListIndex("1004", CDrareVex.gobjParam[904]));

                    // The temperature unit code comes from gobjParam[909], and list "1099" turns
                    // it into the text of all three temperature unit labels.
                    ubytTempUnitCode = Convert.ToByte(CDrareVex.gobjParam[909]);
                    lblTempMeanUnit.Text = gobjControls.CommonCodeToString("1099", CDrareVex.gobjParam[909]);
                    lblTempMaxUnit.Text = gobjControls.CommonCodeToString("1099", CDrareVex.gobjParam[909]);
                    lblTempMinUnit.Text = gobjControls.CommonCodeToString("1099", CDrareVex.gobjParam[909]);
                    // The form becomes usable, but Write and View Reference Value stay disabled
                    // and focus goes to Calculation, since there is no result yet.
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    //コントロールの操作可否
                    gobjControls.EnableControls(this, true);
                    btnOK.Enabled = false;
                    btnRefVal.Enabled = false;
                    btnCalc.Focus();

                    return;
                case 2:
                    // One step per sample. The counter logic below keeps the total at eleven per
                    // run, which equals the bar's Maximum.
                    pgbMeasure.Value += 1;
                    if (blnFirstDisp)
                    {
                        // The status message is written only for the first sample of a run. Locale
                        // 0 selects the Japanese text, and any other locale the English text.
                        if (CDrareVex.gubytLocale == 0)
                        {
                            lblStatus.Text = "調整中です。お待ちください。";
                        }
                        else
                        {
                            lblStatus.Text = "Calibration in progress. Please wait.";
                        }
                    }

                    // Slots 3013, 3023, 3033 and 3043 are read again by the sort-3 case as
                    // different quantities. The sort-2 readings are therefore copied into fields
                    // here, before the sort-3 reply is handled.
                    sngDriveFreqVal = Convert.ToSingle(CDrareVex.gobjParam[3013]);
                    sngTempVal = Convert.ToSingle(CDrareVex.gobjParam[3023]);
                    sngLPOVal = Convert.ToSingle(CDrareVex.gobjParam[3033]);
                    sngRPOVal = Convert.ToSingle(CDrareVex.gobjParam[3043]);
                    return;
                case 3:
                    // The same four slots, read in the same order, give drive output, phase
                    // difference, density and the second temperature for this sample.
                    sngDriveOutputVal = Convert.ToSingle(CDrareVex.gobjParam[3013]);
                    sngPhaseDiffVal = Convert.ToSingle(CDrareVex.gobjParam[3023]);
                    sngDensVal = Convert.ToSingle(CDrareVex.gobjParam[3033]);
                    sngTempOVal = Convert.ToSingle(CDrareVex.gobjParam[3043]);
                    // The first sample sets each minimum and maximum to its own value. Starting
                    // them from the zeroed fields would, for example, keep a minimum at 0 when
                    // every reading is positive.
                    if (blnFirstDisp)
                    {
                        strTmp = "";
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
                        // Later samples only widen each range. Density is not tracked here.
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

                    // Trace: replies with the counter at 0 through 9 add their values to the sums
                    // and request another sample. The eleventh sort-3 reply finds the counter at
                    // 10 and finishes the run. The means therefore average ten samples, while the
                    // minimums and maximums above also include that eleventh sample.
                    if (ubytCounter < 10)
                    {
                        ubytCounter += 1;
                        sngDriveFreqValMean = sngDriveFreqValMean + sngDriveFreqVal;
                        sngTempValMean = sngTempValMean + sngTempVal;
                        sngTempOValMean = sngTempOValMean + sngTempOVal;
                        sngLPOValMean = sngLPOValMean + sngLPOVal;
                        sngRPOValMean = sngRPOValMean + sngRPOVal;
                        sngDriveOutputValMean = sngDriveOutputValMean + sngDriveOutputVal;
                        sngPhaseDiffValMean = sngPhaseDiffValMean + sngPhaseDiffVal;
                        sngDensValMean = sngDensValMean + sngDensVal;
                        // Requests the next sample pair, so the run continues through callbacks
                        // until the counter reaches 10.
                        SetSendCommand(2, 2);
                    }
                    else
                    {
                        //プログレスバーの終了
                        pgbMeasure.Visible = false;
                        lblStatus.Text = "";
                        // Turns each sum into a mean by dividing by the fixed count of 10. For
                        // example, ten drive-frequency readings of 100.0 sum to 1000.0 and give a
                        // mean of 100.0.
                        sngDriveFreqValMean = Convert.ToSingle(sngDriveFreqValMean / 10d);
                        sngTempValMean = Convert.ToSingle(sngTempValMean / 10d);
                        sngTempOValMean = Convert.ToSingle(sngTempOValMean / 10d);
                        sngLPOValMean = Convert.ToSingle(sngLPOValMean / 10d);
                        sngRPOValMean = Convert.ToSingle(sngRPOValMean / 10d);
                        sngDriveOutputValMean = Convert.ToSingle(sngDriveOutputValMean / 10d);
                        sngPhaseDiffValMean = Convert.ToSingle(sngPhaseDiffValMean / 10d);
                        sngDensValMean = Convert.ToSingle(sngDensValMean / 10d);

                        // The label shows the density mean in the device unit. The three stored
                        // copies, including gobjParam[7110], are multiplied by the conversion
                        // factor at index ubytDensUnitCode.
                        lblDensValue.Text = string.Format(gobjGeneral.GetDispFormat(3353), sngDensValMean);
                        CDrareVex.gsngDensValMean = Convert.ToSingle(sngDensValMean * Convert.ToSingle(CDrareVex.gadblDensConvertTable[ubytDensUnitCode]));
                        CDrareVex.gsngStartDensValMean = Convert.ToSingle(sngDensValMean * Convert.ToSingle(CDrareVex.gadblDensConvertTable[ubytDensUnitCode]));
                        CDrareVex.gobjParam[7110] = Convert.ToSingle(sngDensValMean * Convert.ToSingle(CDrareVex.gadblDensConvertTable[ubytDensUnitCode]));
                        lblPhaseDMean.Text = string.Format(gobjGeneral.GetDispFormat(3361), sngPhaseDiffValMean);
                        lblPhaseDMax.Text = string.Format(gobjGeneral.GetDispFormat(3361), sngPhaseDiffValMax);
                        lblPhaseDMin.Text = string.Format(gobjGeneral.GetDispFormat(3361), sngPhaseDiffValMin);
                        // Phase-difference statistics are stored unconverted.
                        CDrareVex.gsngStartPhaseDiffValMean = sngPhaseDiffValMean;
                        CDrareVex.gsngStartPhaseDiffValMax = sngPhaseDiffValMax;
                        CDrareVex.gsngStartPhaseDiffValMin = sngPhaseDiffValMin;
                        lblDriveFMean.Text = string.Format(gobjGeneral.GetDispFormat(3358), sngDriveFreqValMean);
                        lblDriveFMax.Text = string.Format(gobjGeneral.GetDispFormat(3358), sngDriveFreqValMax);
                        lblDriveFMin.Text = string.Format(gobjGeneral.GetDispFormat(3358), sngDriveFreqValMin);
                        CDrareVex.gsngStartDriveFreqValMean = sngDriveFreqValMean;
                        CDrareVex.gsngStartDriveFreqValMax = sngDriveFreqValMax;
                        CDrareVex.gsngStartDriveFreqValMin = sngDriveFreqValMin;
                        lblTempMean.Text = string.Format(gobjGeneral.GetDispFormat(3354), sngTempValMean);
                        lblTempMax.Text = string.Format(gobjGeneral.GetDispFormat(3354), sngTempValMax);
                        lblTempMin.Text = string.Format(gobjGeneral.GetDispFormat(3354), sngTempValMin);
                        // Temperature labels keep the device unit, but the stored start values are
                        // converted with ubytTempUnitCode. The second temperature is converted and
                        // stored the same way without being shown.
                        CDrareVex.gsngStartTempValMean = gobjGeneral.ConvTempStandardUnitValue(sngTempValMean, ubytTempUnitCode);
                        CDrareVex.gsngStartTempValMax = gobjGeneral.ConvTempStandardUnitValue(sngTempValMax, ubytTempUnitCode);
                        CDrareVex.gsngStartTempValMin = gobjGeneral.ConvTempStandardUnitValue(sngTempValMin, ubytTempUnitCode);
                        CDrareVex.gsngStartTempOValMean = gobjGeneral.ConvTempStandardUnitValue(sngTempOValMean, ubytTempUnitCode);
                        CDrareVex.gsngStartTempOValMax = gobjGeneral.ConvTempStandardUnitValue(sngTempOValMax, ubytTempUnitCode);
                        CDrareVex.gsngStartTempOValMin = gobjGeneral.ConvTempStandardUnitValue(sngTempOValMin, ubytTempUnitCode);
                        lblLPOMean.Text = string.Format(gobjGeneral.GetDispFormat(3356), sngLPOValMean);
                        lblLPOMax.Text = string.Format(gobjGeneral.GetDispFormat(3356), sngLPOValMax);
                        lblLPOMin.Text = string.Format(gobjGeneral.GetDispFormat(3356), sngLPOValMin);
                        CDrareVex.gsngStartLPOValMean = sngLPOValMean;
                        CDrareVex.gsngStartLPOValMax = sngLPOValMax;
                        CDrareVex.gsngStartLPOValMin = sngLPOValMin;
                        // Factory checks run only when factory data exists. Otherwise the result
                        // labels stay hidden and blank.
                        if (CDrareVex.gblnFactStartupFlg)
                        {
                            lblLPOResult.Visible = true;
                            // OK when the measured mean lies within plus or minus the tolerance in
                            // gobjParam[7116], bounds included. With a factory mean of 2.0, a
                            // tolerance of 0.2 and a measured 2.15, both 2.2 >= 2.15 and 1.8 <=
                            // 2.15 hold, so the result is OK.
                            if ((CDrareVex.gsngFactLPOValMean + Convert.ToSingle(CDrareVex.gobjParam[7116]) >= CDrareVex.gsngStartLPOValMean) &
                                (CDrareVex.gsngFactLPOValMean - Convert.ToSingle(CDrareVex.gobjParam[7116]) <= CDrareVex.gsngStartLPOValMean)
                                )
                            {
                                lblLPOResult.Text = "OK";
                            }
                            else
                            {
                                lblLPOResult.Text = "NG";
                                // Only NG sets a colour, which is why SetWriteStart resets these
                                // labels to black before each run.
                                lblLPOResult.ForeColor = System.Drawing.Color.Red;
                            }
                        }
                        lblRPOMean.Text = string.Format(gobjGeneral.GetDispFormat(3357), sngRPOValMean);
                        lblRPOMax.Text = string.Format(gobjGeneral.GetDispFormat(3357), sngRPOValMax);
                        lblRPOMin.Text = string.Format(gobjGeneral.GetDispFormat(3357), sngRPOValMin);
                        CDrareVex.gsngStartRPOValMean = sngRPOValMean;
                        CDrareVex.gsngStartRPOValMax = sngRPOValMax;
                        CDrareVex.gsngStartRPOValMin = sngRPOValMin;
                        if (CDrareVex.gblnFactStartupFlg)
                        {
                            lblRPOResult.Visible = true;
                            // Same inclusive band test for the right pickoff, using the tolerance
                            // in gobjParam[7117].
                            if ((CDrareVex.gsngFactRPOValMean + Convert.ToSingle(CDrareVex.gobjParam[7117]) >= CDrareVex.gsngStartRPOValMean) &
                                (CDrareVex.gsngFactRPOValMean - Convert.ToSingle(CDrareVex.gobjParam[7117]) <= CDrareVex.gsngStartRPOValMean)
                                )
                            {
                                lblRPOResult.Text = "OK";
                            }
                            else
                            {
                                lblRPOResult.Text = "NG";
                                lblRPOResult.ForeColor = System.Drawing.Color.Red;
                            }
                        }
                        lblDriveOMean.Text = string.Format(gobjGeneral.GetDispFormat(3360), sngDriveOutputValMean);
                        lblDriveOMax.Text = string.Format(gobjGeneral.GetDispFormat(3360), sngDriveOutputValMax);
                        lblDriveOMin.Text = string.Format(gobjGeneral.GetDispFormat(3360), sngDriveOutputValMin);
                        CDrareVex.gsngStartDriveOutputValMean = sngDriveOutputValMean;
                        CDrareVex.gsngStartDriveOutputValMax = sngDriveOutputValMax;
                        CDrareVex.gsngStartDriveOutputValMin = sngDriveOutputValMin;
                        if (CDrareVex.gblnFactStartupFlg)
                        {
                            lblDriveResult.Visible = true;
                            // Same inclusive band test for drive output, using the tolerance in
                            // gobjParam[7115].
                            if ((CDrareVex.gsngFactDriveOutputValMean + Convert.ToSingle(CDrareVex.gobjParam[7115]) >= CDrareVex.gsngStartDriveOutputValMean) &
                                (CDrareVex.gsngFactDriveOutputValMean - Convert.ToSingle(CDrareVex.gobjParam[7115]) <= CDrareVex.gsngStartDriveOutputValMean)
                                )
                            {
                                lblDriveResult.Text = "OK";
                            }
                            else
                            {
                                lblDriveResult.Text = "NG";
                                lblDriveResult.ForeColor = System.Drawing.Color.Red;
                            }
                        }
                        if (CDrareVex.gblnFactStartupFlg)
                        {
                            lblResult.Visible = true;
                            // The overall result is OK only when all three per-signal label texts
                            // read exactly "OK". The non-short-circuit & evaluates every
                            // comparison.
                            if ((lblLPOResult.Text == "OK") &
                                (lblRPOResult.Text == "OK")
                                & (lblDriveResult.Text == "OK")
                                )
                            {
                                lblResult.Text = "OK";
                            }
                            else
                            {
                                lblResult.Text = "FAIL - Check installation and fluid stability.";
                                lblResult.ForeColor = System.Drawing.Color.Red;
                            }
                        }
                        // Builds a local-time stamp as a four-digit year, then two-digit month and
                        // day separated by "/", then "_", then two-digit hour and minute separated
                        // by ":". It is stored in gobjParam[7119].
                        strTmp = string.Format("{0:d4}", DateTime.Now.Year) + "/" + string.Format("{0:d2}", DateTime.Now.Month) + "/" + string.Format("{0:d2}", DateTime.Now.Day) + "_" + string.Format("{0:d2}", DateTime.Now.Hour) + ":" + string.Format("{0:d2}", DateTime.Now.Minute);
                        CDrareVex.gobjParam[7119] = strTmp;

                        // Called only after all the start statistics, gobjParam[7110] and the
                        // timestamp have been written.
                        gobjGeneral.BenchmarkCalc();

                        // The run is over. The UI is unlocked, focus moves to Write, and message
                        // 2004 is shown.
                        this.Cursor = System.Windows.Forms.Cursors.Default;
                        //コントロールの操作可否
                        gobjControls.EnableControls(this, true);
                        btnOK.Focus();
                        gobjControls.ShowMsgBoxConfirmOK(2004, this.Text);
                    }
                    return;
                // Sort numbers above 3 are ignored without any change to the UI.
                default:
                    return;
            }


            //-------------------------
            //受信キューのクリアを行う。（いったんこうしておく）
            //-------------------------
            gobjHart.RemoveCmdQue(uintFormID);
            // Error path for sort 0. It clears this form's command queue, restores the cursor and
            // controls, focuses Close, and reports the command number and response code.
            this.Cursor = System.Windows.Forms.Cursors.Default;
            //コントロールの操作可否
            gobjControls.EnableControls(this, true);
            btnCancel.Focus();
            gobjControls.ShowMsgBoxResCode(ubytCmdNo, ubytResCode, this.Text);
        }

        //-----------------------------------------------------
        //
        //Description（機能説明）:
        //  Escapeキー押下でフォームを閉じます。
        //
        //-----------------------------------------------------

        private void FormKeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in the designer, so Escape reaches this handler even when a child
            // control has focus.
            if (e.KeyCode == Keys.Escape)
            {
                // Escape acts the same as the Close button.
                CloseForm(sender, e);
            }
        }

        //-----------------------------------------------------
        //
        //Description（機能説明）:
        //  ベンチマークデータ書き込み
        //
        //-----------------------------------------------------

        private void DataSave(object sender, System.EventArgs e)
        {
            // Writes the benchmark data to the file name in CDrareVex.gstrBenchmarkFile. The
            // dialog object carries that name and supplies the title for the messages. On success
            // the name is stored back and message 2107 is shown. An IOException shows message 2102
            // and skips the second write below.
            CControls gobjControls = null;
            CFileIO gobjFileIO = null;
            System.Windows.Forms.SaveFileDialog dlgSaveDialog = null;
            gobjControls = new CControls();
            gobjFileIO = new CFileIO();
            System.Boolean blnIOErr = false;
            dlgSaveDialog = new System.Windows.Forms.SaveFileDialog();
            //保存ダイアログの初期ファイル名に元の名前設定をする
            dlgSaveDialog.FileName = CDrareVex.gstrBenchmarkFile;
            //保存ダイアログのフィルタの設定
            dlgSaveDialog.Filter = "Integrity File (*.csv)|*.csv|All files (*.*)|*.*";

            //エラーが発生する可能性のあるコードはTryブロックに記述する 
            try
            {
                gobjFileIO.PutParameterInfoBench(dlgSaveDialog.FileName);
                //グローバル変数に保存
                CDrareVex.gstrBenchmarkFile = dlgSaveDialog.FileName;
                //"ファイルは正常に保存されました。"
                gobjControls.ShowMsgBoxConfirmOK(2107, dlgSaveDialog.Title);

            }
            catch (System.IO.IOException)
            {
                blnIOErr = true;
                //ファイル書き込み時入出力エラー
                gobjControls.ShowMsgBoxConfirmOK(2102, dlgSaveDialog.Title);
            }

            if (!blnIOErr)
            {
                CDrareVex.gblnStartupFlg = true;
                // After gblnStartupFlg is set, the same file is written a second time. This write
                // is outside the try block.
                gobjFileIO.PutParameterInfoBench(dlgSaveDialog.FileName);
            }
        }

        //-----------------------------------------------------
        //
        //Description（機能説明）:
        //  参照値の表示
        //
        //-----------------------------------------------------
        private void ViewRefValue(object sender, System.EventArgs e)
        {
            //frmNServiceIntegrityAdvisorRefValue
            CForms.frmNServiceIntegrityAdvisorRefValue.StartProcess(0);
        }

        //-----------------------------------------------------
        //
        //Description（機能説明）:
        //  閉じるで終了
        //
        //-----------------------------------------------------

        public void CloseForm(object sender, System.EventArgs e)
        {
            // Hides the form rather than closing it, so the instance and its fields stay alive for
            // the next StartProcess. The menu bar is re-enabled with the same form ID that
            // StartProcess used to disable it, and this form's command queue is cleared.
            CHart gobjHart = null;
            gobjHart = new CHart();
            //コンソール：元に戻す
            this.Visible = false;

            //メニューバーを使用可にする
            CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID, true);
            //受信キューのクリア
            gobjHart.RemoveCmdQue(uintFormID);
        }

        /// <summary>
        /// Disposes the designer container only when it was created.
        /// </summary>
        private void DisposeComponents()
        {
            if (components != null)
            {
                components.Dispose();
            }
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // On explicit disposal the components go first, and the finally block makes
            // base.Dispose(true) run even if that step throws. During finalization only
            // base.Dispose(false) runs.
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
