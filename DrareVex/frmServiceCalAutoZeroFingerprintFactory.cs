/*
 * Runs a factory auto-zero fingerprint sequence on a connected device over repeated command
 * exchanges and displays the statistics it reads back. StartProcess queues sort numbers 1–6, and
 * the answer to sort 6 queues sorts 17–18, to fill unit labels and read a limit value. The OK
 * button starts rounds that poll until a status bit clears and then read a zero factor; after
 * three rounds it queues sorts 9–16 for mean, maximum and minimum readings and the final factor.
 * Every command goes through CHart.SendCommand with this form's ID, a sort number and ReceiveData
 * as the callback, and ReceiveData's switch on the sort number decides what is sent next. The
 * results are copied into CDrareVex globals and written to a file by DataSave.
 */
using System;
using System.IO;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace DrareVex
{
	/// <summary>
	/// オートゼロフィンガープリント(工場)画面
	/// </summary>
	public class frmServiceCalAutoZeroFingerprintFactory : System.Windows.Forms.Form
	{
		#region コンポーネント

		/// <summary>
		/// Only the value labels (lblPhaseDMean, lblPhaseDMax, lblPhaseDMin and the same trio in
		/// each group) are filled from device data; the labels ending in A are fixed captions and
		/// those ending in Unit get unit text in ReceiveData.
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
		private GroupBox grbDriveFreq;
		private Label lblDriveFMaxUnit;
		private Label lblDriveFMinUnit;
		private Label lblDriveFMeanUnit;
		private Label lblDriveFMin;
		private Label lblDriveFMinA;
		private Label lblDriveFMax;
		private Label lblDriveFMaxA;
		private Label lblDriveFMean;
		private Label lblDriveFMeanA;
		private GroupBox grbTemp;
		private Label lblTempMaxUnit;
		private Label lblTempMinUnit;
		private Label lblTempMeanUnit;
		private Label lblTempMin;
		private Label lblTempMinA;
		private Label lblTempMax;
		private Label lblTempMaxA;
		private Label lblTempMean;
		private Label lblTempMeanA;
		private GroupBox grbLPO;
		private Label lblLPOMaxUnit;
		private Label lblLPOMinUnit;
		private Label lblLPOMeanUnit;
		private Label lblLPOMin;
		private Label lblLPOMinA;
		private Label lblLPOMax;
		private Label lblLPOMaxA;
		private Label lblLPOMean;
		private Label lblLPOMeanA;
		private GroupBox grbRPO;
		private Label lblRPOMaxUnit;
		private Label lblRPOMinUnit;
		private Label lblRPOMeanUnit;
		private Label lblRPOMin;
		private Label lblRPOMinA;
		private Label lblRPOMax;
		private Label lblRPOMaxA;
		private Label lblRPOMean;
		private Label lblRPOMeanA;
		private GroupBox grbDriveOutput;
		private Label lblDriveOMaxUnit;
		private Label lblDriveOMinUnit;
		private Label lblDriveOMeanUnit;
		private Label lblDriveOMin;
		private Label lblDriveOMinA;
		private Label lblDriveOMax;
		private Label lblDriveOMaxA;
		private Label lblDriveOMean;
		private Label lblDriveOMeanA;
		private Button btnOK;
		private Button btnCancel;
		private Label lblStatus;
		private Label lblFactoryZeroFactorUnit;
		private Label lblFactoryZeroFactor;
		private Label lblFactoryZeroFactorA;
		private ProgressBar pgbMeasure;

		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.Container components;
		#endregion

		#region local変数
		/// <summary>
		/// このフォームのＩＤ
		/// </summary>
		private ushort uintFormID;

		/// <summary>
		/// Temperature unit code read from parameter 904 when sort 3 answers; StartProcess resets
		/// it to 0.
		/// </summary>
		private byte ubytTempUnitCode;
		/// <summary>
		/// Number of completed auto-zero rounds in the current run; SetWriteStart resets it to 0
		/// and the sort 19 handler stops repeating once it reaches 3.
		/// </summary>
		private ushort uintAutoZeroCount;
		/// <summary>
		/// Zero factor (parameter 1892) read at the end of the latest round, with its unit text in
		/// the next field.
		/// </summary>
		private float sngCurrentZeroFactor;
		private string strCurrentZeroFactorUnit;
		/// <summary>
		/// Largest and smallest zero factor seen across the rounds of one run; the first round
		/// seeds both with the same value.
		/// </summary>
		private float sngMassFlowMax;
		private float sngMassFlowMin;
		/// <summary>
		/// Absolute value of parameter 3544, read when sort 17 answers during StartProcess, and the
		/// divisor of the spread check after the last round.
		/// </summary>
		private float sngMassFlowLimitUpper;
		private string strMassFlowLimitUpperUnit;
		#endregion

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public frmServiceCalAutoZeroFingerprintFactory()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();

			// Runs after InitializeComponent because it overwrites designer text and fonts on
			// controls that must already exist.
			InitFormSetting();
		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Components are released only on an explicit Dispose, not from a finalizer, and the
			// base call always runs.
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		#region Windows フォーム デザイナで生成されたコード 
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			#region InitializeComponent
			this.lblCommentA = new Label();
			this.grbPhaseDiff = new GroupBox();
			this.lblPhaseDMaxUnit = new Label();
			this.lblPhaseDMinUnit = new Label();
			this.lblPhaseDMeanUnit = new Label();
			this.lblPhaseDMin = new Label();
			this.lblPhaseDMinA = new Label();
			this.lblPhaseDMax = new Label();
			this.lblPhaseDMaxA = new Label();
			this.lblPhaseDMean = new Label();
			this.lblPhaseDMeanA = new Label();
			this.grbDriveFreq = new GroupBox();
			this.lblDriveFMaxUnit = new Label();
			this.lblDriveFMinUnit = new Label();
			this.lblDriveFMeanUnit = new Label();
			this.lblDriveFMin = new Label();
			this.lblDriveFMinA = new Label();
			this.lblDriveFMax = new Label();
			this.lblDriveFMaxA = new Label();
			this.lblDriveFMean = new Label();
			this.lblDriveFMeanA = new Label();
			this.grbTemp = new GroupBox();
			this.lblTempMaxUnit = new Label();
			this.lblTempMinUnit = new Label();
			this.lblTempMeanUnit = new Label();
			this.lblTempMin = new Label();
			this.lblTempMinA = new Label();
			this.lblTempMax = new Label();
			this.lblTempMaxA = new Label();
			this.lblTempMean = new Label();
			this.lblTempMeanA = new Label();
			this.grbLPO = new GroupBox();
			this.lblLPOMaxUnit = new Label();
			this.lblLPOMinUnit = new Label();
			this.lblLPOMeanUnit = new Label();
			this.lblLPOMin = new Label();
			this.lblLPOMinA = new Label();
			this.lblLPOMax = new Label();
			this.lblLPOMaxA = new Label();
			this.lblLPOMean = new Label();
			this.lblLPOMeanA = new Label();
			this.grbRPO = new GroupBox();
			this.lblRPOMaxUnit = new Label();
			this.lblRPOMinUnit = new Label();
			this.lblRPOMeanUnit = new Label();
			this.lblRPOMin = new Label();
			this.lblRPOMinA = new Label();
			this.lblRPOMax = new Label();
			this.lblRPOMaxA = new Label();
			this.lblRPOMean = new Label();
			this.lblRPOMeanA = new Label();
			this.grbDriveOutput = new GroupBox();
			this.lblDriveOMaxUnit = new Label();
			this.lblDriveOMinUnit = new Label();
			this.lblDriveOMeanUnit = new Label();
			this.lblDriveOMin = new Label();
			this.lblDriveOMinA = new Label();
			this.lblDriveOMax = new Label();
			this.lblDriveOMaxA = new Label();
			this.lblDriveOMean = new Label();
			this.lblDriveOMeanA = new Label();
			this.btnOK = new Button();
			this.btnCancel = new Button();
			this.lblStatus = new Label();
			this.lblFactoryZeroFactorUnit = new Label();
			this.lblFactoryZeroFactor = new Label();
			this.lblFactoryZeroFactorA = new Label();
			this.pgbMeasure = new ProgressBar();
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
			lblCommentA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
			lblCommentA.Location = new System.Drawing.Point(16, 16);
			lblCommentA.Name = "lblCommentA";
			lblCommentA.Size = new System.Drawing.Size(350, 64);
			lblCommentA.TabIndex = 2;
			lblCommentA.Text = "Close the downstream valve, stop the flow, and hold zero-flow condition.";
			// 
			// grbPhaseDiff
			// 
			grbPhaseDiff.Controls.Add(this.lblPhaseDMaxUnit);
			grbPhaseDiff.Controls.Add(this.lblPhaseDMinUnit);
			grbPhaseDiff.Controls.Add(this.lblPhaseDMeanUnit);
			grbPhaseDiff.Controls.Add(this.lblPhaseDMin);
			grbPhaseDiff.Controls.Add(this.lblPhaseDMinA);
			grbPhaseDiff.Controls.Add(this.lblPhaseDMax);
			grbPhaseDiff.Controls.Add(this.lblPhaseDMaxA);
			grbPhaseDiff.Controls.Add(this.lblPhaseDMean);
			grbPhaseDiff.Controls.Add(this.lblPhaseDMeanA);
			grbPhaseDiff.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
			grbPhaseDiff.Location = new System.Drawing.Point(8, 88);
			grbPhaseDiff.Name = "grbPhaseDiff";
			grbPhaseDiff.Size = new System.Drawing.Size(360, 120);
			grbPhaseDiff.TabIndex = 3;
			grbPhaseDiff.TabStop = false;
			grbPhaseDiff.Text = "Phase Differential";
			// 
			// lblPhaseDMaxUnit
			// 
			lblPhaseDMaxUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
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
			lblPhaseDMinUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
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
			lblPhaseDMeanUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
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
			lblPhaseDMin.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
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
			lblPhaseDMinA.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			lblPhaseDMinA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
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
			lblPhaseDMax.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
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
			lblPhaseDMaxA.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			lblPhaseDMaxA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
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
			lblPhaseDMean.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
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
			lblPhaseDMeanA.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			lblPhaseDMeanA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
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
			grbDriveFreq.Controls.Add(this.lblDriveFMaxUnit);
			grbDriveFreq.Controls.Add(this.lblDriveFMinUnit);
			grbDriveFreq.Controls.Add(this.lblDriveFMeanUnit);
			grbDriveFreq.Controls.Add(this.lblDriveFMin);
			grbDriveFreq.Controls.Add(this.lblDriveFMinA);
			grbDriveFreq.Controls.Add(this.lblDriveFMax);
			grbDriveFreq.Controls.Add(this.lblDriveFMaxA);
			grbDriveFreq.Controls.Add(this.lblDriveFMean);
			grbDriveFreq.Controls.Add(this.lblDriveFMeanA);
			grbDriveFreq.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
			grbDriveFreq.Location = new System.Drawing.Point(8, 216);
			grbDriveFreq.Name = "grbDriveFreq";
			grbDriveFreq.Size = new System.Drawing.Size(360, 120);
			grbDriveFreq.TabIndex = 4;
			grbDriveFreq.TabStop = false;
			grbDriveFreq.Text = "Drive Frequency";
			// 
			// lblDriveFMaxUnit
			// 
			lblDriveFMaxUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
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
			lblDriveFMinUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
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
			lblDriveFMeanUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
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
			lblDriveFMin.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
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
			lblDriveFMinA.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			lblDriveFMinA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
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
			lblDriveFMax.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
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
			lblDriveFMaxA.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			lblDriveFMaxA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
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
			lblDriveFMean.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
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
			lblDriveFMeanA.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			lblDriveFMeanA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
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
			grbTemp.Controls.Add(this.lblTempMaxUnit);
			grbTemp.Controls.Add(this.lblTempMinUnit);
			grbTemp.Controls.Add(this.lblTempMeanUnit);
			grbTemp.Controls.Add(this.lblTempMin);
			grbTemp.Controls.Add(this.lblTempMinA);
			grbTemp.Controls.Add(this.lblTempMax);
			grbTemp.Controls.Add(this.lblTempMaxA);
			grbTemp.Controls.Add(this.lblTempMean);
			grbTemp.Controls.Add(this.lblTempMeanA);
			grbTemp.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
			grbTemp.Location = new System.Drawing.Point(8, 344);
			grbTemp.Name = "grbTemp";
			grbTemp.Size = new System.Drawing.Size(360, 120);
			grbTemp.TabIndex = 5;
			grbTemp.TabStop = false;
			grbTemp.Text = "Temperature";
			// 
			// lblTempMaxUnit
			// 
			lblTempMaxUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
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
			lblTempMinUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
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
			lblTempMeanUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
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
			lblTempMin.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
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
			lblTempMinA.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			lblTempMinA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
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
			lblTempMax.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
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
			lblTempMaxA.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			lblTempMaxA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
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
			lblTempMean.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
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
			lblTempMeanA.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			lblTempMeanA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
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
			grbLPO.Controls.Add(this.lblLPOMaxUnit);
			grbLPO.Controls.Add(this.lblLPOMinUnit);
			grbLPO.Controls.Add(this.lblLPOMeanUnit);
			grbLPO.Controls.Add(this.lblLPOMin);
			grbLPO.Controls.Add(this.lblLPOMinA);
			grbLPO.Controls.Add(this.lblLPOMax);
			grbLPO.Controls.Add(this.lblLPOMaxA);
			grbLPO.Controls.Add(this.lblLPOMean);
			grbLPO.Controls.Add(this.lblLPOMeanA);
			grbLPO.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
			grbLPO.Location = new System.Drawing.Point(376, 88);
			grbLPO.Name = "grbLPO";
			grbLPO.Size = new System.Drawing.Size(360, 120);
			grbLPO.TabIndex = 6;
			grbLPO.TabStop = false;
			grbLPO.Text = "Left Pickoff";
			// 
			// lblLPOMaxUnit
			// 
			lblLPOMaxUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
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
			lblLPOMinUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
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
			lblLPOMeanUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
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
			lblLPOMin.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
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
			lblLPOMinA.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			lblLPOMinA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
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
			lblLPOMax.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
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
			lblLPOMaxA.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			lblLPOMaxA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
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
			lblLPOMean.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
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
			lblLPOMeanA.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			lblLPOMeanA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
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
			grbRPO.Controls.Add(this.lblRPOMaxUnit);
			grbRPO.Controls.Add(this.lblRPOMinUnit);
			grbRPO.Controls.Add(this.lblRPOMeanUnit);
			grbRPO.Controls.Add(this.lblRPOMin);
			grbRPO.Controls.Add(this.lblRPOMinA);
			grbRPO.Controls.Add(this.lblRPOMax);
			grbRPO.Controls.Add(this.lblRPOMaxA);
			grbRPO.Controls.Add(this.lblRPOMean);
			grbRPO.Controls.Add(this.lblRPOMeanA);
			grbRPO.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
			grbRPO.Location = new System.Drawing.Point(376, 216);
			grbRPO.Name = "grbRPO";
			grbRPO.Size = new System.Drawing.Size(360, 120);
			grbRPO.TabIndex = 7;
			grbRPO.TabStop = false;
			grbRPO.Text = "Right Pickoff";
			// 
			// lblRPOMaxUnit
			// 
			lblRPOMaxUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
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
			lblRPOMinUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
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
			lblRPOMeanUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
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
			lblRPOMin.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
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
			lblRPOMinA.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			lblRPOMinA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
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
			lblRPOMax.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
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
			lblRPOMaxA.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			lblRPOMaxA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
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
			lblRPOMean.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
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
			lblRPOMeanA.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			lblRPOMeanA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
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
			grbDriveOutput.Controls.Add(this.lblDriveOMaxUnit);
			grbDriveOutput.Controls.Add(this.lblDriveOMinUnit);
			grbDriveOutput.Controls.Add(this.lblDriveOMeanUnit);
			grbDriveOutput.Controls.Add(this.lblDriveOMin);
			grbDriveOutput.Controls.Add(this.lblDriveOMinA);
			grbDriveOutput.Controls.Add(this.lblDriveOMax);
			grbDriveOutput.Controls.Add(this.lblDriveOMaxA);
			grbDriveOutput.Controls.Add(this.lblDriveOMean);
			grbDriveOutput.Controls.Add(this.lblDriveOMeanA);
			grbDriveOutput.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
			grbDriveOutput.Location = new System.Drawing.Point(376, 344);
			grbDriveOutput.Name = "grbDriveOutput";
			grbDriveOutput.Size = new System.Drawing.Size(360, 120);
			grbDriveOutput.TabIndex = 8;
			grbDriveOutput.TabStop = false;
			grbDriveOutput.Text = "Drive Gain";
			// 
			// lblDriveOMaxUnit
			// 
			lblDriveOMaxUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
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
			lblDriveOMinUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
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
			lblDriveOMeanUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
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
			lblDriveOMin.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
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
			lblDriveOMinA.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			lblDriveOMinA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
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
			lblDriveOMax.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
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
			lblDriveOMaxA.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			lblDriveOMaxA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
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
			lblDriveOMean.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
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
			lblDriveOMeanA.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			lblDriveOMeanA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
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
			btnOK.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			btnOK.Location = new System.Drawing.Point(584, 472);
			btnOK.Name = "btnOK";
			btnOK.Size = new System.Drawing.Size(72, 24);
			btnOK.TabIndex = 0;
			btnOK.Text = "OK";
			btnOK.UseVisualStyleBackColor = true;
			btnOK.Click += new System.EventHandler(this.SetWriteStart);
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
			btnCancel.Click += new System.EventHandler(this.CloseForm);
			// 
			// lblStatus
			// 
			lblStatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			lblStatus.ForeColor = Color.Black;
			lblStatus.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			lblStatus.Location = new System.Drawing.Point(0, 504);
			lblStatus.Name = "lblStatus";
			lblStatus.Size = new System.Drawing.Size(744, 24);
			lblStatus.TabIndex = 9;
			lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblFactoryZeroFactorUnit
			// 
			lblFactoryZeroFactorUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			lblFactoryZeroFactorUnit.ForeColor = System.Drawing.Color.Blue;
			lblFactoryZeroFactorUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			lblFactoryZeroFactorUnit.Location = new System.Drawing.Point(672, 9);
			lblFactoryZeroFactorUnit.Name = "lblFactoryZeroFactorUnit";
			lblFactoryZeroFactorUnit.Size = new System.Drawing.Size(64, 24);
			lblFactoryZeroFactorUnit.TabIndex = 66;
			lblFactoryZeroFactorUnit.Text = "unit";
			lblFactoryZeroFactorUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblFactoryZeroFactor
			// 
			lblFactoryZeroFactor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			lblFactoryZeroFactor.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			lblFactoryZeroFactor.ForeColor = System.Drawing.Color.Black;
			lblFactoryZeroFactor.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			lblFactoryZeroFactor.Location = new System.Drawing.Point(546, 9);
			lblFactoryZeroFactor.Name = "lblFactoryZeroFactor";
			lblFactoryZeroFactor.Size = new System.Drawing.Size(120, 24);
			lblFactoryZeroFactor.TabIndex = 65;
			lblFactoryZeroFactor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblFactoryZeroFactorA
			// 
			lblFactoryZeroFactorA.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			lblFactoryZeroFactorA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			lblFactoryZeroFactorA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			lblFactoryZeroFactorA.Location = new System.Drawing.Point(390, 9);
			lblFactoryZeroFactorA.Name = "lblFactoryZeroFactorA";
			lblFactoryZeroFactorA.Size = new System.Drawing.Size(150, 24);
			lblFactoryZeroFactorA.TabIndex = 64;
			lblFactoryZeroFactorA.Text = "Factory Zero Factor";
			lblFactoryZeroFactorA.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// pgbMeasure
			// 
			pgbMeasure.Location = new System.Drawing.Point(8, 469);
			pgbMeasure.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			pgbMeasure.Name = "pgbMeasure";
			pgbMeasure.Size = new System.Drawing.Size(360, 26);
			pgbMeasure.Style = ProgressBarStyle.Continuous;
			pgbMeasure.TabIndex = 85;
			// 
			// frmServiceCalAutoZeroFingerprintFactory
			// 
			AcceptButton = btnOK;
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(744, 528);
			ControlBox = false;
			Controls.Add(this.pgbMeasure);
			Controls.Add(this.lblFactoryZeroFactorUnit);
			Controls.Add(this.lblFactoryZeroFactor);
			Controls.Add(this.lblFactoryZeroFactorA);
			Controls.Add(this.lblStatus);
			Controls.Add(btnOK);
			Controls.Add(btnCancel);
			Controls.Add(grbDriveOutput);
			Controls.Add(grbRPO);
			Controls.Add(grbLPO);
			Controls.Add(grbTemp);
			Controls.Add(grbDriveFreq);
			Controls.Add(grbPhaseDiff);
			Controls.Add(lblCommentA);
			Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			KeyPreview = true;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "frmServiceCalAutoZeroFingerprintFactory";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.Manual;
			Text = "Auto Zero Fingerprint (Factory)";
			this.KeyDown += new KeyEventHandler(this.FormKeyDown);
			grbPhaseDiff.ResumeLayout(false);
			grbDriveFreq.ResumeLayout(false);
			grbTemp.ResumeLayout(false);
			grbLPO.ResumeLayout(false);
			grbRPO.ResumeLayout(false);
			grbDriveOutput.ResumeLayout(false);
			ResumeLayout(false);

		}
		#endregion
		#endregion
		#region Private Method
		/// <summary>
		/// フォーム設定初期化処理
		/// </summary>
		private void InitFormSetting()
		{
			CControls objControls = null;

			objControls = new CControls();

			// Form ID 62 is used for every SendCommand, for RemoveCmdQue and for EnableMenuBar, so
			// all three refer to the same form.
			uintFormID = 62;

			//Open Comment
			if (CDrareVex.gubytLocale == 0)
			{
				//日本語
				lblCommentA.Text = "流体を、完全に停止させてからOKﾎﾞﾀﾝを押して下さい。";
			}
			else
			{
				//英語
				lblCommentA.Text = "Close the downstream valve, stop the flow, and hold zero-flow condition.";
			}

			//フォントの設定
			objControls.SetFont(this);
		}

		/// <summary>
		/// 実行開始
		/// </summary>
		private void SetWriteStart(System.Object sender, EventArgs e)
		{
			CControls objControls = null;

			objControls = new CControls();

			// Nothing is cleared or sent if the operator does not confirm message cMSG1004.
			if (objControls.ShowMsgBoxConfirmOK(CDrareVex.cMSG1004, Text))
			{
				//コントロールを初期化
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
				lblFactoryZeroFactor.Text = "";
				lblFactoryZeroFactorUnit.Text = "";
				// The round counter and the global flag must be reset before the first command,
				// because the sort 19 handler compares the counter against 3 and seeds the max/min
				// fields when it is 0.
				uintAutoZeroCount = 0;
				CDrareVex.gblnAutoZeroFingerprintFactoryFlg = true;

				//ゲージを初期化し表示
				pgbMeasure.Value = pgbMeasure.Minimum;
				// The progress bar is reset only here, not between rounds, so its value keeps
				// growing across all three rounds of one run.
				pgbMeasure.Visible = true;

				//カーソルを砂時計形に戻す
				Cursor = System.Windows.Forms.Cursors.WaitCursor;
				//全部のボタンを禁止する
				objControls.EnableControls(this, false);

				//コマンドを送信する
				SetSendCommand(7, 1);

			}

		}

        /// <summary>
        /// コマンド送信処理
        /// </summary>
        private void SetSendCommand(byte ubyt1stSortNo, byte ubytSendNum)
        {
            // The command number and data bytes are chosen by the sort number alone; the same sort
            // number comes back in ReceiveData and selects the handler.
            byte ubytCmdNo = 0;     //コマンド番号
            byte[] ubytData;        //送信データ
            byte ubytSortNo;        //送信順番号
            byte ubytloop;
            CHart objHart = null;
            CHart.dgtSendToRecv dlgSendToRecv = null;

            objHart = new CHart();
            dlgSendToRecv = new CHart.dgtSendToRecv(ReceiveData);

            // One eight-byte array is passed on every iteration, and some cases overwrite only
            // part of it or none of it. Bytes left by an earlier case in the same call stay in it;
            // for example, in SetSendCommand(9, 7) sort 15 leaves 0x0F, 0x10, 0x11, 0x11 from sort
            // 14.
            ubytData = new byte[8];

            ubytSortNo = ubyt1stSortNo;

            // Sends ubytSendNum commands with consecutive sort numbers; for example, (1, 6) sends
            // sorts 1 through 6 and (9, 7) sends sorts 9 through 15.
            for (ubytloop = 0; ubytloop < ubytSendNum; ubytloop++)
            {

                //送信順番号より送信するコマンド番号、データ及びfalgを決める
                switch (ubytSortNo - 1)
                {
                    // Case labels are the sort number minus one, so case 0 builds sort 1 and case
                    // 18 builds sort 19.
                    case 0:
                        ubytData[0] = 0x00;
                        ubytData[1] = 0x01;
                        ubytData[2] = 0x02;
                        ubytData[3] = 0x02;
                        ubytCmdNo = CDrareVex.cHT_REFRESH_REALTIME_DATA; //コマンド１６０
                        break;
                    case 1:
                        ubytData[0] = 0x03;
                        ubytData[1] = 0x04;
                        ubytData[2] = 0x05;
                        ubytData[3] = 0x05;
                        ubytCmdNo = CDrareVex.cHT_REFRESH_REALTIME_DATA; //コマンド１６０
                        break;

                    case 2:
                        ubytData[0] = 0x03;
                        ubytData[1] = 0x03;
                        ubytData[2] = 0x03;
                        ubytData[3] = 0x03;
                        ubytCmdNo = CDrareVex.cHT_SEL_DISPLAY_VARIABLE;  //コマンド９
                        break;
                    case 3:
                        ubytData[0] = 0x09;
                        ubytData[1] = 0x0A;
                        ubytData[2] = 0x0B;
                        ubytData[3] = 0x0B;
                        ubytCmdNo = CDrareVex.cHT_REFRESH_REALTIME_DATA; //コマンド１６０
                        break;
                    case 4:
                        ubytData[0] = 0x0C;
                        ubytData[1] = 0x0D;
                        ubytData[2] = 0x0E;
                        ubytData[3] = 0x0E;
                        ubytCmdNo = CDrareVex.cHT_REFRESH_REALTIME_DATA; //コマンド１６０
                        break;
                    case 5:
                        ubytData[0] = 0x0F;
                        ubytData[1] = 0x10;
                        ubytData[2] = 0x11;
                        ubytData[3] = 0x11;
                        ubytCmdNo = CDrareVex.cHT_REFRESH_REALTIME_DATA; //コマンド１６０
                        break;
                    case 6:
                        // Sort 7 starts each auto-zero round.
                        ubytCmdNo = CDrareVex.cHT_READ_AUTOZERO_PARAM;   //コマンド４３
                        break;
                    case 7:
                        // Sort 8 is the polling command; its answer is re-sent by ReceiveData for
                        // as long as bit 0 of parameter 4813 is set.
                        ubytCmdNo = CDrareVex.cHT_READ_ZERO_FLOW_CAL_PARAM;  //コマンド４８
                        break;
                    case 8:
                        ubytData[0] = 0x00;
                        ubytData[1] = 0x01;
                        ubytData[2] = 0x02;
                        ubytData[3] = 0x02;
                        ubytCmdNo = CDrareVex.cHT_REFRESH_REALTIME_DATA; //コマンド１６０
                        break;
                    case 9:
                        ubytData[0] = 0x03;
                        ubytData[1] = 0x04;
                        ubytData[2] = 0x05;
                        ubytData[3] = 0x05;
                        ubytCmdNo = CDrareVex.cHT_REFRESH_REALTIME_DATA; //コマンド１６０
                        break;
                    case 10:
                        ubytData[0] = 0x06;
                        ubytData[1] = 0x07;
                        ubytData[2] = 0x08;
                        ubytData[3] = 0x08;
                        ubytCmdNo = CDrareVex.cHT_REFRESH_REALTIME_DATA; //コマンド１６０
                        break;
                    case 11:
                        ubytData[0] = 0x09;
                        ubytData[1] = 0x0A;
                        ubytData[2] = 0x0B;
                        ubytData[3] = 0x0B;
                        ubytCmdNo = CDrareVex.cHT_REFRESH_REALTIME_DATA; //コマンド１６０
                        break;
                    case 12:
                        ubytData[0] = 0x0C;
                        ubytData[1] = 0x0D;
                        ubytData[2] = 0x0E;
                        ubytData[3] = 0x0E;
                        ubytCmdNo = CDrareVex.cHT_REFRESH_REALTIME_DATA; //コマンド１６０
                        break;
                    case 13:
                        ubytData[0] = 0x0F;
                        ubytData[1] = 0x10;
                        ubytData[2] = 0x11;
                        ubytData[3] = 0x11;
                        ubytCmdNo = CDrareVex.cHT_REFRESH_REALTIME_DATA; //コマンド１６０
                        break;
                    case 14:
                        ubytCmdNo = CDrareVex.cHT_READ_ZERO_FLOW_CAL_PARAM;  //コマンド４８
                        break;
                    case 15:
                        // Sort 16 is sent once, after the last display values (sort 15) have
                        // arrived, and its answer triggers the final display, save and spread
                        // check.
                        ubytCmdNo = CDrareVex.cHT_START_AUTO_ZERO;   //コマンド189
                        break;
                    case 16:
                        ubytData[0] = 0x00;
                        ubytCmdNo = CDrareVex.cHT_READ_CAL_COMPLETE; //コマンド54
                        break;
                    case 17:
                        ubytData[0] = 0x00;
                        ubytData[1] = 0x03;
                        ubytData[2] = 0x01;
                        ubytData[3] = 0x02;
                        // The only command given as a literal number rather than a CDrareVex
                        // constant.
                        ubytCmdNo = 130; //コマンド１３０
                        break;
                    case 18:
                        // Sort 19 closes a round; its handler records the zero factor and either
                        // starts the next round or moves on to the readings.
                        ubytCmdNo = CDrareVex.cHT_START_AUTO_ZERO;   //コマンド189
                        break;
                }

                //コマンドを送信
                objHart.SendCommand(uintFormID, ubytCmdNo, ubytData, dlgSendToRecv, ubytSortNo);
                // A byte sort number limits runs to 255; the highest used here is 19.
                ubytSortNo = (byte)(ubytSortNo + 1);
            }
        }

		/// <summary>
		/// 画面転送
		/// </summary>
		private void ReceiveData(byte ubytSortNo, byte ubytCmdNo, byte ubytResCode)
		{
			CControls objControls;
			CGeneral objGeneral;
			object[] AryObject;
			string strFormat;
			CHart.dgtSendToRecv dlgSendToRecv = null;
			CHart objHart = null;
			
			objControls = null;
			objGeneral = null;
			dlgSendToRecv = null;
            strFormat = null;

            objHart = new CHart();
			objControls = new CControls();
			objGeneral = new CGeneral();

			//「自身」が Handle を持っている場合(フォーム描画が開始されている場合)
			if( this.InvokeRequired ) 
			{
				// Invoke blocks until ReceiveData runs again on the UI thread with the same three
				// arguments. An ObjectDisposedException is ignored, so a reply that arrives after
				// the form is disposed is dropped.
				try
				{
					dlgSendToRecv = new CHart.dgtSendToRecv(ReceiveData);
					AryObject = new object[]{ubytSortNo,ubytCmdNo,ubytResCode};
					this.Invoke( dlgSendToRecv, AryObject );
				}
				catch (System.ObjectDisposedException)
				{}
			}
			else
			{
				// Handlers are keyed by the sort number given at send time, not by the command
				// number, so the same command (for example cHT_REFRESH_REALTIME_DATA) can lead to
				// different handlers.
				switch (ubytSortNo)
				{
					// No SetSendCommand call here uses sort number 0, so this branch runs only
					// when the callback itself passes 0. It drops this form's queued commands,
					// restores the cursor and controls, and shows a message built from the command
					// and response code.
					case 0:
						objHart.RemoveCmdQue(uintFormID);
						Cursor = System.Windows.Forms.Cursors.Default;
						objControls.EnableControls(this, true);
						btnCancel.Focus();
						objControls.ShowMsgBoxResCode(ubytCmdNo, ubytResCode, Text);
						break;
					case 1:
						// Sorts 1, 2, 4, 5 and 6 all read unit code parameter 6012, so each
						// group's unit depends on that entry holding the value from the reply just
						// received.
						lblPhaseDMeanUnit.Text = objControls.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
						lblPhaseDMaxUnit.Text = objControls.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
						lblPhaseDMinUnit.Text = objControls.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
						break;
					case 2:
						lblDriveFMeanUnit.Text = objControls.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
						lblDriveFMaxUnit.Text = objControls.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
						lblDriveFMinUnit.Text = objControls.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
						break;
					case 3:
						// Temperature units come from parameter 904 instead of 6012.
						ubytTempUnitCode = Convert.ToByte(CDrareVex.gobjParam[904]);
						lblTempMeanUnit.Text = objControls.CommonCodeToString("1099", CDrareVex.gobjParam[904]); //Temperature Units
						lblTempMaxUnit.Text = objControls.CommonCodeToString("1099", CDrareVex.gobjParam[904]); //Temperature Units
						lblTempMinUnit.Text = objControls.CommonCodeToString("1099", CDrareVex.gobjParam[904]); //Temperature Units
						break;
					case 4:
						lblLPOMeanUnit.Text = objControls.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
						lblLPOMaxUnit.Text = objControls.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
						lblLPOMinUnit.Text = objControls.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
						break;
					case 5:
						lblRPOMeanUnit.Text = objControls.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
						lblRPOMaxUnit.Text = objControls.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
						lblRPOMinUnit.Text = objControls.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
						break;
					case 6:
						lblDriveOMeanUnit.Text = objControls.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
						lblDriveOMaxUnit.Text = objControls.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
						lblDriveOMinUnit.Text = objControls.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
                        // Sort 6 is the last of the StartProcess batch, and its answer chains
                        // sorts 17 and 18 to read the limit value and its unit.
                        SetSendCommand(17, 2);
						break;
					case 7:
						// The answer to the round start (sort 7) begins polling with sort 8.
						SetSendCommand(8, 1);
                        lblStatus.Enabled = true;
						break;
					case 8:
                        // While bit 0 of parameter 4813 is set the form keeps polling. For
                        // example, a value of 3 has bit 0 set, so sort 8 is sent again; a value of
                        // 2 does not, so sort 19 ends the round.
                        if ((Convert.ToByte(CDrareVex.gobjParam[4813]) & 1) != 0)
						{
							// The bar is capped at Maximum (156 from StartProcess), so extra polls
							// leave it full and do not throw.
							if (pgbMeasure.Value < pgbMeasure.Maximum)
							{
								pgbMeasure.Value = pgbMeasure.Value + 1;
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
							SetSendCommand(19, 1);
						}
						break;

					// Sorts 9 to 14 each read the same entries 6013, 6023 and 6033 for mean,
					// maximum and minimum. Each group must therefore be copied as its own reply
					// arrives, before the next reply fills those entries.
					case 9:
						lblPhaseDMean.Text = String.Format(objGeneral.GetDispFormat(3361), CDrareVex.gobjParam[6013]);
						lblPhaseDMax.Text = String.Format(objGeneral.GetDispFormat(3361), CDrareVex.gobjParam[6023]);
						lblPhaseDMin.Text = String.Format(objGeneral.GetDispFormat(3361), CDrareVex.gobjParam[6033]);
						break;
					case 10:
						lblDriveFMean.Text = String.Format(objGeneral.GetDispFormat(3358), CDrareVex.gobjParam[6013]);
						lblDriveFMax.Text = String.Format(objGeneral.GetDispFormat(3358), CDrareVex.gobjParam[6023]);
						lblDriveFMin.Text = String.Format(objGeneral.GetDispFormat(3358), CDrareVex.gobjParam[6033]);
						break;
					case 11:
						lblTempMean.Text = String.Format(objGeneral.GetDispFormat(3354), CDrareVex.gobjParam[6013]);
						lblTempMax.Text = String.Format(objGeneral.GetDispFormat(3354), CDrareVex.gobjParam[6023]);
						lblTempMin.Text = String.Format(objGeneral.GetDispFormat(3354), CDrareVex.gobjParam[6033]);
						break;
					case 12:
						lblLPOMean.Text = String.Format(objGeneral.GetDispFormat(3356), CDrareVex.gobjParam[6013]);
						lblLPOMax.Text = String.Format(objGeneral.GetDispFormat(3356), CDrareVex.gobjParam[6023]);
						lblLPOMin.Text = String.Format(objGeneral.GetDispFormat(3356), CDrareVex.gobjParam[6033]);
						break;
					case 13:
						lblRPOMean.Text = String.Format(objGeneral.GetDispFormat(3357), CDrareVex.gobjParam[6013]);
						lblRPOMax.Text = String.Format(objGeneral.GetDispFormat(3357), CDrareVex.gobjParam[6023]);
						lblRPOMin.Text = String.Format(objGeneral.GetDispFormat(3357), CDrareVex.gobjParam[6033]);
						break;
					case 14:
						lblDriveOMean.Text = String.Format(objGeneral.GetDispFormat(3360), CDrareVex.gobjParam[6013]);
						lblDriveOMax.Text = String.Format(objGeneral.GetDispFormat(3360), CDrareVex.gobjParam[6023]);
						lblDriveOMin.Text = String.Format(objGeneral.GetDispFormat(3360), CDrareVex.gobjParam[6033]);
						break;
					// Sort 15 is the last of the seven-command batch, so its answer starts the
					// final sort 16.
					case 15:
						SetSendCommand(16, 1);
						break;

					case 16:
						lblFactoryZeroFactor.Text = String.Format(objGeneral.GetDispFormat(1892), CDrareVex.gobjParam[1892]);
						lblFactoryZeroFactorUnit.Text = objControls.CommonCodeToString("1099", CDrareVex.gobjParam[1891]);

						// Stored in globals together with the mean temperature and a time stamp;
						// DataSave runs after all three are set.
						CDrareVex.gasngAutoZeroFingerprintFactoryFactor = (Convert.ToSingle(CDrareVex.gobjParam[1892]));
						// Parses the displayed text rather than the parameter, so it relies on
						// sort 11 having filled lblTempMean earlier in the same run.
						CDrareVex.gasngAutoZeroFingerprintFactoryTempValMean = Convert.ToSingle(lblTempMean.Text);

						// Builds a zero-padded text of the form yyyy/MM/dd_HH:mm from the current
						// local time.
						strFormat = String.Format("{0:d4}", DateTime.Now.Year) + "/" + String.Format("{0:d2}", DateTime.Now.Month) + "/"
							+ String.Format("{0:d2}", DateTime.Now.Day) + "_" + String.Format("{0:d2}", DateTime.Now.Hour) + ":"
							+ String.Format("{0:d2}", DateTime.Now.Minute);
						CDrareVex.gastrAutoZeroFingerprintFactoryDate = strFormat;

						// Saving happens before the controls are enabled again and before the
						// result messages appear.
						DataSave();
						Cursor = System.Windows.Forms.Cursors.Default;
						objControls.EnableControls(this, true);
						btnOK.Focus();

						// Bit 0 of parameter 4805 chooses between result messages cMSG2026 and
						// cMSG2004.
						if ((Convert.ToByte(CDrareVex.gobjParam[4805]) & 1) != 0)
						{
							objControls.ShowMsgBoxConfirmOK(CDrareVex.cMSG2026, Text);
						}
						else
						{
							objControls.ShowMsgBoxConfirmOK(CDrareVex.cMSG2004, Text);
						}

						// Compares the spread of the three zero factors, as a percent of the
						// limit, with gasngAutoZeroParameter. For example, a max of 0.12, a min of
						// 0.08 and a limit of 2.0 give 0.04 / 2.0 × 100 = 2, so a parameter of 1.5
						// shows message 2212. A limit of 0 makes the double result infinite, or
						// NaN when the spread is also 0.
						if (CDrareVex.gasngAutoZeroParameter < (double)Math.Abs(sngMassFlowMax - sngMassFlowMin) / (double)sngMassFlowLimitUpper * 100)
						{
							objControls.ShowMsgBoxConfirmOK(2212, Text);
						}
						break;

					case 17:
						// Math.Abs keeps the divisor of the spread check non-negative.
						sngMassFlowLimitUpper = Math.Abs(Convert.ToSingle(CDrareVex.gobjParam[3544]));
						break;

					case 18:
						// Sort 18 is the last reply of the StartProcess chain, so the form becomes
						// usable again only here.
						strMassFlowLimitUpperUnit = objControls.CommonCodeToString("1001", CDrareVex.gobjParam[3012]);
						Cursor = System.Windows.Forms.Cursors.Default;
						objControls.EnableControls(this, true);
						btnOK.Focus();
						break;

					case 19:
						sngCurrentZeroFactor = Convert.ToSingle(CDrareVex.gobjParam[1892]);
						strCurrentZeroFactorUnit = objControls.CommonCodeToString("1099", CDrareVex.gobjParam[1891]);
						// The first round of a run seeds both max and min with the same factor;
						// later rounds can only widen that range.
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
						// Convert.ToUInt16 throws on overflow, but the counter never exceeds 3 in
						// one run because SetWriteStart resets it.
						uintAutoZeroCount = Convert.ToUInt16(uintAutoZeroCount + 1);

						// Runs three rounds in all. For example, factors 0.10, 0.12 and 0.08 leave
						// max 0.12 and min 0.08 when the counter reaches 3.
						if (uintAutoZeroCount < 3)
						{
							SetSendCommand(7, 1);
						}
						else
						{
							pgbMeasure.Visible = false;
							lblStatus.Text = "";
							// Sends sorts 9 through 15: six realtime reads for the display groups
							// followed by a cHT_READ_ZERO_FLOW_CAL_PARAM read.
							SetSendCommand(9, 7);
						}
						break;

					default:
                        break;

				}
			}
		}

		/// <summary>
		/// パラメータ情報をファイルに保存
		/// </summary>
		private void DataSave()
		{
			SaveFileDialog objFileDlg;
			CFileIO objFileIO;
			CControls objControls = null;

			objFileIO = null;
			objFileDlg = null;

			objControls = new CControls();
			objFileIO = new CFileIO();

			//ファイル設定
			objFileDlg = new SaveFileDialog();
			// The dialog is not shown, so the file written is the path already held in
			// gstrBenchmarkFile; the filter has no effect on it.
			objFileDlg.FileName = CDrareVex.gstrBenchmarkFile;
			objFileDlg.Filter = "Integrity File (*.csv)|*.csv|All files (*.*)|*.*";

			try
			{
                // Only an IOException is caught here; any other exception from
                // PutParameterInfoBench passes to the caller, ReceiveData, before the cursor and
                // controls are restored.
                objFileIO.PutParameterInfoBench(objFileDlg.FileName);
                // The name is stored back into the global only after a successful write.
                CDrareVex.gstrBenchmarkFile = objFileDlg.FileName;
			}
			catch (System.IO.IOException)
			{
				//ファイルの取り出し失敗
				objControls.ShowMsgBoxConfirmOK(CDrareVex.cMSG2102, objFileDlg.Title);
			}
		}
		#endregion
		#region Event Handler

		#region Keyイベント
		/// <summary>
		/// KeyPreview is set in InitializeComponent, so Escape reaches this handler even when a
		/// child control has focus.
		/// </summary>
		private void FormKeyDown(System.Object sender, KeyEventArgs e)
		{

			if (e.KeyCode == System.Windows.Forms.Keys.Escape)
			{
			    CloseForm(sender, e);
            }
				
		}
        #endregion

        #endregion

        #region Public Method
        /// <summary>
        /// 本フォームクラスの処理開始
        /// </summary>
        public void StartProcess()
		{
			CControls objControls = null;

			objControls = new CControls();
			// Called each time the form is shown, so all display text and the temperature unit
			// code are reset here rather than in the constructor.
			ubytTempUnitCode = 0;

			pgbMeasure.Minimum = 0;
			// Sets the progress bar's upper bound; the polling handler stops incrementing at this
			// value.
			pgbMeasure.Maximum = 156;
			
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

            // The form is shown before the main menu bar is disabled for this form's ID; CloseForm
            // enables it again.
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

			//カーソルを砂時計形に戻す
			Cursor = System.Windows.Forms.Cursors.WaitCursor;
			//全部のボタンを禁止する
			objControls.EnableControls(this, false);

			// Sends sorts 1 to 6 to read units; the answer to sort 6 continues with sorts 17 and
			// 18, and the controls stay disabled until sort 18 answers.
			SetSendCommand(1, 6);
	
		}

		/// <summary>
		/// 本フォームクラスのウインドウCloseイベントです
		/// </summary>
		public void CloseForm(object sender, System.EventArgs e)
		{
			CHart objHart = null;

			objHart = new CHart();
			
			// Hides the form instead of closing it, so the same instance can be reused by a later
			// StartProcess.
			Visible = false;
			CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID, true);
			// Passes the same form ID that every SendCommand here uses, so it acts on this form's
			// commands when the form is hidden.
			objHart.RemoveCmdQue(uintFormID);

		}
		#endregion

	}
}
