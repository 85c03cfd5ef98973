/*
 * Service-mode dialog that runs an automatic density calibration. StartProcess queues six read
 * commands through CHart, and ReceiveData fills the "before" column from the global parameter
 * table as each reply arrives. OK checks the density-balance and bore-size choices, stores them in
 * a CAutoCal record, starts the in-air measurement form and leaves this form disabled. Results
 * come back through SaveMeanValInAir, SaveMeanValInWater, EnableForm and CalDensParam, which
 * computes new A and B coefficients and enables Download and Print. Download queues four more
 * commands, and the reply to the last one ends the run; CloseForm only hides the form, so the same
 * instance serves every run.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Drawing;

namespace DrareVex {
	//	サービスモード｜自動校正
	//		校正パラメータ設定
	//		初期条件設定
	public class frmServiceAutoCalMain : System.Windows.Forms.Form {
		#region "コンポーネント デザイナによって生成されたコード"
		/// <summary>
		/// If either initialization step throws, blnInitialized stays false, so the finally block
		/// disposes the half-built form before the exception propagates to the caller.
		/// </summary>
		public frmServiceAutoCalMain() {
			bool blnInitialized = false;
			try {
				InitializeComponent();
				InitFormSetting();
				blnInitialized = true;
			} finally {
				if (!blnInitialized) {
					base.Dispose(true);
				}
			}
		}

        //コンポーネント デザイナで必要です。
        private System.ComponentModel.Container components = null;

		/// <summary>
		/// Releases the designer component container; only Dispose(true) calls it.
		/// </summary>
		private void ms() {
			if ((components != null)) {
				components.Dispose();
			}
		}

		//メモ: 以下のプロシージャはコンポーネント デザイナで必要です。
		//コンポーネント デザイナを使用して変更してください。 
		//コード エディタは、このプロシージャを使用して、変更しないでください。
		private System.Windows.Forms.Label lblCommentA;
		private System.Windows.Forms.Label lblSensorMaterial;
		private System.Windows.Forms.Label lblSensorMaterialA;
		private System.Windows.Forms.ComboBox cboDensBalance;
		private System.Windows.Forms.Label lblDensBalanceA;
		private System.Windows.Forms.GroupBox grbConstructionMatlsA;
		private System.Windows.Forms.Label lblFKdtA;
		private System.Windows.Forms.Label lblFKtA;
		private System.Windows.Forms.Label lblFKt;
		private System.Windows.Forms.Label lblFKdt;
		private System.Windows.Forms.Label lblDensFa20kdAfter;
		private System.Windows.Forms.Label lblDensFa20kdBefore;
		private System.Windows.Forms.Label lblDensFa20kdA;
		private System.Windows.Forms.Label lblDensFw20kdAfter;
		private System.Windows.Forms.Label lblAfterChange;
		private System.Windows.Forms.Label lblBeforeChange;
		private System.Windows.Forms.Label lblDensFw20kdBefore;
		private System.Windows.Forms.Label lblDensFw20kdA;
		private System.Windows.Forms.Label lblFreqCoefBeta;
		private System.Windows.Forms.Label lblFreqCoefBetaA;
		private System.Windows.Forms.Label lblDensKAfter;
		private System.Windows.Forms.Label lblDensKBefore;
		private System.Windows.Forms.Label lblDensKA;
		private System.Windows.Forms.Label lblDensCAfter;
		private System.Windows.Forms.Label lblDensCBefore;
		private System.Windows.Forms.Label lblDensCA;
		private System.Windows.Forms.Label lblDensBAfter;
		private System.Windows.Forms.Label lblDensBBefore;
		private System.Windows.Forms.Label lblDensBA;
		private System.Windows.Forms.Label lblDensAAfter;
		private System.Windows.Forms.Label lblDensABefore;
		private System.Windows.Forms.Label lblDensAA;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnPrint;
		private System.Windows.Forms.Button btnDownload;
		private System.Windows.Forms.ComboBox cboBoreSize;
		private System.Windows.Forms.Label lblBoreSize;
		/// <summary>
		/// On the disposing path, base.Dispose sits in a finally block so it still runs if
		/// releasing the components throws; with disposing false only the base class is called.
		/// </summary>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]protected override void Dispose(bool disposing)
        {
			if ((disposing)) {
                try
                {
                    ms();
                }
                finally
                {
                    base.Dispose(disposing);
                }
            } else {
				base.Dispose(disposing);
			}
		}

		//メモ: 以下のプロシージャはコンポーネント デザイナで必要です。
		//コンポーネント デザイナを使用して変更してください。 
		//コード エディタは、このプロシージャを使用して、変更しないでください。
		[System.Diagnostics.DebuggerStepThrough()]private void InitializeComponent() {
			this.lblCommentA = new System.Windows.Forms.Label();
			this.lblSensorMaterial = new System.Windows.Forms.Label();
			this.lblSensorMaterialA = new System.Windows.Forms.Label();
			this.cboDensBalance = new System.Windows.Forms.ComboBox();
			this.lblDensBalanceA = new System.Windows.Forms.Label();
			this.grbConstructionMatlsA = new System.Windows.Forms.GroupBox();
			this.lblDensKAfter = new System.Windows.Forms.Label();
			this.lblDensKBefore = new System.Windows.Forms.Label();
			this.lblDensKA = new System.Windows.Forms.Label();
			this.lblDensCAfter = new System.Windows.Forms.Label();
			this.lblDensCBefore = new System.Windows.Forms.Label();
			this.lblDensCA = new System.Windows.Forms.Label();
			this.lblDensBAfter = new System.Windows.Forms.Label();
			this.lblDensBBefore = new System.Windows.Forms.Label();
			this.lblDensBA = new System.Windows.Forms.Label();
			this.lblDensAAfter = new System.Windows.Forms.Label();
			this.lblDensABefore = new System.Windows.Forms.Label();
			this.lblDensAA = new System.Windows.Forms.Label();
			this.lblDensFa20kdAfter = new System.Windows.Forms.Label();
			this.lblDensFa20kdBefore = new System.Windows.Forms.Label();
			this.lblDensFa20kdA = new System.Windows.Forms.Label();
			this.lblDensFw20kdAfter = new System.Windows.Forms.Label();
			this.lblAfterChange = new System.Windows.Forms.Label();
			this.lblBeforeChange = new System.Windows.Forms.Label();
			this.lblDensFw20kdBefore = new System.Windows.Forms.Label();
			this.lblDensFw20kdA = new System.Windows.Forms.Label();
			this.lblFreqCoefBeta = new System.Windows.Forms.Label();
			this.lblFreqCoefBetaA = new System.Windows.Forms.Label();
			this.lblFKdt = new System.Windows.Forms.Label();
			this.lblFKt = new System.Windows.Forms.Label();
			this.lblFKdtA = new System.Windows.Forms.Label();
			this.lblFKtA = new System.Windows.Forms.Label();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnPrint = new System.Windows.Forms.Button();
			this.btnDownload = new System.Windows.Forms.Button();
			this.cboBoreSize = new System.Windows.Forms.ComboBox();
			this.lblBoreSize = new System.Windows.Forms.Label();
			this.grbConstructionMatlsA.SuspendLayout();
			this.SuspendLayout();
			//
			//lblCommentA
			//
			this.lblCommentA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.lblCommentA.Location = new System.Drawing.Point(16, 16);
			this.lblCommentA.Name = "lblCommentA";
			this.lblCommentA.Size = new System.Drawing.Size(416, 32);
			this.lblCommentA.TabIndex = 3;
			this.lblCommentA.Text = "Select the density balance.";
			//
			//lblSensorMaterial
			//
			this.lblSensorMaterial.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblSensorMaterial.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f);
			this.lblSensorMaterial.ForeColor = System.Drawing.Color.Blue;
			this.lblSensorMaterial.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblSensorMaterial.Location = new System.Drawing.Point(168, 104);
			this.lblSensorMaterial.Name = "lblSensorMaterial";
			this.lblSensorMaterial.Size = new System.Drawing.Size(120, 16);
			this.lblSensorMaterial.TabIndex = 52;
			this.lblSensorMaterial.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//lblSensorMaterialA
			//
			this.lblSensorMaterialA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f);
			this.lblSensorMaterialA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblSensorMaterialA.Location = new System.Drawing.Point(16, 104);
			this.lblSensorMaterialA.Name = "lblSensorMaterialA";
			this.lblSensorMaterialA.Size = new System.Drawing.Size(144, 16);
			this.lblSensorMaterialA.TabIndex = 53;
			this.lblSensorMaterialA.Text = "Snsr matl";
			this.lblSensorMaterialA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//cboDensBalance
			//
			this.cboDensBalance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboDensBalance.FormattingEnabled = true;
			this.cboDensBalance.Location = new System.Drawing.Point(168, 80);
			this.cboDensBalance.MaxDropDownItems = 16;
			this.cboDensBalance.Name = "cboDensBalance";
			this.cboDensBalance.Size = new System.Drawing.Size(120, 20);
			this.cboDensBalance.TabIndex = 3;
			this.cboDensBalance.SelectedIndexChanged += new System.EventHandler(this.SelectItem);
			//
			//lblDensBalanceA
			//
			this.lblDensBalanceA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f);
			this.lblDensBalanceA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDensBalanceA.Location = new System.Drawing.Point(16, 80);
			this.lblDensBalanceA.Name = "lblDensBalanceA";
			this.lblDensBalanceA.Size = new System.Drawing.Size(144, 16);
			this.lblDensBalanceA.TabIndex = 54;
			this.lblDensBalanceA.Text = "Dens balance";
			this.lblDensBalanceA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//grbConstructionMatlsA
			//
			this.grbConstructionMatlsA.Controls.Add(this.lblDensKAfter);
			this.grbConstructionMatlsA.Controls.Add(this.lblDensKBefore);
			this.grbConstructionMatlsA.Controls.Add(this.lblDensKA);
			this.grbConstructionMatlsA.Controls.Add(this.lblDensCAfter);
			this.grbConstructionMatlsA.Controls.Add(this.lblDensCBefore);
			this.grbConstructionMatlsA.Controls.Add(this.lblDensCA);
			this.grbConstructionMatlsA.Controls.Add(this.lblDensBAfter);
			this.grbConstructionMatlsA.Controls.Add(this.lblDensBBefore);
			this.grbConstructionMatlsA.Controls.Add(this.lblDensBA);
			this.grbConstructionMatlsA.Controls.Add(this.lblDensAAfter);
			this.grbConstructionMatlsA.Controls.Add(this.lblDensABefore);
			this.grbConstructionMatlsA.Controls.Add(this.lblDensAA);
			this.grbConstructionMatlsA.Controls.Add(this.lblDensFa20kdAfter);
			this.grbConstructionMatlsA.Controls.Add(this.lblDensFa20kdBefore);
			this.grbConstructionMatlsA.Controls.Add(this.lblDensFa20kdA);
			this.grbConstructionMatlsA.Controls.Add(this.lblDensFw20kdAfter);
			this.grbConstructionMatlsA.Controls.Add(this.lblAfterChange);
			this.grbConstructionMatlsA.Controls.Add(this.lblBeforeChange);
			this.grbConstructionMatlsA.Controls.Add(this.lblDensFw20kdBefore);
			this.grbConstructionMatlsA.Controls.Add(this.lblDensFw20kdA);
			this.grbConstructionMatlsA.Controls.Add(this.lblFreqCoefBeta);
			this.grbConstructionMatlsA.Controls.Add(this.lblFreqCoefBetaA);
			this.grbConstructionMatlsA.Controls.Add(this.lblFKdt);
			this.grbConstructionMatlsA.Controls.Add(this.lblFKt);
			this.grbConstructionMatlsA.Controls.Add(this.lblFKdtA);
			this.grbConstructionMatlsA.Controls.Add(this.lblFKtA);
			this.grbConstructionMatlsA.Location = new System.Drawing.Point(8, 128);
			this.grbConstructionMatlsA.Name = "grbConstructionMatlsA";
			this.grbConstructionMatlsA.Size = new System.Drawing.Size(424, 256);
			this.grbConstructionMatlsA.TabIndex = 56;
			this.grbConstructionMatlsA.TabStop = false;
			this.grbConstructionMatlsA.Text = "Construction matls";
			//
			//lblDensKAfter
			//
			this.lblDensKAfter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblDensKAfter.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f);
			this.lblDensKAfter.ForeColor = System.Drawing.Color.Blue;
			this.lblDensKAfter.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDensKAfter.Location = new System.Drawing.Point(288, 184);
			this.lblDensKAfter.Name = "lblDensKAfter";
			this.lblDensKAfter.Size = new System.Drawing.Size(120, 16);
			this.lblDensKAfter.TabIndex = 74;
			this.lblDensKAfter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//lblDensKBefore
			//
			this.lblDensKBefore.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblDensKBefore.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f);
			this.lblDensKBefore.ForeColor = System.Drawing.Color.Blue;
			this.lblDensKBefore.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDensKBefore.Location = new System.Drawing.Point(160, 184);
			this.lblDensKBefore.Name = "lblDensKBefore";
			this.lblDensKBefore.Size = new System.Drawing.Size(120, 16);
			this.lblDensKBefore.TabIndex = 73;
			this.lblDensKBefore.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//lblDensKA
			//
			this.lblDensKA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f);
			this.lblDensKA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDensKA.Location = new System.Drawing.Point(8, 184);
			this.lblDensKA.Name = "lblDensKA";
			this.lblDensKA.Size = new System.Drawing.Size(144, 16);
			this.lblDensKA.TabIndex = 72;
			this.lblDensKA.Text = "K";
			this.lblDensKA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//lblDensCAfter
			//
			this.lblDensCAfter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblDensCAfter.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f);
			this.lblDensCAfter.ForeColor = System.Drawing.Color.Blue;
			this.lblDensCAfter.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDensCAfter.Location = new System.Drawing.Point(288, 160);
			this.lblDensCAfter.Name = "lblDensCAfter";
			this.lblDensCAfter.Size = new System.Drawing.Size(120, 16);
			this.lblDensCAfter.TabIndex = 71;
			this.lblDensCAfter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//lblDensCBefore
			//
			this.lblDensCBefore.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblDensCBefore.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f);
			this.lblDensCBefore.ForeColor = System.Drawing.Color.Blue;
			this.lblDensCBefore.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDensCBefore.Location = new System.Drawing.Point(160, 160);
			this.lblDensCBefore.Name = "lblDensCBefore";
			this.lblDensCBefore.Size = new System.Drawing.Size(120, 16);
			this.lblDensCBefore.TabIndex = 70;
			this.lblDensCBefore.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//lblDensCA
			//
			this.lblDensCA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f);
			this.lblDensCA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDensCA.Location = new System.Drawing.Point(8, 160);
			this.lblDensCA.Name = "lblDensCA";
			this.lblDensCA.Size = new System.Drawing.Size(144, 16);
			this.lblDensCA.TabIndex = 69;
			this.lblDensCA.Text = "C";
			this.lblDensCA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//lblDensBAfter
			//
			this.lblDensBAfter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblDensBAfter.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f);
			this.lblDensBAfter.ForeColor = System.Drawing.Color.Blue;
			this.lblDensBAfter.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDensBAfter.Location = new System.Drawing.Point(288, 136);
			this.lblDensBAfter.Name = "lblDensBAfter";
			this.lblDensBAfter.Size = new System.Drawing.Size(120, 16);
			this.lblDensBAfter.TabIndex = 68;
			this.lblDensBAfter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//lblDensBBefore
			//
			this.lblDensBBefore.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblDensBBefore.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f);
			this.lblDensBBefore.ForeColor = System.Drawing.Color.Blue;
			this.lblDensBBefore.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDensBBefore.Location = new System.Drawing.Point(160, 136);
			this.lblDensBBefore.Name = "lblDensBBefore";
			this.lblDensBBefore.Size = new System.Drawing.Size(120, 16);
			this.lblDensBBefore.TabIndex = 67;
			this.lblDensBBefore.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//lblDensBA
			//
			this.lblDensBA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f);
			this.lblDensBA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDensBA.Location = new System.Drawing.Point(8, 136);
			this.lblDensBA.Name = "lblDensBA";
			this.lblDensBA.Size = new System.Drawing.Size(144, 16);
			this.lblDensBA.TabIndex = 66;
			this.lblDensBA.Text = "B";
			this.lblDensBA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//lblDensAAfter
			//
			this.lblDensAAfter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblDensAAfter.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f);
			this.lblDensAAfter.ForeColor = System.Drawing.Color.Blue;
			this.lblDensAAfter.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDensAAfter.Location = new System.Drawing.Point(288, 112);
			this.lblDensAAfter.Name = "lblDensAAfter";
			this.lblDensAAfter.Size = new System.Drawing.Size(120, 16);
			this.lblDensAAfter.TabIndex = 65;
			this.lblDensAAfter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//lblDensABefore
			//
			this.lblDensABefore.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblDensABefore.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f);
			this.lblDensABefore.ForeColor = System.Drawing.Color.Blue;
			this.lblDensABefore.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDensABefore.Location = new System.Drawing.Point(160, 112);
			this.lblDensABefore.Name = "lblDensABefore";
			this.lblDensABefore.Size = new System.Drawing.Size(120, 16);
			this.lblDensABefore.TabIndex = 64;
			this.lblDensABefore.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//lblDensAA
			//
			this.lblDensAA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f);
			this.lblDensAA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDensAA.Location = new System.Drawing.Point(8, 112);
			this.lblDensAA.Name = "lblDensAA";
			this.lblDensAA.Size = new System.Drawing.Size(144, 16);
			this.lblDensAA.TabIndex = 63;
			this.lblDensAA.Text = "A";
			this.lblDensAA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//lblDensFa20kdAfter
			//
			this.lblDensFa20kdAfter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblDensFa20kdAfter.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f);
			this.lblDensFa20kdAfter.ForeColor = System.Drawing.Color.Blue;
			this.lblDensFa20kdAfter.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDensFa20kdAfter.Location = new System.Drawing.Point(288, 232);
			this.lblDensFa20kdAfter.Name = "lblDensFa20kdAfter";
			this.lblDensFa20kdAfter.Size = new System.Drawing.Size(120, 16);
			this.lblDensFa20kdAfter.TabIndex = 62;
			this.lblDensFa20kdAfter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//lblDensFa20kdBefore
			//
			this.lblDensFa20kdBefore.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblDensFa20kdBefore.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f);
			this.lblDensFa20kdBefore.ForeColor = System.Drawing.Color.Blue;
			this.lblDensFa20kdBefore.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDensFa20kdBefore.Location = new System.Drawing.Point(160, 232);
			this.lblDensFa20kdBefore.Name = "lblDensFa20kdBefore";
			this.lblDensFa20kdBefore.Size = new System.Drawing.Size(120, 16);
			this.lblDensFa20kdBefore.TabIndex = 61;
			this.lblDensFa20kdBefore.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//lblDensFa20kdA
			//
			this.lblDensFa20kdA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f);
			this.lblDensFa20kdA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDensFa20kdA.Location = new System.Drawing.Point(8, 232);
			this.lblDensFa20kdA.Name = "lblDensFa20kdA";
			this.lblDensFa20kdA.Size = new System.Drawing.Size(144, 16);
			this.lblDensFa20kdA.TabIndex = 60;
			this.lblDensFa20kdA.Text = "fa20kd [Hz]";
			this.lblDensFa20kdA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//lblDensFw20kdAfter
			//
			this.lblDensFw20kdAfter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblDensFw20kdAfter.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f);
			this.lblDensFw20kdAfter.ForeColor = System.Drawing.Color.Blue;
			this.lblDensFw20kdAfter.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDensFw20kdAfter.Location = new System.Drawing.Point(288, 208);
			this.lblDensFw20kdAfter.Name = "lblDensFw20kdAfter";
			this.lblDensFw20kdAfter.Size = new System.Drawing.Size(120, 16);
			this.lblDensFw20kdAfter.TabIndex = 59;
			this.lblDensFw20kdAfter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//lblAfterChange
			//
			this.lblAfterChange.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f);
			this.lblAfterChange.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblAfterChange.Location = new System.Drawing.Point(288, 88);
			this.lblAfterChange.Name = "lblAfterChange";
			this.lblAfterChange.Size = new System.Drawing.Size(120, 16);
			this.lblAfterChange.TabIndex = 58;
			this.lblAfterChange.Text = "After change";
			this.lblAfterChange.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//lblBeforeChange
			//
			this.lblBeforeChange.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f);
			this.lblBeforeChange.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblBeforeChange.Location = new System.Drawing.Point(160, 88);
			this.lblBeforeChange.Name = "lblBeforeChange";
			this.lblBeforeChange.Size = new System.Drawing.Size(120, 16);
			this.lblBeforeChange.TabIndex = 57;
			this.lblBeforeChange.Text = "Before change";
			this.lblBeforeChange.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//lblDensFw20kdBefore
			//
			this.lblDensFw20kdBefore.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblDensFw20kdBefore.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f);
			this.lblDensFw20kdBefore.ForeColor = System.Drawing.Color.Blue;
			this.lblDensFw20kdBefore.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDensFw20kdBefore.Location = new System.Drawing.Point(160, 208);
			this.lblDensFw20kdBefore.Name = "lblDensFw20kdBefore";
			this.lblDensFw20kdBefore.Size = new System.Drawing.Size(120, 16);
			this.lblDensFw20kdBefore.TabIndex = 56;
			this.lblDensFw20kdBefore.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//lblDensFw20kdA
			//
			this.lblDensFw20kdA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f);
			this.lblDensFw20kdA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDensFw20kdA.Location = new System.Drawing.Point(8, 208);
			this.lblDensFw20kdA.Name = "lblDensFw20kdA";
			this.lblDensFw20kdA.Size = new System.Drawing.Size(144, 16);
			this.lblDensFw20kdA.TabIndex = 55;
			this.lblDensFw20kdA.Text = "fw20kd [Hz]";
			this.lblDensFw20kdA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//lblFreqCoefBeta
			//
			this.lblFreqCoefBeta.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblFreqCoefBeta.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f);
			this.lblFreqCoefBeta.ForeColor = System.Drawing.Color.Blue;
			this.lblFreqCoefBeta.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblFreqCoefBeta.Location = new System.Drawing.Point(160, 64);
			this.lblFreqCoefBeta.Name = "lblFreqCoefBeta";
			this.lblFreqCoefBeta.Size = new System.Drawing.Size(120, 16);
			this.lblFreqCoefBeta.TabIndex = 54;
			this.lblFreqCoefBeta.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//lblFreqCoefBetaA
			//
			this.lblFreqCoefBetaA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f);
			this.lblFreqCoefBetaA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblFreqCoefBetaA.Location = new System.Drawing.Point(8, 64);
			this.lblFreqCoefBetaA.Name = "lblFreqCoefBetaA";
			this.lblFreqCoefBetaA.Size = new System.Drawing.Size(144, 16);
			this.lblFreqCoefBetaA.TabIndex = 53;
			this.lblFreqCoefBetaA.Text = "Freq coeff β";
			this.lblFreqCoefBetaA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//lblFKdt
			//
			this.lblFKdt.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblFKdt.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f);
			this.lblFKdt.ForeColor = System.Drawing.Color.Blue;
			this.lblFKdt.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblFKdt.Location = new System.Drawing.Point(160, 40);
			this.lblFKdt.Name = "lblFKdt";
			this.lblFKdt.Size = new System.Drawing.Size(120, 16);
			this.lblFKdt.TabIndex = 52;
			this.lblFKdt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//lblFKt
			//
			this.lblFKt.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblFKt.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f);
			this.lblFKt.ForeColor = System.Drawing.Color.Blue;
			this.lblFKt.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblFKt.Location = new System.Drawing.Point(160, 16);
			this.lblFKt.Name = "lblFKt";
			this.lblFKt.Size = new System.Drawing.Size(120, 16);
			this.lblFKt.TabIndex = 51;
			this.lblFKt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//lblFKdtA
			//
			this.lblFKdtA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f);
			this.lblFKdtA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblFKdtA.Location = new System.Drawing.Point(8, 40);
			this.lblFKdtA.Name = "lblFKdtA";
			this.lblFKdtA.Size = new System.Drawing.Size(144, 16);
			this.lblFKdtA.TabIndex = 4;
			this.lblFKdtA.Text = "FKdt";
			this.lblFKdtA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//lblFKtA
			//
			this.lblFKtA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f);
			this.lblFKtA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblFKtA.Location = new System.Drawing.Point(8, 16);
			this.lblFKtA.Name = "lblFKtA";
			this.lblFKtA.Size = new System.Drawing.Size(144, 16);
			this.lblFKtA.TabIndex = 2;
			this.lblFKtA.Text = "FKt";
			this.lblFKtA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//btnOK
			//
			this.btnOK.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
			this.btnOK.Location = new System.Drawing.Point(280, 392);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(72, 24);
			this.btnOK.TabIndex = 0;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.StartAutoCal);
			//
			//btnCancel
			//
			this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnCancel.Location = new System.Drawing.Point(360, 392);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 1;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.CloseForm);
			//
			//btnPrint
			//
			this.btnPrint.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnPrint.Location = new System.Drawing.Point(200, 392);
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Size = new System.Drawing.Size(72, 24);
			this.btnPrint.TabIndex = 5;
			this.btnPrint.Text = "Print";
			this.btnPrint.UseVisualStyleBackColor = true;
			this.btnPrint.Click += new System.EventHandler(this.PrintParam);
			//
			//btnDownload
			//
			this.btnDownload.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnDownload.Location = new System.Drawing.Point(120, 392);
			this.btnDownload.Name = "btnDownload";
			this.btnDownload.Size = new System.Drawing.Size(72, 24);
			this.btnDownload.TabIndex = 4;
			this.btnDownload.Text = "Download";
			this.btnDownload.UseVisualStyleBackColor = true;
			this.btnDownload.Click += new System.EventHandler(this.SetWriteParam);
			//
			//cboBoreSize
			//
			this.cboBoreSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboBoreSize.FormattingEnabled = true;
			this.cboBoreSize.Location = new System.Drawing.Point(168, 56);
			this.cboBoreSize.MaxDropDownItems = 16;
			this.cboBoreSize.Name = "cboBoreSize";
			this.cboBoreSize.Size = new System.Drawing.Size(120, 20);
			this.cboBoreSize.TabIndex = 2;
			//
			//lblBoreSize
			// 
			this.lblBoreSize.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f);
			this.lblBoreSize.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblBoreSize.Location = new System.Drawing.Point(16, 56);
			this.lblBoreSize.Name = "lblBoreSize";
			this.lblBoreSize.Size = new System.Drawing.Size(144, 16);
			this.lblBoreSize.TabIndex = 58;
			this.lblBoreSize.Text = "Bore size";
			this.lblBoreSize.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//frmServiceAutoCalMain
			//
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(440, 424);
			this.ControlBox = false;
			this.Controls.Add(this.cboBoreSize);
			this.Controls.Add(this.lblBoreSize);
			this.Controls.Add(this.btnDownload);
			this.Controls.Add(this.btnPrint);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.grbConstructionMatlsA);
			this.Controls.Add(this.cboDensBalance);
			this.Controls.Add(this.lblDensBalanceA);
			this.Controls.Add(this.lblSensorMaterialA);
			this.Controls.Add(this.lblSensorMaterial);
			this.Controls.Add(this.lblCommentA);
			this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmServiceAutoCalMain";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Auto cal";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
			this.grbConstructionMatlsA.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
		#region "内部定数／変数"

		/// <summary>
		/// Form ID sent with every command and also passed to EnableMenuBar and RemoveCmdQue, so
		/// the same value locks the menu and clears this form's queued commands.
		/// </summary>
		private ushort uintFormID;

		/// <summary>
		/// One record reused for every run: it holds the selections, the before values read from
		/// the device and the measured means, and is handed whole to the print form.
		/// </summary>
		private CAutoCal CmAutoCal;
		#endregion
		#region "プロシージャ"



        //フォームの初期化
        private void InitFormSetting()
        {
            //コントロールクラス
            CControls cmControls = default(CControls);
            cmControls = new CControls();

            //フォームID
            //   73=フォームの値を使用しない時は73を指定
            uintFormID = 73;

            //言語
            if (CDrareVex.gubytLocale == 0)
            {
                //日本語
                lblCommentA.Text = "密度バランスと口径を選択し、[OK]ボタンを押して下さい。";
                lblFreqCoefBetaA.Text = "Freq coeff β";
            }
            else
            {
                //英語
                lblCommentA.Text = "Select the Density balance, Bore size and push [OK] button.";
                lblFreqCoefBetaA.Text = "Freq coeff BETA";
            }

            //フォントの設定
            cmControls.SetFont(this);
            //コンボボックス設定
            cboBoreSize.Items.Clear();
            // Index 0 is a blank entry meaning "not selected"; StartAutoCal tests for blank text,
            // and SelectItem and StartProcess reset to this index.
            cboBoreSize.Items.Add("");
            cboBoreSize.Items.Add("S-06");
            cboBoreSize.Items.Add("S-10");
            cboBoreSize.Items.Add("S-15");
            cboBoreSize.Items.Add("S-25");
            cboBoreSize.Items.Add("S-40");
            cboBoreSize.Items.Add("S-50");
            cboBoreSize.Items.Add("S-80");
            cboBoreSize.Items.Add("CN");
            cboBoreSize.SelectedIndex = 0;
            cboDensBalance.Items.Clear();
            // SelectItem checks for index 4, the "CN" entry, by position, so reordering this list
            // changes which choice locks the bore size.
            cboDensBalance.Items.Add("");
            cboDensBalance.Items.Add("1.0(ST)");
            cboDensBalance.Items.Add("0.7(ST)");
            cboDensBalance.Items.Add("1.3(ST)");
            cboDensBalance.Items.Add("CN");
            cboDensBalance.SelectedIndex = 0;
            // Created once per form instance; later runs overwrite its fields rather than creating
            // a new record.
            CmAutoCal = new CAutoCal();
        }

        //[OK]ボタン
        //  校正開始
        private void StartAutoCal(System.Object sender, System.EventArgs e)
        {
            //クラス
            CControls cmControls = default(CControls);
            cmControls = new CControls();

            // The bore-size check applies only while the combo is enabled, because SelectItem
            // disables it for the "CN" density balance. Both failed checks show message 2100 and
            // move focus to the missing choice.
            if ((cboBoreSize.Text == "") && cboBoreSize.Enabled == true)
            {

                //口径を選択して下さい。
                cmControls.ShowMsgBoxConfirmOK(2100, Text);
                cboBoreSize.Focus();
            }
            else if ((cboDensBalance.Text == ""))
            {
                //密度バランスを選択して下さい。
                cmControls.ShowMsgBoxConfirmOK(2100, Text);
                cboDensBalance.Focus();
            }

            else
            {
                //密度バランス、口径を保存
                CmAutoCal.strBoreSize = cboBoreSize.Text;
                // The item texts themselves are stored, e.g. "S-15" and "1.0(ST)", not indexes.
                // The form then stays disabled until EnableForm or CalDensParam sets Enabled back
                // to true.
                CmAutoCal.strDensBalance = cboDensBalance.Text;

                //空気中測定開始
                CForms.frmNServiceAutoCalInAir.StartProcess();
                //フォームを使用不可に
                Enabled = false;
            }
        }
        //[Download]ボタン
        //  パラメータ書き込み
        private void SetWriteParam(System.Object sender, System.EventArgs e)
        {
            //クラス
            CControls cmControls = default(CControls);
            cmControls = new CControls();

            //パラメーターを設定しますか？
            if (cmControls.ShowMsgBoxConfirmOK(1001, Text))
            {
                // Both sensor measurement cycles are set to 20 ms, and fw20kd is copied from the
                // basis entry that CalDensParam filled. These writes to the shared table happen
                // before the write sequence is queued.
                CDrareVex.gobjParam[Convert.ToInt32(eParam._iFwSensorMeasCycleMs)] = 20;
                CDrareVex.gobjParam[Convert.ToInt32(eParam._iFaSensorMeasCycleMs)] = 20;
                CDrareVex.gobjParam[Convert.ToInt32(eParam._iDensFw20kdHz)] = CDrareVex.gobjParam[Convert.ToInt32(eParam._iDensBasisFwInAirHz)];
                //砂時計カーソルへ変更
                Cursor = Cursors.WaitCursor;
                // The wait cursor and disabled controls last until the reply for sort number 10,
                // or until the error path in ReceiveData runs.
                cmControls.EnableControls(this, false);

                //パラメーター書き込みコマンド送信
                SetSendCommand(7, 4);
            }
        }

        //[Print]ボタン
        //  印刷
        private void PrintParam(System.Object sender, System.EventArgs e)
        {
            // Passes the CAutoCal record itself, with its selections, before values and measured
            // means.
            CForms.frmNServiceAutoCalPrint.StartProcess(CmAutoCal);
        }

        //コマンドシーケンスの送信
        [System.Diagnostics.DebuggerStepThrough()]
        private void SetSendCommand(byte ubyt1stSortNo, byte ubytSendNum)
        {
            // Queues ubytSendNum consecutive sort numbers starting at ubyt1stSortNo. For example,
            // (1, 6) sends sort numbers 1 to 6 with command numbers 150, 128, 158, 219, 217 and
            // 215, and (7, 4) sends 7 to 10 with 212, 218, 216 and 214.
            byte ubytCmdNo = default(byte);
            byte ubyt = default(byte);

            byte ubytCnt = 0;


            CHart.dgtSendToRecv cldReceive = null;
            CHart cmHart = null;

            cmHart = new CHart();
            // Every queued command reports back through ReceiveData.
            cldReceive = new CHart.dgtSendToRecv(ReceiveData);

            // The same 8-byte buffer is passed with every command in the loop.
            byte[] ubytParam = new byte[8];

            // ubytSendNum - 1 is evaluated as int, so a count of 0 gives -1 and sends nothing
            // rather than wrapping round to 255.
            for (ubytCnt = 0; ubytCnt <= ubytSendNum - 1; ubytCnt++)
            {
                // A sort number outside 1 to 10 matches no case, so ubytCmdNo keeps the previous
                // pass's value, or 0 on the first pass.
                switch (ubyt1stSortNo + ubytCnt)
                {
                    //調整用コントロール部パラメータ取得
                    case 1:
                        ubytCmdNo = 150;
                        break;
                    //センサ識別パラメータ一括取得
                    case 2:
                        ubytCmdNo = 128;
                        break;
                    //密度計演算パラメータ取得
                    case 3:
                        ubytCmdNo = 158;
                        break;
                    //密度係数校正パラメータ取得
                    case 4:
                        ubytCmdNo = 219;
                        break;
                    //形状校正パラメータ取得
                    case 5:
                        ubytCmdNo = 217;
                        break;
                    //流量補正パラメータ取得
                    case 6:
                        ubytCmdNo = 215;
                        break;
                    //粘度補正パラメータ取得
                    case 7:
                        ubytCmdNo = 212;
                        break;
                    //調整用コントロール部パラメータ書込
                    case 8:
                        ubytCmdNo = 218;
                        break;
                    //密度計演算パラメータ書込
                    case 9:
                        ubytCmdNo = 216;
                        break;
                    //センサ識別パラメータ書込
                    case 10:
                        ubytCmdNo = 214;
                        break;
                }
                ubyt = (byte)(ubyt1stSortNo + ubytCnt);
                // The sort number travels with the command so that ReceiveData can tell which step
                // a reply belongs to.
                cmHart.SendCommand(uintFormID, ubytCmdNo, ubytParam, cldReceive, ubyt);

            }

        }

        //コールバック関数
        //  送受信処理完了後コールバック
        private void ReceiveData(byte ubytSortNo, byte ubytCmdNo, byte ubytResCode)
        {
            //クラス
            CGeneral cmGeneral = default(CGeneral);
            CControls cmControls = default(CControls);

            CHart.dgtSendToRecv cldReceive = null;
            CHart cmHart = null;
            cmHart = new CHart();
            cmControls = new CControls();
            cmGeneral = new CGeneral();

            // The reply may arrive off the UI thread. Invoke re-runs this method synchronously on
            // the UI thread with the same arguments, and an ObjectDisposedException raised there
            // is ignored.
            if (InvokeRequired)
            {
                try
                {
                    cldReceive = new CHart.dgtSendToRecv(ReceiveData);
                    Invoke(cldReceive, ubytSortNo, ubytCmdNo, ubytResCode);
                }
                catch (ObjectDisposedException)
                {
                    //フォーム初期化前の場合(原因は不明)回避
                }
            }
            else
            {
                // Sort numbers 1 to 10 and any unknown value all return inside the switch. Only
                // sort number 0 breaks out to the error handling after it.
                switch (ubytSortNo)
                {
                    case 0:
                        break;
                    //調整用コントロール部パラメータ取得
                    case 1:
                        return;
                    //センサ識別パラメータ一括取得
                    case 2:
                        // The material code is turned into text through code table "1010".
                        lblSensorMaterial.Text = cmControls.CommonCodeToString("1010", CDrareVex.gobjParam[Convert.ToInt32(eParam._iSensorMaterialCode)]);
                        return;
                    //密度計演算パラメータ取得
                    case 3:
                        // Each value is formatted with the display format that GetDispFormat
                        // returns for that parameter ID.
                        lblFKt.Text = string.Format(cmGeneral.GetDispFormat(Convert.ToUInt32(eParam._fFKt)), CDrareVex.gobjParam[Convert.ToInt32(eParam._fFKt)]);
                        lblFKdt.Text = string.Format(cmGeneral.GetDispFormat(Convert.ToUInt32(eParam._fFKdt)), CDrareVex.gobjParam[Convert.ToInt32(eParam._fFKdt)]);
                        return;
                    //密度係数校正パラメータ取得
                    case 4:
                        lblFreqCoefBeta.Text = string.Format(cmGeneral.GetDispFormat(Convert.ToUInt32(eParam._fDensCalAnoSen)), CDrareVex.gobjParam[Convert.ToInt32(eParam._fDensCalAnoSen)]);
                        return;
                    //形状校正パラメータ取得
                    case 5:
                        lblDensFw20kdBefore.Text = string.Format(cmGeneral.GetDispFormat(Convert.ToUInt32(eParam._iDensBasisFwInAirHz)), CDrareVex.gobjParam[Convert.ToInt32(eParam._iDensBasisFwInAirHz)]);
                        lblDensFa20kdBefore.Text = string.Format(cmGeneral.GetDispFormat(Convert.ToUInt32(eParam._iDensBasisFaInAirHz)), CDrareVex.gobjParam[Convert.ToInt32(eParam._iDensBasisFaInAirHz)]);
                        // The before values are also kept in CAutoCal as doubles, which PrintParam
                        // hands on.
                        CmAutoCal.dblDensFa20kdBefore = Convert.ToDouble(CDrareVex.gobjParam[Convert.ToInt32(eParam._iDensBasisFaInAirHz)]);
                        CmAutoCal.dblDensFw20kdBefore = Convert.ToDouble(CDrareVex.gobjParam[Convert.ToInt32(eParam._iDensBasisFwInAirHz)]);
                        return;
                    //流量補正パラメータ取得
                    case 6:
                        lblDensABefore.Text = string.Format(cmGeneral.GetDispFormat(Convert.ToUInt32(eParam._fDensACoef)), CDrareVex.gobjParam[Convert.ToInt32(eParam._fDensACoef)]);
                        lblDensBBefore.Text = string.Format(cmGeneral.GetDispFormat(Convert.ToUInt32(eParam._fDensBCoef)), CDrareVex.gobjParam[Convert.ToInt32(eParam._fDensBCoef)]);
                        lblDensCBefore.Text = string.Format(cmGeneral.GetDispFormat(Convert.ToUInt32(eParam._fDensCCoef)), CDrareVex.gobjParam[Convert.ToInt32(eParam._fDensCCoef)]);
                        lblDensKBefore.Text = string.Format(cmGeneral.GetDispFormat(Convert.ToUInt32(eParam._fDensKCoef)), CDrareVex.gobjParam[Convert.ToInt32(eParam._fDensKCoef)]);
                        CmAutoCal.dblDensABefore = Convert.ToDouble(CDrareVex.gobjParam[Convert.ToInt32(eParam._fDensACoef)]);
                        CmAutoCal.dblDensBBefore = Convert.ToDouble(CDrareVex.gobjParam[Convert.ToInt32(eParam._fDensBCoef)]);
                        CmAutoCal.dblDensCBefore = Convert.ToDouble(CDrareVex.gobjParam[Convert.ToInt32(eParam._fDensCCoef)]);
                        CmAutoCal.dblDensKBefore = Convert.ToDouble(CDrareVex.gobjParam[Convert.ToInt32(eParam._fDensKCoef)]);
                        //カーソルと使用化をもとに戻す
                        Cursor = Cursors.Default;
                        // Sort 6 is the last reply of the read sequence, so the wait state is
                        // lifted here. Download and Print stay off until CalDensParam has produced
                        // new coefficients.
                        cmControls.EnableControls(this, true);
                        //フォーカスセット(口径)
                        btnDownload.Enabled = false;
                        btnPrint.Enabled = false;
                        cboBoreSize.Focus();
                        return;
                    //調整用コントロール部パラメータ書込
                    case 7:
                        // Replies for sort numbers 7 to 9 need no action; only sort 10 completes
                        // the write sequence.
                        return;
                    //密度計演算パラメータ書込
                    case 8:
                        return;
                    //センサ識別パラメータ書込
                    case 9:
                        return;
                    //終了
                    case 10:
                        // The write sequence is complete. The form is usable again, the
                        // instruction text is hidden, and bore size, density balance and OK are
                        // locked before message 2001 is shown.
                        Cursor = Cursors.Default;
                        cmControls.EnableControls(this, true);
                        lblCommentA.Visible = false;
                        cboBoreSize.Enabled = false;
                        cboDensBalance.Enabled = false;
                        btnOK.Enabled = false;
                        btnPrint.Focus();
                        cmControls.ShowMsgBoxConfirmOK(2001, Text);
                        return;
                    default:
                        return;
                }
                // Error path: removes this form's remaining queued commands, lifts the wait state,
                // moves focus to Cancel and shows the response code for the command that failed.
                cmHart.RemoveCmdQue(uintFormID);
                Cursor = Cursors.Default;
                cmControls.EnableControls(this, true);
                btnCancel.Focus();
                cmControls.ShowMsgBoxResCode(ubytCmdNo, ubytResCode, Text);
            }
        }

        //きー処理
        //  ESCキー
        private void FormKeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // KeyPreview is set on the form, so Esc reaches this handler whichever control has
            // focus.
            if ((e.KeyCode == Keys.Escape))
            {
                CloseForm(sender, e);
            }
        }

        //選択肢の変更
        //  密度バランスが調整コンソールの時に口径の「変更なし」のみ可
        private void SelectItem(System.Object sender, System.EventArgs e)
        {
            // Index 4 is "CN" in the density-balance list. Choosing it resets bore size to the
            // blank entry and disables it, which makes StartAutoCal skip the bore-size check; any
            // other choice re-enables it.
            if (cboDensBalance.SelectedIndex == 4)
            {
                cboBoreSize.SelectedIndex = 0;
                cboBoreSize.Enabled = false;
            }
            else
            {
                cboBoreSize.Enabled = true;
            }

        }
        //フォーム開始要求
        public void StartProcess()
        {
            CControls cmControls = default(CControls);
            cmControls = new CControls();

            //表示
            lblSensorMaterial.Text = "";
            // Blanks every before and after value from the previous run, since CloseForm only
            // hides the form.
            lblFreqCoefBeta.Text = "";
            lblFKt.Text = "";
            lblFKdt.Text = "";
            lblDensFw20kdBefore.Text = "";
            lblDensFa20kdBefore.Text = "";
            lblDensABefore.Text = "";
            lblDensBBefore.Text = "";
            lblDensCBefore.Text = "";
            lblDensKBefore.Text = "";
            lblDensFw20kdAfter.Text = "";
            lblDensFa20kdAfter.Text = "";
            lblDensAAfter.Text = "";
            lblDensBAfter.Text = "";
            lblDensCAfter.Text = "";
            lblDensKAfter.Text = "";
            // Bore size is reset first; resetting density balance then raises SelectItem whenever
            // the index actually changes, which re-enables the bore-size combo.
            cboBoreSize.SelectedIndex = 0;
            cboDensBalance.SelectedIndex = 0;
            Enabled = true;
            Visible = true;
            //メニュー操作禁止
            CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID, false);
            // The controls stay disabled until the reply for sort number 6 arrives in ReceiveData.
            Cursor = Cursors.WaitCursor;
            cmControls.EnableControls(this, false);
            lblCommentA.Visible = true;
            // Reads the six parameter groups, sort numbers 1 to 6, that fill the material, FKt,
            // FKdt, β and before columns.
            SetSendCommand(1, 6);
        }

        //解析条件設定フォームからの呼び出し(平均密度、変動幅)
        //  空気中のセンシングスティンガの振動の平均周波数
        public void SaveMeanValInAir(double dblVal)
        {
            // Mean in-air frequency fa, used later by CalDensParam as the air point.
            CmAutoCal.dblFa = dblVal;
        }

        //解析条件設定フォームからの呼び出し(平均密度、変動幅)
        //  水中のセンシングスティンガの振動の平均周波数および、水の温度(流入）、温度(排出）
        public void SaveMeanValInWater(double dblVal1, double dblVal2, double dblVal3)
        {
            // Mean in-water frequency fw, plus inlet and outlet water temperatures, which
            // CalDensParam averages.
            CmAutoCal.dblFw = dblVal1;
            CmAutoCal.dblTwin = dblVal2;
            CmAutoCal.dblTwout = dblVal3;
        }

        //フォームを使用不可に
        public void EnableForm(bool blnEnable)
        {
            // Focus then goes to bore size; Focus has no effect on a disabled combo, for example
            // after "CN" is chosen.
            Enabled = blnEnable;

            cboBoreSize.Focus();
        }

        //水中測定フォームからの呼び出し
        //  密度パラメータ計算 (密度 ρ = A / f^2 + B、空気中・水中の平均周波数から)
        public void CalDensParam()
        {
            CGeneral cmGeneral = new CGeneral();
            // The water temperature is the mean of inlet and outlet, e.g. 19 and 21 give 20.
            double dblTw = (CmAutoCal.dblTwin + CmAutoCal.dblTwout) / 2;
            //水の密度[g/cm3] (水温から)、空気の密度
            double dblDensWater = 1 - (dblTw - 3.9863) * (dblTw - 3.9863) * (dblTw + 288.9414) / (508929.2 * (dblTw + 68.12963));
            // Air density is a fixed 0.0012 g/cm3. For water at 20 °C the formula above gives 1 -
            // 16.0137²·308.9414/(508929.2·88.12963) ≈ 0.99823.
            double dblDensAir = 0.0012;
            // A and B make ρ = A/f² + B pass through both points, ρ(fa) = air and ρ(fw) = water.
            // With fa = 1000 and fw = 900, A ≈ 0.99703/2.3457e-7 ≈ 4.2505e6 and B ≈ 0.0012 -
            // 4.2505 ≈ -4.2493, so 900 Hz gives 0.99823. Equal frequencies make the divisor zero
            // and A infinite.
            double dblA = (dblDensWater - dblDensAir) / (1 / (CmAutoCal.dblFw * CmAutoCal.dblFw) - 1 / (CmAutoCal.dblFa * CmAutoCal.dblFa));
            double dblB = dblDensAir - dblA / (CmAutoCal.dblFa * CmAutoCal.dblFa);

            // Results are written to the shared table as float, but not to the device. fw goes
            // into the _iDensBasisFwInAirHz entry, which SetWriteParam copies to fw20kd before
            // Download sends anything.
            CDrareVex.gobjParam[Convert.ToInt32(eParam._iDensBasisFwInAirHz)] = Convert.ToSingle(CmAutoCal.dblFw);
            CDrareVex.gobjParam[Convert.ToInt32(eParam._iDensBasisFaInAirHz)] = Convert.ToSingle(CmAutoCal.dblFa);
            CDrareVex.gobjParam[Convert.ToInt32(eParam._fDensACoef)] = Convert.ToSingle(dblA);
            CDrareVex.gobjParam[Convert.ToInt32(eParam._fDensBCoef)] = Convert.ToSingle(dblB);
            lblDensFw20kdAfter.Text = string.Format(cmGeneral.GetDispFormat(Convert.ToUInt32(eParam._iDensBasisFwInAirHz)), CDrareVex.gobjParam[Convert.ToInt32(eParam._iDensBasisFwInAirHz)]);
            lblDensFa20kdAfter.Text = string.Format(cmGeneral.GetDispFormat(Convert.ToUInt32(eParam._iDensBasisFaInAirHz)), CDrareVex.gobjParam[Convert.ToInt32(eParam._iDensBasisFaInAirHz)]);
            lblDensAAfter.Text = string.Format(cmGeneral.GetDispFormat(Convert.ToUInt32(eParam._fDensACoef)), CDrareVex.gobjParam[Convert.ToInt32(eParam._fDensACoef)]);
            lblDensBAfter.Text = string.Format(cmGeneral.GetDispFormat(Convert.ToUInt32(eParam._fDensBCoef)), CDrareVex.gobjParam[Convert.ToInt32(eParam._fDensBCoef)]);
            // C and K are not recomputed, so their after labels show the values already in the
            // table.
            lblDensCAfter.Text = string.Format(cmGeneral.GetDispFormat(Convert.ToUInt32(eParam._fDensCCoef)), CDrareVex.gobjParam[Convert.ToInt32(eParam._fDensCCoef)]);
            lblDensKAfter.Text = string.Format(cmGeneral.GetDispFormat(Convert.ToUInt32(eParam._fDensKCoef)), CDrareVex.gobjParam[Convert.ToInt32(eParam._fDensKCoef)]);
            //書込み、印刷を可能に
            Enabled = true;
            // Download and Print become available only once new coefficients exist.
            btnDownload.Enabled = true;
            btnPrint.Enabled = true;
            btnDownload.Focus();
        }

        //フォームを閉じる

        public void CloseForm(object sender, EventArgs e)
        {

            CHart cmHart = null;
            // The form is hidden rather than disposed, so StartProcess can run it again. The menu
            // bar is released and any commands still queued under this form's ID are removed.
            cmHart = new CHart();
            //非表示
            Visible = false;
            //メニュー操作許可
            CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID, true);
            cmHart.RemoveCmdQue(uintFormID);
        }
        #endregion
    }
}
