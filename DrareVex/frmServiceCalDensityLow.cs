/*
 * Shows a fixed dialog that asks a device, through CHart, for six measured quantities and fills
 * each group box with their mean, maximum and minimum and the units beside them. StartProcess
 * shows the form and sends sorts 2 to 8 to fill the unit labels. The OK button sends sort 1, and
 * from then on each reply in ReceiveData picks the next request: it polls sort 9 until a status
 * bit clears, then sends sorts 10 to 17 for the values and the final result. SetSendCommand turns
 * each sort number into a command number and data bytes, and ReceiveData switches on that same
 * number after moving onto the UI thread. uintFormID goes with every command, so CloseForm and the
 * failure reply can drop this form's pending queue; closing hides the form rather than disposing
 * it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace DrareVex
{
	#region "frmServiceCalDensityLow クラス"

	//*******************************************************
	//Density Calibration (Air)画面
	//*******************************************************
	/// <summary>
	// ファイル名 : frmServiceCalDensityLow.vb<br />		
	// 機　　能 : 空気での密度計校正を行う                              <br />
	/// </summary>
	public class frmServiceCalDensityLow : System.Windows.Forms.Form
	{
        #region "メンバ変数"

        /// <summary>
        /// Screen identifier, set to 64 in InitFormSetting. It is passed to every SendCommand,
        /// RemoveCmdQue and EnableMenuBar call, so queued commands and the menu bar lock are tied
        /// to this form.
        /// </summary>
        private ushort uintFormID;
        /// <summary>
        /// Temperature unit code, taken from parameter 904 when the sort 4 reply is handled and
        /// reset to 0 by StartProcess.
        /// </summary>
        private byte ubytTempUnitCode;

		#endregion

		#region "クラス生成と廃棄"

		// このフォームは新規に作成されたときランするメソッドです。 
		public frmServiceCalDensityLow()
		{
			// If building the controls or applying the font throws, the half-built form is
			// disposed and the same exception is passed on to the caller.
			try
			{
				InitializeComponent();

				// 画面表示の設定    
				// Mostrar la configuracion
				InitFormSetting();
			}
			catch
			{
				// This calls Form's Dispose(bool) directly, so the override below and
				// DisposeComponents are not run on this path.
				base.Dispose(true);
				throw;
			}
		}
				
		// Forms はリソースの一覧の消去を上書きし、それからその消去を行います。 
		protected override void Dispose(bool bolDispose)
		{
			// On an explicit dispose the container is released first, and the finally still
			// disposes the base form if that throws. On the finalizer path only the base call
			// runs.
			if(bolDispose)
			{
				try
				{
					this.DisposeComponents();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			
				base.Dispose(false);
			
		}

		// コンポーネントの破棄
		private void DisposeComponents()
		{
			// The container is disposed only when it exists, so a null container is skipped.
			if (components != null)
			{
				components.Dispose();
			}
		}

	    // 必要なデザイナ変数。
	    // Variables de diseño necesarias.
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Each of the six group boxes holds three boxed value labels (Mean, Max, Min), three unit
        /// labels to their right and three caption labels ending in A. Only the value and unit
        /// labels are cleared and refilled in code.
        /// </summary>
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
        /// Status line along the bottom. Sort 9 replies write the wait message here and clear it
        /// when polling ends.
        /// </summary>
        private System.Windows.Forms.Label lblStatus;
        /// <summary>
        /// Wired to SetWriteStart and set as AcceptButton, so Enter also starts the calibration.
        /// </summary>
        private System.Windows.Forms.Button btnOK;
        /// <summary>
        /// Wired to CloseForm. With ControlBox off, this button and the Escape key are the only
        /// ways the form hides itself.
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


	    // メモ: 以下のプロシージャは Windows フォーム デザイナで必要とされます。
	    // Nota: A continuación, se describe el procedimiento requerido por el Formulario Windows Designer
        // Windows フォーム デザイナを使って変更できます。 
        // コード エディタを使って変更しないでください。 
        // Editor de código - No utilice la modificación.

	    //-------------------------------------------------------
		// デザイナーのサポートに必要なメソッドです。  
		// コードエディッタを使って、このテーブルを変更しないで下さい。
		// No Uses el Editor de Código para modificar esta tabla.

		//'***********
		//  引　数  *
		//'***********
		// 　無し
		//'***********
		//  戻り値  *
		//'***********
		// 　無し
		//'***********
		//  機　能  *
		//'***********
		// このメソッドのコンテンツをコード エディタで変更しないでください。
		//-------------------------------------------------------
		private void InitializeComponent()
		{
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
            this.lblStatus = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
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
            this.grbPhaseDiff.SuspendLayout();
            this.grbDriveOutput.SuspendLayout();
            this.grbRPO.SuspendLayout();
            this.grbLPO.SuspendLayout();
            this.grbTemp.SuspendLayout();
            this.grbDriveFreq.SuspendLayout();
            this.SuspendLayout();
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
            this.grbPhaseDiff.Location = new System.Drawing.Point(8, 24);
            this.grbPhaseDiff.Name = "grbPhaseDiff";
            this.grbPhaseDiff.Size = new System.Drawing.Size(360, 120);
            this.grbPhaseDiff.TabIndex = 12;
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
            // lblStatus
            // 
            this.lblStatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblStatus.ForeColor = System.Drawing.Color.Black;
            this.lblStatus.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblStatus.Location = new System.Drawing.Point(0, 440);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(744, 24);
            this.lblStatus.TabIndex = 18;
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnOK
            // 
            this.btnOK.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Location = new System.Drawing.Point(584, 408);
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
            this.btnCancel.Location = new System.Drawing.Point(664, 408);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 24);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Close";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.CloseForm);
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
            this.grbDriveOutput.Location = new System.Drawing.Point(376, 280);
            this.grbDriveOutput.Name = "grbDriveOutput";
            this.grbDriveOutput.Size = new System.Drawing.Size(360, 120);
            this.grbDriveOutput.TabIndex = 17;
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
            this.grbRPO.Location = new System.Drawing.Point(376, 152);
            this.grbRPO.Name = "grbRPO";
            this.grbRPO.Size = new System.Drawing.Size(360, 120);
            this.grbRPO.TabIndex = 16;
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
            this.grbLPO.Location = new System.Drawing.Point(376, 24);
            this.grbLPO.Name = "grbLPO";
            this.grbLPO.Size = new System.Drawing.Size(360, 120);
            this.grbLPO.TabIndex = 15;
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
            this.grbTemp.Location = new System.Drawing.Point(8, 280);
            this.grbTemp.Name = "grbTemp";
            this.grbTemp.Size = new System.Drawing.Size(360, 120);
            this.grbTemp.TabIndex = 14;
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
            this.grbDriveFreq.Location = new System.Drawing.Point(8, 152);
            this.grbDriveFreq.Name = "grbDriveFreq";
            this.grbDriveFreq.Size = new System.Drawing.Size(360, 120);
            this.grbDriveFreq.TabIndex = 13;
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
            // frmServiceCalDensityLow
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(744, 464);
            this.ControlBox = false;
            this.Controls.Add(this.grbPhaseDiff);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.grbDriveOutput);
            this.Controls.Add(this.grbRPO);
            this.Controls.Add(this.grbLPO);
            this.Controls.Add(this.grbTemp);
            this.Controls.Add(this.grbDriveFreq);
            this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmServiceCalDensityLow";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Density Calibration (Air)";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
            this.grbPhaseDiff.ResumeLayout(false);
            this.grbDriveOutput.ResumeLayout(false);
            this.grbRPO.ResumeLayout(false);
            this.grbLPO.ResumeLayout(false);
            this.grbTemp.ResumeLayout(false);
            this.grbDriveFreq.ResumeLayout(false);
            this.ResumeLayout(false);
        }

		#endregion
		
		#region "メソッド"

		// 画面表示の設定      　
		// Establecer la Visualizacion      　
		//'***********
		//  機　能  *
		//'***********
		// 　フォームのフォント・アイテムを設定する　    *
		//'******************************
		private void InitFormSetting() 
		{
		    // 共通クラス
		    // clase de comun
            CControls Ctrl = null; 
			
			// The screen ID is set before anything can be sent, because StartProcess,
			// SetSendCommand and CloseForm all read it.
			Ctrl = new CControls();

			// 画面ＩＤ
			// Pantalla Identificacion del
            uintFormID = 64;

			// フォント
			// la fuente
		    Ctrl.SetFont(this); 

		}

        /// <summary>
        /// btnOK.Click
        /// </summary>
        /// <remarks>
        /// 密度計の校正を開始します
        /// </remarks>
        ///********************************************
        ///  機　能  : 密度計の校正を開始します
        /// **********************************************
        /// <history>
        /// </history>
		private void SetWriteStart(object sender, System.EventArgs e)
		{
            // 共通クラス
            CControls ctrl = null;

            ctrl = new CControls();

            // Message 1004 asks the user to confirm. On a false result nothing is cleared and
            // nothing is sent.
            if (ctrl.ShowMsgBoxConfirmOK(1004, this.Text) == false)
            {
                // キャンセル
                return;
            }

            //-- 不参照対策 --
            CDrareVex.gobjParam[2531] = CDrareVex.gobjParam[10];
            //-- 不参照対策 --
            
            // 画面クリア
            lblPhaseDMean.Text = "";
            // Only the value labels are cleared here. The unit labels filled by StartProcess keep
            // their text.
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

            // 密度計の校正コマンド送信
            this.Cursor = Cursors.WaitCursor;
            // The form stays disabled until a reply with sort 17, or a sort 0 failure, re-enables
            // it.
            ctrl.EnableControls(this, false);   //使用可/不可の設定
            // Sends only sort 1 (command 0xFD). The rest of the calibration is driven from
            // ReceiveData as each reply comes back.
            SetSendCommand(1, 1);
		}

        /// <summary>
        /// SetSendCommand
        /// </summary>
        /// <remarks>
        /// 続きのコマンドも送信します。
        /// </remarks>
        ///********************************************
        ///  機　能  : 続きのコマンドも送信します
        /// **********************************************
        /// <history>
        /// </history>
		private void SetSendCommand(byte ubyt1stSortNo, byte ubytSendNum)
		{
		    // 送信するCmdNo
		    // Cmd No. de envio
			byte ubytCmdNo = 0;
            // 1項目のために必要な送信データ。バイト配列は空けておく
            // 1 elemento de los datos necesarios para la transmisión.
			byte[] aubytData = null;
            // 今回のコマンドでの送信SortNo。（連続採番で送信）
            // Transmitido en el SortNo comando actual.
			byte ubytSortNo = 0;
            // 連続送信のためのループのインクリメント変数
            // Incremento de las variables de bucle consecutivos para la transmisión.
			byte i = 0;

            // 受信ハンドラを指定
            // Especificar el receptor
            CHart.dgtSendToRecv objHandler = new CHart.dgtSendToRecv(ReceiveData);
            
            // 通信クラス
            // Clase de comunicaciones
            CHart objHart = new CHart();
		    // One eight-byte buffer is created per call and handed to every command sent in the
		    // loop. Only its first four bytes are ever written, and sorts 1, 8, 9, 16 and 17 write
		    // none, so they pass whatever the buffer holds at that point.
		    aubytData = new byte[8];
			ubytSortNo = ubyt1stSortNo;
			// Sends ubytSendNum commands with consecutive sort numbers starting at ubyt1stSortNo.
			// For example, SetSendCommand(10, 8) sends sorts 10 through 17, and SetSendCommand(9,
			// 1) sends sort 9 alone. A count of 0 sends nothing.
			for(i=0; i < ubytSendNum; i++)
			{
				// Sort numbers 1 to 17 are the only cases. Any other value keeps the command
				// number from the previous pass, or 0 on the first pass.
				switch(ubytSortNo)
				{
					case 1:
						ubytCmdNo = 0xFD;
						break;
					// Sorts 2 to 7 are the unit requests sent by StartProcess, one per group:
					// phase, drive frequency, temperature, left pickoff, right pickoff and drive
					// gain. They match ReceiveData cases 2 to 7.
					case 2:
						aubytData[0] = 0;
						aubytData[1] = 1;
						aubytData[2] = 2;
						aubytData[3] = 2;
						ubytCmdNo = 0xA0;
						break;
					case 3:
						aubytData[0] = 3;
						aubytData[1] = 4;
						aubytData[2] = 5;
						aubytData[3] = 5;
						ubytCmdNo = 0xA0;
						break;
					// Sort 4, the temperature unit request, is the only one that uses command 0x09
					// and four equal data bytes.
					case 4:
						aubytData[0] = 3;
						aubytData[1] = 3;
						aubytData[2] = 3;
						aubytData[3] = 3;
						ubytCmdNo = 0x09;
						break;
					case 5:
						aubytData[0] = 9;
						aubytData[1] = 10;
						aubytData[2] = 11;
						aubytData[3] = 11;
						ubytCmdNo = 0xA0;
						break;
					case 6:
						aubytData[0] = 12;
						aubytData[1] = 13;
						aubytData[2] = 14;
						aubytData[3] = 14;
						ubytCmdNo = 0xA0;
						break;
					case 7:
						aubytData[0] = 15;
						aubytData[1] = 16;
						aubytData[2] = 17;
						aubytData[3] = 17;
						ubytCmdNo = 0xA0;
						break;
					// Sort 8 ends the unit sequence. Its reply restores the cursor and the
					// controls.
					case 8:
						ubytCmdNo = 0xD7;
						break;
					// Sort 9 is the status poll. It is sent after the sort 1 reply and sent again
					// by ReceiveData for as long as the bit stays set.
					case 9:
						ubytCmdNo = 0x30;
						break;
					// Sorts 10 to 15 request the measured values. Sorts 10, 11, 13, 14 and 15
					// reuse the data bytes of sorts 2, 3, 5, 6 and 7, while 12 has its own
					// pattern.
					case 10:
						aubytData[0] = 0;
						aubytData[1] = 1;
						aubytData[2] = 2;
						aubytData[3] = 2;
						ubytCmdNo = 0xA0;
						break;
					case 11:
						aubytData[0] = 3;
						aubytData[1] = 4;
						aubytData[2] = 5;
						aubytData[3] = 5;
						ubytCmdNo = 0xA0;
						break;
					case 12:
						aubytData[0] = 6;
						aubytData[1] = 7;
						aubytData[2] = 8;
						aubytData[3] = 8;
						ubytCmdNo = 0xA0;
						break;
					case 13:
						aubytData[0] = 9;
						aubytData[1] = 10;
						aubytData[2] = 11;
						aubytData[3] = 11;
						ubytCmdNo = 0xA0;
						break;
					case 14:
						aubytData[0] = 12;
						aubytData[1] = 13;
						aubytData[2] = 14;
						aubytData[3] = 14;
						ubytCmdNo = 0xA0;
						break;
					case 15:
						aubytData[0] = 15;
						aubytData[1] = 16;
						aubytData[2] = 17;
						aubytData[3] = 17;
						ubytCmdNo = 0xA0;
						break;
					case 16:
						ubytCmdNo = 0x30;
						break;
					// Sort 17 is the last command. Its reply restores the form and shows the
					// result message.
					case 17:
						ubytCmdNo = 0xD8;
						break;
				}
		
				// 送信コマンドの設定
                // Establecer el comando de envio
				objHart.SendCommand(uintFormID, ubytCmdNo, aubytData, objHandler, ubytSortNo);
				// ReceiveData switches on the sort number it receives, with 0 meaning a failed
				// reply, so the numbering here and the cases there must be changed together.
				ubytSortNo = (System.Byte)(ubytSortNo + 1);
			}
		}

        /// <summary>
        /// ReceiveData
        /// </summary>
        /// <param name="ubytSortNo">SortNo</param>
        /// <param name="ubytCmdNo">CmdNo</param>
        /// <param name="ubytResCode">ResCode</param>
        /// <remarks>
        /// 各SortNo毎に受信データを処理します。
        /// </remarks>
        ///********************************************
        ///  機　能  : 受信データを処理する
        /// **********************************************
        /// <history>
        /// </history>
		private void ReceiveData(System.Byte ubytSortNo, System.Byte ubytCmdNo, System.Byte ubytResCode)
		{
			// 共通クラス		// Clase de comun
			CControls objCbt = null;
			CGeneral objGeneral = null;
			
			object[] objCalParam = null;

		    // 受信ハンドラを指定
		    // Especificar el receptor
            CHart.dgtSendToRecv objHandler = null;

            // 通信クラス		//Clases de comunicación
			CHart objHart = new CHart();

            objCbt = new CControls();
            objGeneral = new CGeneral();

			// InvokeRequiredを使用して、デリゲートを呼び出す
            // Uso de InvokeRequired para invocar the delegate    
            if (this.InvokeRequired)
            {
                // Replies may arrive on another thread, so the call is re-posted through Invoke to
                // this same method on the UI thread. An ObjectDisposedException, raised when the
                // form is already disposed, is swallowed.
                try
                {
                    objHandler = new CHart.dgtSendToRecv(ReceiveData);
                    objCalParam = new object[] { ubytSortNo, ubytCmdNo, ubytResCode };
                    this.Invoke(objHandler, objCalParam);
                }
                catch (System.ObjectDisposedException)
                {
                    //Object is Disposed Error Handling
                }
            }
            else
            {
                // Sort 0 marks a failed reply. Every other case handles the reply to the command
                // that was sent with that sort number.
                switch (ubytSortNo)
                {
                    // On failure, this form's remaining queued commands are dropped so no further
                    // replies drive the sequence. The cursor and controls are then restored, Close
                    // gets focus, and the response code is shown.
                    case 0:
                        //失敗応答
                        //Response to failure
                        objHart.RemoveCmdQue(uintFormID);
                        this.Cursor = Cursors.Default;
                        objCbt.EnableControls(this, true);   //使用可/不可の設定
                        this.btnCancel.Focus();
                        objCbt.ShowMsgBoxResCode(ubytCmdNo, ubytResCode, this.Text);
                        break;
                    // Reply to the 0xFD command from SetWriteStart; it starts the sort 9 polling.
                    case 1:
                        //Dummy送信
                        SetSendCommand(9, 1);
                        // Turns the status label back on after EnableControls(this, false) in
                        // SetWriteStart, before the sort 9 replies write the wait text into it.
                        lblStatus.Enabled = true;
                        break;
                    
                    // 単位の発信 - 密度計の測定間隔
                    case 2:
                        // 密度計の測定間隔
                        this.lblPhaseDMeanUnit.Text = objCbt.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
                        // Every unit label except temperature is set from parameter 6012, read
                        // again in each reply. Each group therefore shows whatever unit that entry
                        // holds when its own reply is handled.
                        this.lblPhaseDMaxUnit.Text = objCbt.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
                        this.lblPhaseDMinUnit.Text = objCbt.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
                        break;

                    // 単位の発信 - 振動板の駆動周波数
                    case 3:
                        // 振動板の駆動周波数
                        // Membrana de la frecuencia de excitación.
                        this.lblDriveFMeanUnit.Text = objCbt.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
                        this.lblDriveFMaxUnit.Text = objCbt.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
                        this.lblDriveFMinUnit.Text = objCbt.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
                        break;

                    // 単位の発信 - 管内温度
                    // Temperatura en la tubería
                    case 4:
                        // 管内温度単位
                        ubytTempUnitCode = Convert.ToByte(CDrareVex.gobjParam[904]);
                        // Only the temperature group takes its unit from parameter 904.
                        // Convert.ToByte throws if that value cannot be converted or lies outside
                        // 0 to 255.
                        this.lblTempMeanUnit.Text = objCbt.CommonCodeToString("1099", CDrareVex.gobjParam[904]);
                        this.lblTempMaxUnit.Text = objCbt.CommonCodeToString("1099", CDrareVex.gobjParam[904]);
                        this.lblTempMinUnit.Text = objCbt.CommonCodeToString("1099", CDrareVex.gobjParam[904]);
                        break;

                    // 単位の発信 - 左ピックオフ
                    // Recogida izquierda
                    case 5:
                        // 左ピックオフ
                        // Recogida izquierda
                        this.lblLPOMeanUnit.Text = objCbt.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
                        this.lblLPOMaxUnit.Text = objCbt.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
                        this.lblLPOMinUnit.Text = objCbt.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
                        break;

                    // 単位の発信 - 右ピックオフ
                    // Recogida derecha
                    case 6:
                        // 右ピックオフ
                        this.lblRPOMeanUnit.Text = objCbt.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
                        this.lblRPOMaxUnit.Text = objCbt.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
                        this.lblRPOMinUnit.Text = objCbt.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
                        break;

                    // 単位の発信 - 駆動出力
                    case 7:
                        // 駆動ゲイン
                        this.lblDriveOMeanUnit.Text = objCbt.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
                        this.lblDriveOMaxUnit.Text = objCbt.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
                        this.lblDriveOMinUnit.Text = objCbt.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
                        break;
                    
                    // 測定値平均値受信
                    // Datos de respuesta
                    case 8:
                        // 測定終了
                        this.Cursor = Cursors.Default;
                        // Sort 8 is the last unit request, so this reply ends the StartProcess
                        // sequence by restoring the cursor and controls and focusing OK.
                        objCbt.EnableControls(this, true);   //使用可/不可の設定
                        this.btnOK.Focus();
                        break;
                    
                    // 測定値要求
                    // Solicitud de Recepción de Datos
                    case 9:
                        // Tests bit 1 (mask 0x2) of parameter 4813. While it is set, the wait text
                        // appears in Japanese when gubytLocale is 0 and in English otherwise, and
                        // sort 9 is sent again, so each reply asks once more until the bit clears.
                        // For example, a value of 3 has the bit set and polls again, while 1 does
                        // not and moves on.
                        if ((Convert.ToByte(CDrareVex.gobjParam[4813]) & 0x2) != 0)
                        {
                            // 調整中は調整中ステータスのウィンドウを表示
                            // bit1（調整中ステータス）がオフになるのを待つ
                            if(CDrareVex.gubytLocale == 0)
                            {
                                this.lblStatus.Text = "調整中です。お待ちください。";
                            }
                            else
                            {
                                this.lblStatus.Text = "Calibration in progress. Please wait.";
                            }
                            SetSendCommand(9, 1);
                        }
                        else
                        {
                            // 測定開始
                            this.lblStatus.Text = "";
                            // Sends sorts 10 to 17 in one call: six value reads, then 16 and 17.
                            SetSendCommand(10, 8);
                        }
                        break;

                    // 密度計の測定間隔 Mean
                    case 10:
                        // Sorts 10 to 15 all read the same three entries: 6013 as the mean, 6023
                        // as the maximum and 6033 as the minimum. Only the sort number of the
                        // reply tells which group they belong to, and each group has its own
                        // GetDispFormat number.
                        this.lblPhaseDMean.Text = string.Format(objGeneral.GetDispFormat(3361),
                                                                CDrareVex.gobjParam[6013]);
                        this.lblPhaseDMax.Text = string.Format(objGeneral.GetDispFormat(3361),
                                                                CDrareVex.gobjParam[6023]);
                        this.lblPhaseDMin.Text = string.Format(objGeneral.GetDispFormat(3361),
                                                                CDrareVex.gobjParam[6033]);
                        break;

                    // 振動板の駆動周波数 Mean
                    // Membrana de la frecuencia de excitación, Mean
                    case 11:
                        this.lblDriveFMean.Text = string.Format(objGeneral.GetDispFormat(3358),
                                                                CDrareVex.gobjParam[6013]);
                        this.lblDriveFMax.Text = string.Format(objGeneral.GetDispFormat(3358),
                                                                CDrareVex.gobjParam[6023]);
                        this.lblDriveFMin.Text = string.Format(objGeneral.GetDispFormat(3358),
                                                                CDrareVex.gobjParam[6033]);
                        break;

                    // 管内温度 Mean        // Temperatura de la cañería Mean
                    case 12:
                        // The temperature values use display format 3354, while the unit label
                        // uses the code from parameter 904.
                        this.lblTempMean.Text = string.Format(objGeneral.GetDispFormat(3354),
                                                                CDrareVex.gobjParam[6013]);
                        this.lblTempMax.Text = string.Format(objGeneral.GetDispFormat(3354),
                                                                CDrareVex.gobjParam[6023]);
                        this.lblTempMin.Text = string.Format(objGeneral.GetDispFormat(3354),
                                                                CDrareVex.gobjParam[6033]);
                        break;

                    // 左ピックオフ Mean
                    case 13:
                        this.lblLPOMean.Text = string.Format(objGeneral.GetDispFormat(3356),
                                                                CDrareVex.gobjParam[6013]);
                        this.lblLPOMax.Text = string.Format(objGeneral.GetDispFormat(3356),
                                                                CDrareVex.gobjParam[6023]);
                        this.lblLPOMin.Text = string.Format(objGeneral.GetDispFormat(3356),
                                                                CDrareVex.gobjParam[6033]);
                        break;
                        
                    // 右ピックオフ Mean
                    case 14:
                        this.lblRPOMean.Text = string.Format(objGeneral.GetDispFormat(3357),
                                                                CDrareVex.gobjParam[6013]);
                        this.lblRPOMax.Text = string.Format(objGeneral.GetDispFormat(3357),
                                                                CDrareVex.gobjParam[6023]);
                        this.lblRPOMin.Text = string.Format(objGeneral.GetDispFormat(3357),
                                                                CDrareVex.gobjParam[6033]);
                        break;

                        
                    // 駆動出力 Mean
                    case 15:
                        this.lblDriveOMean.Text = string.Format(objGeneral.GetDispFormat(3360),
                                                                CDrareVex.gobjParam[6013]);
                        this.lblDriveOMax.Text = string.Format(objGeneral.GetDispFormat(3360),
                                                                CDrareVex.gobjParam[6023]);
                        this.lblDriveOMin.Text = string.Format(objGeneral.GetDispFormat(3360),
                                                                CDrareVex.gobjParam[6033]);
                        break;

                    // 測定値平均値要求       // Valor medio de los datos solicitados
                    case 16:
                        //何もしない
                        break;

                    // 完了       // Final
                    case 17:
                        // 測定終了
                        this.Cursor = Cursors.Default;
                        // Ends the OK sequence the same way sort 8 ends the unit sequence, then
                        // picks the result message.
                        objCbt.EnableControls(this, true);   //使用可/不可の設定
                        this.btnOK.Focus();
                        // Bit 1 (mask 0x2) of parameter 4805 selects the message: when set, 2026
                        // is shown; when clear, 2004.
                        if ((Convert.ToByte(CDrareVex.gobjParam[4805]) & 0x2) != 0)
                        {
                            // 調整エラーの場合
                            objCbt.ShowMsgBoxConfirmOK(2026, this.Text);
                        }
                        else
                        {
                            // 校正を完了
                            objCbt.ShowMsgBoxConfirmOK(2004, this.Text);
                        }
                        break;
                }
            }
		}

        /// <summary>
        /// FormKeyDown
        /// </summary>
        /// <remarks>
        /// Escapeキー押下された時、画面を閉じます
        /// </remarks>
        /// <history>
        /// </history>
		private void FormKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// KeyPreview is on, so Escape reaches this handler even when a child control has
			// focus. It hides the form the same way the Close button does.
			if(e.KeyCode == Keys.Escape)
			{
				CloseForm(sender, e);
			}
		}
		#endregion

		#region "共通関数"

        /// <summary>
        /// StartProcess
        /// </summary>
        /// <remarks>
        /// 画面が開かれてから、処理を開始したことを関数
        /// </remarks>
        /// <history>
        /// </history>
        public void StartProcess()
        {
            // 共通クラス
            CControls ctrl = null;

            // Clears the stored temperature unit code, every value label, unit label and the
            // status line, shows the form and locks the main menu bar for this screen ID before
            // the unit requests go out.
            ctrl = new CControls();
            // 初期化
            ubytTempUnitCode = 0;

            // 画面クリア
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

            // 画面の起動
            this.Visible = true;

            // メニューバーの制御
            CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID, false);

            // 単位を初期化
            lblPhaseDMeanUnit.Text = "";
            // Unit labels are emptied here and refilled only by replies 2 to 7, so a failed
            // request leaves its group and every later group without a unit.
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

            // 単位表示コマンド送信
            this.Cursor = Cursors.WaitCursor;
            // Controls stay disabled until the sort 8 reply, or a sort 0 failure, re-enables them.
            ctrl.EnableControls(this, false);   //使用可/不可の設定
            // Sends sorts 2 to 8: six unit requests followed by command 0xD7.
            SetSendCommand(2, 7);
            
        }

        /// <summary>
        /// CloseForm
        /// </summary>
        /// <remarks>
        /// 閉じる
        /// </remarks>
        /// <history>
        /// </history>
		public void CloseForm(System.Object sender, System.EventArgs e)
		{
			// 通信クラス
			CHart objcls = new CHart();

			// 画面終了
			this.Visible = false;

			// メニューバーの制御
			CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID, true);

            //コマンド送信阻止
            objcls.RemoveCmdQue(uintFormID);
		}

		#endregion
	}

	#endregion
}
