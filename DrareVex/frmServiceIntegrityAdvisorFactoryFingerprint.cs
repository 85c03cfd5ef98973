/*
 * Measures the left pickoff, right pickoff and drive output voltages over repeated device replies
 * and shows the mean, maximum and minimum of each. StartProcess resets the form and shows it. The
 * Calculation button then sends command 130 through CHart, and the reply callback ReceiveData
 * reads three values from CDrareVex.gobjParam, updates the extremes and running sums, and sends
 * again until the eleventh reply ends the run. All measurement state is kept in the form's fields
 * and is shared across these calls, which are marshaled onto the UI thread. Results go into
 * CDrareVex globals plus a timestamp parameter, the Write button saves through CFileIO, and
 * CloseForm hides the form and clears its command queue.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace DrareVex
{
	/// <summary>
	/// Dialog whose measurement state lives entirely in its fields. StartProcess should run before
	/// each display, because it sets the progress bar range and clears the values the next
	/// measurement relies on.
	/// </summary>
	public class frmServiceIntegrityAdvisorFactoryFingerprint : System.Windows.Forms.Form
	{
		//******************************************************************************
		//	発 行 日：07/01/19
		//	概    要：フォームの完成画面
		//******************************************************************************
		
		////' 変数定義
		//保守対象フォームID
		private UInt16 uintFormID;			// フォームＩＤ

		//ダイアログの初期立ち上がり
		//カウンター：計測結果平均値を求めるため10回計測処理を行う
		private byte ubytCounter;			//
		/// <summary>
		/// True until the first reply of a run has been handled. That reply seeds the minimum and
		/// maximum fields and is the only one that sets the status text.
		/// </summary>
		private bool blnFirstDisp;
		private float sngLPOVal;				// LPO電圧値
		private float sngLPOValMin;			// LPO電圧値 最小値
		private float sngLPOValMax;			// LPO電圧値 最大値
		/// <summary>
		/// Each of the three Mean fields holds a running sum during a run and becomes the mean only
		/// when it is divided by 10 at the end.
		/// </summary>
		private float sngLPOValMean;			// LPO電圧値 平均値
		private float sngRPOVal;				// RPO電圧値
		private float sngRPOValMin;			// RPO電圧値 最小値
		private float sngRPOValMax;			// RPO電圧値 最大値
		private float sngRPOValMean;			// RPO電圧値 平均値
		private float sngDriveOutputVal;		// DriveOutput電圧値
		private float sngDriveOutputValMin;	// DriveOutput電圧値 最小値
		private float sngDriveOutputValMax;	// DriveOutput電圧値 最大値
		private float sngDriveOutputValMean;	// DriveOutput電圧値 平均値

        /// <summary>
        /// The form ID and fonts are set only after InitializeComponent, because the controls
        /// SetFont works on must already exist.
        /// </summary>
        public frmServiceIntegrityAdvisorFactoryFingerprint() : base()
		{
			InitializeComponent();
			InitFormSetting();
		}

		//Form は、コンポーネント一覧に後処理を実行するために、dispose をオーバーライドします。
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]protected override void Dispose(bool Disposing)
		{
			// Container components are released only on an explicit Dispose, not when called from
			// a finalizer.
			if (Disposing)
			{
				if (!(components == null))
				{
					components.Dispose();
				}
			}
            base.Dispose(Disposing);
        }

        /// <summary>
        /// The three group boxes share one layout. Each value label sits between a caption label
        /// and a "V" unit label.
        /// </summary>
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
        private System.Windows.Forms.Button btnCalc;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        /// <summary>
        /// Hidden outside a run. Its range of 0 to 11 is set in StartProcess to match the eleven
        /// replies one run consumes.
        /// </summary>
        private System.Windows.Forms.ProgressBar pgbMeasure; // プログレスバー

        /// <summary>
        /// Shows the in-progress message during a run and is cleared when the run ends.
        /// </summary>
        private System.Windows.Forms.Label lblStatus;
        //Windows フォーム デザイナで必要です。
        private System.ComponentModel.Container components = null;

        //メモ : 以下のプロシージャは Windows フォーム デザイナで必要です。
        //Windows フォーム デザイナを使って変更してください。 
        //コード エディタを使って変更しないでください。
        [System.Diagnostics.DebuggerStepThrough()]private void InitializeComponent()
        {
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
            this.btnCalc = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.pgbMeasure = new System.Windows.Forms.ProgressBar();
            this.lblStatus = new System.Windows.Forms.Label();
            this.grbDriveOutput.SuspendLayout();
            this.grbRPO.SuspendLayout();
            this.grbLPO.SuspendLayout();
            this.SuspendLayout();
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
            this.grbDriveOutput.Location = new System.Drawing.Point(16, 232);
            this.grbDriveOutput.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grbDriveOutput.Name = "grbDriveOutput";
            this.grbDriveOutput.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grbDriveOutput.Size = new System.Drawing.Size(360, 96);
            this.grbDriveOutput.TabIndex = 20;
            this.grbDriveOutput.TabStop = false;
            this.grbDriveOutput.Text = "Drive Gain";
            // 
            // lblDriveOMaxUnit
            // 
            this.lblDriveOMaxUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDriveOMaxUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDriveOMaxUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDriveOMaxUnit.Location = new System.Drawing.Point(224, 42);
            this.lblDriveOMaxUnit.Name = "lblDriveOMaxUnit";
            this.lblDriveOMaxUnit.Size = new System.Drawing.Size(128, 22);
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
            this.lblDriveOMinUnit.Size = new System.Drawing.Size(128, 22);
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
            this.lblDriveOMeanUnit.Size = new System.Drawing.Size(128, 22);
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
            this.grbRPO.Location = new System.Drawing.Point(16, 128);
            this.grbRPO.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grbRPO.Name = "grbRPO";
            this.grbRPO.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grbRPO.Size = new System.Drawing.Size(360, 96);
            this.grbRPO.TabIndex = 19;
            this.grbRPO.TabStop = false;
            this.grbRPO.Text = "Right Pickoff";
            // 
            // lblRPOMaxUnit
            // 
            this.lblRPOMaxUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRPOMaxUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblRPOMaxUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblRPOMaxUnit.Location = new System.Drawing.Point(224, 42);
            this.lblRPOMaxUnit.Name = "lblRPOMaxUnit";
            this.lblRPOMaxUnit.Size = new System.Drawing.Size(128, 22);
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
            this.lblRPOMinUnit.Size = new System.Drawing.Size(128, 22);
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
            this.lblRPOMeanUnit.Size = new System.Drawing.Size(128, 22);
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
            this.grbLPO.Location = new System.Drawing.Point(16, 24);
            this.grbLPO.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grbLPO.Name = "grbLPO";
            this.grbLPO.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grbLPO.Size = new System.Drawing.Size(360, 96);
            this.grbLPO.TabIndex = 18;
            this.grbLPO.TabStop = false;
            this.grbLPO.Text = "Left Pickoff";
            // 
            // lblLPOMaxUnit
            // 
            this.lblLPOMaxUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblLPOMaxUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblLPOMaxUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLPOMaxUnit.Location = new System.Drawing.Point(224, 42);
            this.lblLPOMaxUnit.Name = "lblLPOMaxUnit";
            this.lblLPOMaxUnit.Size = new System.Drawing.Size(128, 22);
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
            this.lblLPOMinUnit.Size = new System.Drawing.Size(128, 22);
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
            this.lblLPOMeanUnit.Size = new System.Drawing.Size(128, 22);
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
            // btnCalc
            // 
            this.btnCalc.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCalc.Location = new System.Drawing.Point(128, 384);
            this.btnCalc.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCalc.Name = "btnCalc";
            this.btnCalc.Size = new System.Drawing.Size(96, 26);
            this.btnCalc.TabIndex = 0;
            this.btnCalc.Text = "Calculation";
            this.btnCalc.UseVisualStyleBackColor = true;
            this.btnCalc.Click += new System.EventHandler(this.SetWriteStart);
            // 
            // btnOK
            // 
            this.btnOK.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Location = new System.Drawing.Point(232, 384);
            this.btnOK.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(96, 26);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "Write";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.DataSave);
            // 
            // btnCancel
            // 
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCancel.Location = new System.Drawing.Point(336, 384);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(96, 26);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Close";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.CloseForm);
            // 
            // pgbMeasure
            // 
            this.pgbMeasure.Location = new System.Drawing.Point(16, 344);
            this.pgbMeasure.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pgbMeasure.Name = "pgbMeasure";
            this.pgbMeasure.Size = new System.Drawing.Size(352, 26);
            this.pgbMeasure.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pgbMeasure.TabIndex = 66;
            // 
            // lblStatus
            // 
            this.lblStatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblStatus.ForeColor = System.Drawing.Color.Black;
            this.lblStatus.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblStatus.Location = new System.Drawing.Point(0, 424);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(440, 28);
            this.lblStatus.TabIndex = 67;
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmServiceIntegrityAdvisorFactoryFingerprint
            // 
            this.AcceptButton = this.btnCalc;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 452);
            this.ControlBox = false;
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
            this.Name = "frmServiceIntegrityAdvisorFactoryFingerprint";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Factory Fingerprint";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
            this.grbDriveOutput.ResumeLayout(false);
            this.grbRPO.ResumeLayout(false);
            this.grbLPO.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        //フォーム画面描画処理
        private void InitFormSetting()
        {
            // Form ID 93 is the key this form uses for CHart's command queue and for the main
            // window's menu bar.
            CControls objCommon = null;
            objCommon = new CControls();

            //フォームID
            uintFormID = 93;

            //画面のフォントの設定
            objCommon.SetFont(this);
        }

        //計測開始処理
        private void SetWriteStart(Object sender, System.EventArgs e)
        {
            // Handler for the Calculation button and, through AcceptButton, for the Enter key.
            // Nothing runs unless the confirmation message 1032 is accepted.
            CControls cmpCommon = null;
            cmpCommon = new CControls();

            //＜解説＞
            //確認メッセージ表示処理を呼び出し、メッセージに従う
            if (cmpCommon.ShowMsgBoxConfirmOK(1032, this.Text))
            {
                //入力項目のクリア
                lblLPOMean.Text = "";
                // Clearing the labels and sums here matters because the sums only ever grow during
                // a run, so a second run would otherwise add onto the first.
                lblLPOMax.Text = "";
                lblLPOMin.Text = "";
                lblRPOMean.Text = "";
                lblRPOMax.Text = "";
                lblRPOMin.Text = "";
                lblDriveOMean.Text = "";
                lblDriveOMax.Text = "";
                lblDriveOMin.Text = "";
                //変数のクリア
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

                //カーソルを砂時計にする
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                //コントロールを使用不可にする
                cmpCommon.EnableControls(this, false);

                //プログレスバーを最初の位置まで戻す
                pgbMeasure.Value = pgbMeasure.Minimum;

                //プログレスバーを表示する
                pgbMeasure.Visible = true;
                // Only the status label is switched back on after EnableControls disabled
                // everything, so it can show progress during the run.
                lblStatus.Enabled = true;

                //リンクTOPへのデータ送信用コマンド引き渡し部
                //引数： 
                //　　　1回目の送信の通番
                //　　　送信の回数
                ubytCounter = 0;
                // The counter and the first-reply flag must be reset before the first send,
                // because the reply can arrive and read them at any time afterwards.
                blnFirstDisp = true;
                SetSendCommand(1, 1);
            }
        }

        // リンクTOPへのデータ送信（結果受信完了後、ReceiveDataが呼ばれる）
        //引数： 　１回目の送信の通番
        //　　　　　送信の回数
        //特記事項：なし
        //更新日：2007/01/19
        private void SetSendCommand(byte ubyt1stSortNo, byte ubytSendNum)
        {
            // Queues ubytSendNum commands with consecutive sort numbers, starting at
            // ubyt1stSortNo. Each command names ReceiveData as its reply callback. Every call in
            // this form passes (1, 1), so exactly one command with sort number 1 is sent.
            byte ubytCmdNo = 0;
            byte[] ubytData = new byte[8];
            byte i = 0;
            byte ubytSortNo = 0;
            CHart.dgtSendToRecv RecvDelegate = null;
            CHart objHart = null;

            RecvDelegate = null;
            ubytData = null;
            objHart = new CHart();

            RecvDelegate = new CHart.dgtSendToRecv(ReceiveData);
            ubytData = new byte[8];

            //引数の1回目の送信の通番でこのプロシージャ呼出直後の送信から始める
            ubytSortNo = ubyt1stSortNo;

            // The byte counter and the sort number advance together. For example, (1, 3) would
            // send sort numbers 1, 2 and 3.
            for (i = 0; i < ubytSendNum; ++i, ++ubytSortNo)
            {
                // Only sort number 1 has a case. It fills the payload and picks the command
                // number.
                switch (ubytSortNo)
                {
                    //   フレッシュ排出計測
                    //   "InstrumentEnable Drive output Calibration Mode Enabled" (W250) Param03000が自動変更
                    //   "InstrumentEnable LPO RPO (AUX1) Calibration Mode Enabled" (W250) Param03016が自動変更
                    //   "Drive calibration" (W254) Param03764が自動変更
                    //   "L-Pickoff calibration"(W255)  Param03765が自動変更
                    //   "R-Pickoff calibration" (W255) Param03766が自動変更
                    //   "L-RateOut1 calibration" (W256) Param03769が自動変更

                    //   "BoardTemp" (R099) Param03183が自動取得
                    //   "LPO" (R125) Param03013が自動取得
                    //   "RPO" (R126) Param03023が自動取得
                    //   "DriveOutput" (R127) Param03033が自動取得

                    case 1:
                        // The first three payload bytes are 9, 10 and 6. The remaining five stay
                        // zero from the fresh array.
                        ubytData[0] = 9; //9,10,6
                        ubytData[1] = 10;
                        ubytData[2] = 6;
                        ubytCmdNo = 130;
                        break;
                }

                // The sort number passed here comes back as ubytSortNo in ReceiveData and picks
                // the branch that handles the reply.
                objHart.SendCommand(uintFormID, ubytCmdNo, ubytData, RecvDelegate, ubytSortNo);
            }
        }

        //データの受信処理
        //「10fe08progReceWrite.doc」の「２ユーザが作成する部分」を参考にしながら作りました。
        //引数： ubytSortNo - CHartクラスでは送信の通し番号、コントロールではReceiveDataメソッドを引き渡すことがルール。
        //　　　 ここで使う場合は、ここで送信した通し番号が返される。
        //　　　 ubytCmdNo - 送信したコマンド番号が返される
        //　　　 ubytResCode - リンクtopからの結果で、正常終了の場合０が返される。
        //特記事項：なし
        //更新日：2007/01/19
        private void ReceiveData(byte ubytSortNo, byte ubytCmdNo, byte ubytResCode)
        {
            // Reply callback from CHart. It may be called off the UI thread. Sort number 0 is
            // handled as an error reply and 1 as a measurement reply. Each measurement reply
            // either sends the next command or finishes the run.
            CGeneral cmpCommon = null;
            CControls cmpControls = null;
            object[] myParams = null;
            string strValue = "";
            CHart objHart = null;
            CHart.dgtSendToRecv objDelegate = null;

            objDelegate = null;
            cmpControls = null;
            cmpCommon = null;
            strValue = "";
            objHart = new CHart();

            cmpControls = new CControls();
            cmpCommon = new CGeneral();

            // Controls and the form's fields may only be touched on the UI thread. The call is
            // therefore re-entered there with the same three arguments.
            if (this.InvokeRequired)
            {
                try
                {
                    objDelegate = new CHart.dgtSendToRecv(ReceiveData);
                    myParams = new object[] { ubytSortNo, ubytCmdNo, ubytResCode };
                    
                    // Invoke blocks until the UI thread has run ReceiveData. If the form is
                    // already disposed it throws ObjectDisposedException, which is ignored so a
                    // late reply is simply dropped.
                    this.Invoke(objDelegate, myParams);
                }
                catch (ObjectDisposedException)
                {
                }
            }
            else
            {
                // Any sort number other than 0 or 1 falls through with no effect.
                switch (ubytSortNo)
                {
                    //通番の確認
                    case 0:
                        //エラー時の処理
                        objHart.RemoveCmdQue(uintFormID);
                        // The error path ends the run: it clears the form's queue, restores the
                        // cursor and controls, and reports the command and result code. The
                        // progress bar stays visible at its current value.
                        this.Cursor = System.Windows.Forms.Cursors.Default;
                        cmpControls.EnableControls(this, true);
                        btnCancel.Focus();
                        cmpControls.ShowMsgBoxResCode(ubytCmdNo, ubytResCode, this.Text);
                        break;
                    case 1:
                        // One step per reply. The eleven replies of a run take the bar from 0 to
                        // its maximum of 11.
                        pgbMeasure.Value = pgbMeasure.Value + 1;
                        // Checked before the flag is cleared further down, so the message is
                        // written on the first reply only.
                        if (blnFirstDisp == true)
                        {
                            // A locale value of 0 selects the Japanese message; any other value
                            // selects the English one.
                            if (CDrareVex.gubytLocale == 0)
                            {
                                lblStatus.Text = "調整中です。お待ちください。";
                            }
                            else
                            {
                                lblStatus.Text = "Calibration in progress. Please wait.";
                            }
                        }

                        //LPO電圧値取得
                        sngLPOVal = Convert.ToSingle(CDrareVex.gobjParam[3013]);

                        //RPO(Aux1)電圧値取得
                        sngRPOVal = Convert.ToSingle(CDrareVex.gobjParam[3023]);

                        //DriveOutput電圧値取得
                        sngDriveOutputVal = Convert.ToSingle(CDrareVex.gobjParam[3033]);

                        //取得した値が初回であれば処理をそのまま実施する
                        if (blnFirstDisp == true)
                        {
                            // With a single reading there is nothing to compare, so minimum and
                            // maximum both start at that reading. For example, a first LPO reading
                            // of 0.8 sets both to 0.8.
                            strValue = "";
                            blnFirstDisp = false;
                            sngLPOValMin = sngLPOVal;
                            sngLPOValMax = sngLPOVal;
                            sngRPOValMin = sngRPOVal;
                            sngRPOValMax = sngRPOVal;
                            sngDriveOutputValMin = sngDriveOutputVal;
                            sngDriveOutputValMax = sngDriveOutputVal;
                        }
                        else
                        {
                            //LPO電圧値 最小値：取得値が最小値を下回った場合に新しい値を設定
                            if ((sngLPOVal) < sngLPOValMin)
                            {
                                // Each comparison is strict, so an equal reading leaves the stored
                                // extreme as it was.
                                sngLPOValMin = sngLPOVal;
                            }

                            //LPO電圧値 最大値：取得値が最大値を上回った場合に新しい値を設定
                            if ((sngLPOVal) > sngLPOValMax)
                            {
                                sngLPOValMax = sngLPOVal;
                            }

                            //RPO電圧値 最小値：取得値が最小値を下回った場合に新しい値を設定
                            if ((sngRPOVal) < sngRPOValMin)
                            {
                                sngRPOValMin = sngRPOVal;
                            }

                            //RPO電圧値 最大値：取得値が最大値を上回った場合に新しい値を設定
                            if ((sngRPOVal) > sngRPOValMax)
                            {
                                sngRPOValMax = sngRPOVal;
                            }

                            //DriveOutput電圧値 最小値：取得値が最小値を下回った場合に新しい値を設定
                            if ((sngDriveOutputVal) < sngDriveOutputValMin)
                            {
                                sngDriveOutputValMin = sngDriveOutputVal;
                            }

                            //DriveOutput電圧値 最大値：取得値が最大値を上回った場合に新しい値を設定
                            if ((sngDriveOutputVal) > sngDriveOutputValMax)
                            {
                                sngDriveOutputValMax = sngDriveOutputVal;
                            }
                        }

                        //処理回数をカウントする
                        if (ubytCounter < 10)
                        {
                            //処理回数をカウントする
                            ubytCounter += 1;

                            //LPO電圧値 平均値：取得値の平均値を算出する
                            sngLPOValMean += sngLPOVal;

                            //RPO電圧値 平均値：取得値の平均値を算出する
                            sngRPOValMean += sngRPOVal;

                            //DriveOutput電圧値 平均値：取得値の平均値を算出する
                            sngDriveOutputValMean += sngDriveOutputVal;
                            // This is the only place that keeps the run going. Replies 1 to 10 add
                            // to the sums and send again. The eleventh reply finds the counter at
                            // 10, so it updates the minimum and maximum but does not add to the
                            // sums.
                            SetSendCommand(1, 1);
                        }
                        else
                        {
                            //プログレスバーを表示する
                            pgbMeasure.Visible = false;
                            // The run is finished from here on. The bar and the status text are
                            // cleared before the results are shown.
                            lblStatus.Text = "";

                            // 各平均値を求める
                            sngLPOValMean = sngLPOValMean / 10;
                            // The divisor is always 10, matching the ten readings summed above.
                            // For example, an RPO sum of 12.5 gives a mean of 1.25.
                            sngRPOValMean = sngRPOValMean / 10;
                            sngDriveOutputValMean = sngDriveOutputValMean / 10;

                            //LPO電圧値 平均値
                            lblLPOMean.Text = string.Format(cmpCommon.GetDispFormat(3356), sngLPOValMean);

                            //LPO電圧値 最大値
                            lblLPOMax.Text = string.Format(cmpCommon.GetDispFormat(3356), sngLPOValMax);

                            //LPO電圧値 最小値
                            lblLPOMin.Text = string.Format(cmpCommon.GetDispFormat(3356), sngLPOValMin);

                            //LPO電圧値 平均値
                            CDrareVex.gsngFactLPOValMean = sngLPOValMean;

                            //LPO電圧値 最大値
                            CDrareVex.gsngFactLPOValMax = sngLPOValMax;

                            //LPO電圧値 最小値
                            CDrareVex.gsngFactLPOValMin = sngLPOValMin;

                            //RPO電圧値 平均値
                            lblRPOMean.Text = string.Format(cmpCommon.GetDispFormat(3357), sngRPOValMean);

                            //RPO電圧値 最大値
                            lblRPOMax.Text = string.Format(cmpCommon.GetDispFormat(3357), sngRPOValMax);

                            //RPO電圧値 最小値
                            lblRPOMin.Text = string.Format(cmpCommon.GetDispFormat(3357), sngRPOValMin);

                            //RPO電圧値 平均値
                            CDrareVex.gsngFactRPOValMean = sngRPOValMean;

                            //RPO電圧値 最大値
                            CDrareVex.gsngFactRPOValMax = sngRPOValMax;

                            //RPO電圧値 最小値
                            CDrareVex.gsngFactRPOValMin = sngRPOValMin;

                            //DriveOutput電圧値 平均値
                            lblDriveOMean.Text = string.Format(cmpCommon.GetDispFormat(3360), sngDriveOutputValMean);

                            //DriveOutput電圧値 最大値
                            lblDriveOMax.Text = string.Format(cmpCommon.GetDispFormat(3360), sngDriveOutputValMax);

                            //DriveOutput電圧値 最小値
                            lblDriveOMin.Text = string.Format(cmpCommon.GetDispFormat(3360), sngDriveOutputValMin);

                            //DriveOutput電圧値 平均値
                            CDrareVex.gsngFactDriveOutputValMean = sngDriveOutputValMean;

                            //DriveOutput電圧値 最大値
                            CDrareVex.gsngFactDriveOutputValMax = sngDriveOutputValMax;

                            //DriveOutput電圧値 最小値
                            CDrareVex.gsngFactDriveOutputValMin = sngDriveOutputValMin;

                            // Builds a zero-padded local timestamp in the form
                            // year/month/day_hour:minute. For example, hour 9 and minute 5 appear
                            // as "09:05".
                            strValue = DateTime.Now.Year.ToString("d4");
                            strValue = strValue + "/" + DateTime.Now.Month.ToString("d2");
                            strValue = strValue + "/" + DateTime.Now.Day.ToString("d2");
                            strValue = strValue + "_" + DateTime.Now.Hour.ToString("d2");
                            strValue = strValue + ":" + DateTime.Now.Minute.ToString("d2");
                            // Parameter 7118 receives the time at which this run finished.
                            CDrareVex.gobjParam[7118] = strValue;

                            //カーソルを戻す
                            this.Cursor = System.Windows.Forms.Cursors.Default;

                            //コントロールを使用可能にする
                            cmpControls.EnableControls(this, true);

                            //OKボタンにフォーカスを移す
                            btnOK.Focus();

                            //LPO Gain, RPO GainSINの調整が完了するペイン
                            cmpControls.ShowMsgBoxConfirmOK(2004, this.Text);
                        }

                        // This break ends both the finishing reply and the replies that send
                        // again.
                        break;
                }
            }
        }

        //フォームキーを押した場合に呼び出される
        private void FormKeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // KeyPreview is on, so the form receives Escape even while a child control has focus.
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                CloseForm(sender, e);
            }
        }

        // (ファイル)ボタンのクリックで、CSVファイルで保存する
        private void DataSave(Object sender, System.EventArgs e)
        {
            // Handler for the Write button. It takes the file name from
            // CDrareVex.gstrBenchmarkFile and writes through CFileIO.PutParameterInfoBench. Only
            // IOException is caught here; any other exception leaves the method.
            SaveFileDialog objFileSaveDlg;
            CFileIO cmpFileIO = null;
            CControls objControls = null;

            objFileSaveDlg = null;
            cmpFileIO = null;
            objControls = null;

            objControls = new CControls();
            cmpFileIO = new CFileIO();

            bool blnErr = false;

            //プロジェクトで宣言したObjectをSaveFileDialogクラスでインスタンス化します。
            objFileSaveDlg = new SaveFileDialog();

            //ファイル名を取得
            objFileSaveDlg.FileName = CDrareVex.gstrBenchmarkFile;

            //取得するファイルの種類を設定
            objFileSaveDlg.Filter = "Integrity File (*.csv)|*.csv|All files (*.*)|*.*";

            try
            {
                // If this call throws IOException, the stored file name is not updated and the
                // success message is not shown.
                cmpFileIO.PutParameterInfoBench(objFileSaveDlg.FileName);

                //ファイル名を退避
                CDrareVex.gstrBenchmarkFile = objFileSaveDlg.FileName;

                //「正常に保存されました」 ダイアログを表示
                objControls.ShowMsgBoxConfirmOK(2107, objFileSaveDlg.Title);
            }
            //ファイルの格納データに不正がある場合
            catch (IOException)
            {
                // The flag keeps the block after the try from running once the write has failed.
                blnErr = true;

                //ファイルの破損を使用者に報告
                objControls.ShowMsgBoxConfirmOK(2102, objFileSaveDlg.Title);
            }

            // Runs only when the first write raised no IOException. It sets the Factory
            // Fingerprint flag, then calls PutParameterInfoBench again with the same file name.
            if (blnErr == false)
            {
                //Factory Fingerprint実施フラグをONにする
                CDrareVex.gblnFactStartupFlg = true;
                //保存ファイル
                cmpFileIO.PutParameterInfoBench(objFileSaveDlg.FileName);
            }
        }

        /// <summary>
        /// Prepares the form for display and shows it. The progress bar range is set only here, so
        /// this call should come before any Calculation run.
        /// </summary>
        public void StartProcess()
        {
            CControls objCommon = null;
            objCommon = new CControls();

            //＜解説＞
            //変数を初期化
            ubytCounter = 0;
            blnFirstDisp = true;

            pgbMeasure.Minimum = 0;
            // Eleven steps, one for each reply a run consumes.
            pgbMeasure.Maximum = 11;
            pgbMeasure.Visible = false;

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

            //入力項目のクリア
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

            // The form is shown before the menu bar is updated for this form ID.
            this.Visible = true;

            //＜解説＞
            //当該フォームをアクティブにできるか判定
            //有効にするメニューのフォームIDを引数に渡す
            CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID, false);

            //カーソルを矢印にする
            this.Cursor = System.Windows.Forms.Cursors.Default;

            //コントロールを使用可能にする
            objCommon.EnableControls(this, true);

            // This comes after EnableControls, so the Write button starts disabled whatever that
            // call did to it.
            btnOK.Enabled = false;

            //実行ボタンにフォーカスを移す
            btnCalc.Focus();
        }

        //＜解説＞
        //フォームを閉じる処理　ボタンの押下、ESCキー、Xボタン
        public void CloseForm(System.Object sender, System.EventArgs e)
        {
            // Shared by the Close button and the Escape key. It hides the form instead of
            // disposing it, so StartProcess can show it again.
            CHart objHart = null;
            objHart = new CHart();

            this.Visible = false;

            //当該フォームをアクティブにできるか判定
            //有効にするメニューのフォームIDを引数に渡す
            CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID, true);

            // Removes any commands still queued under this form's ID, so a run cut short by
            // closing sends nothing further.
            objHart.RemoveCmdQue(uintFormID);
        }
	}
}
