/*
 * Runs an auto zero verification dialog whose device traffic goes through CHart commands, with
 * replies arriving in ReceiveData. StartProcess shows the form, fills the unit labels and the
 * current zero factor, and the Calculate button then drives a chain of requests. Every request
 * goes through SetSendCommand, which maps a sort number to a command number and function codes.
 * Each reply returns with that sort number, so ReceiveData uses it to pick what to display and
 * which step to send next. The calculation chain reads the zero factor before the run and the mass
 * flow upper limit, starts the run, polls until the in-progress bit clears, then reads six
 * statistics groups, the proposed factor and the result. Values come from the shared
 * CDrareVex.gobjParam table, and state that spans steps (previous factor, upper limit, timestamp)
 * stays in fields until DataSave writes it to the benchmark file and the history arrays.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.IO.Ports;
namespace DrareVex
{
	/// <summary>
	/// CloseForm hides this dialog instead of closing it, so the instance stays alive for later
	/// StartProcess calls.
	/// </summary>
	public class frmServiceCalAutoZeroVerification : System.Windows.Forms.Form
	{
		
		#region Windows フォーム デザイナで生成されたコード 
		
		//Form は、dispose の一覧にクリーンアップ コードを追加するためにオーバーライドします。
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing)
		{
			// Only the disposing path releases the designer components, and the finally makes sure
			// base.Dispose still runs if components.Dispose throws.
			if (disposing) {
				try {
					if (! (components == null)) {
						components.Dispose();
					}
				}
				finally {
					base.Dispose(disposing);
				}
			}
			else {
				// On the finalizer path the managed components are left alone and only the base
				// cleanup runs.
				base.Dispose(disposing);
			}
		}
		
		//Windows フォーム デザイナで必要です。
		private System.ComponentModel.Container components;
		
		/// <summary>
		/// Instruction text, which InitFormSetting overwrites at construction with the message for
		/// the current locale.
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
		/// Calculate button, which runs SetWriteStart; it is also the AcceptButton, so Enter
		/// triggers it too.
		/// </summary>
		private System.Windows.Forms.Button btnOK;
		/// <summary>
		/// Close button, wired to CloseForm; with ControlBox off, this button and Escape are the
		/// only ways out of the dialog.
		/// </summary>
		private System.Windows.Forms.Button btnCancel;
		/// <summary>
		/// Status line: it shows the in-progress text while ReceiveData polls and is cleared when
		/// polling ends.
		/// </summary>
		private System.Windows.Forms.Label lblStatus;
		private System.Windows.Forms.Label lblProposedZeroFactorUnit;
		private System.Windows.Forms.Label lblFieldZeroFactorUnit;
		private System.Windows.Forms.Label lblShiftRatio;
		private System.Windows.Forms.Label lblShiftRatioA;
		private System.Windows.Forms.Label lblProposedZeroFactor;
		private System.Windows.Forms.Label lblProposedZeroFactorA;
		private System.Windows.Forms.Label lblFieldZeroFactor;
		private System.Windows.Forms.Label lblFieldZeroFactorA;
		/// <summary>
		/// Starts disabled. ReceiveData enables it only after a run whose result bit is clear, and
		/// DataSave disables it again after a successful save.
		/// </summary>
		private System.Windows.Forms.Button btnSaveasVerification;
		/// <summary>
		/// Red warning area. It holds text only when the computed shift ratio exceeds the
		/// configured limit.
		/// </summary>
		private System.Windows.Forms.Label lblZeroShiftResult;
		private System.Windows.Forms.Label lblShiftRatioUnit;
		private System.Windows.Forms.Label lblCurrentZeroFactorUnit;
		private System.Windows.Forms.Label lblCurrentZeroFactor;
		private System.Windows.Forms.Label lblCurrentZeroFactorA;
		/// <summary>
		/// Run progress. StartProcess sets its range to 0..52, and each in-progress poll reply
		/// advances it by one.
		/// </summary>
		private System.Windows.Forms.ProgressBar pgbMeasure;
		
		//メモ : 以下のプロシージャは Windows フォーム デザイナで必要です。

		//Windows フォーム デザイナを使って変更してください。
		//コード エディタは使わないでください。
		private void InitializeComponent()
		{
			this.lblCommentA = new System.Windows.Forms.Label();
			this.grbPhaseDiff = new System.Windows.Forms.GroupBox();
			this.lblPhaseDMax = new System.Windows.Forms.Label();
			this.lblPhaseDMaxA = new System.Windows.Forms.Label();
			this.lblPhaseDMin = new System.Windows.Forms.Label();
			this.lblPhaseDMinA = new System.Windows.Forms.Label();
			this.lblPhaseDMean = new System.Windows.Forms.Label();
			this.lblPhaseDMeanA = new System.Windows.Forms.Label();
			this.grbDriveFreq = new System.Windows.Forms.GroupBox();
			this.lblDriveFMin = new System.Windows.Forms.Label();
			this.lblDriveFMinA = new System.Windows.Forms.Label();
			this.lblDriveFMax = new System.Windows.Forms.Label();
			this.lblDriveFMaxA = new System.Windows.Forms.Label();
			this.lblDriveFMean = new System.Windows.Forms.Label();
			this.lblDriveFMeanA = new System.Windows.Forms.Label();
			this.grbTemp = new System.Windows.Forms.GroupBox();
			this.lblTempMin = new System.Windows.Forms.Label();
			this.lblTempMinA = new System.Windows.Forms.Label();
			this.lblTempMax = new System.Windows.Forms.Label();
			this.lblTempMaxA = new System.Windows.Forms.Label();
			this.lblTempMean = new System.Windows.Forms.Label();
			this.lblTempMeanA = new System.Windows.Forms.Label();
			this.grbLPO = new System.Windows.Forms.GroupBox();
			this.lblLPOMin = new System.Windows.Forms.Label();
			this.lblLPOMinA = new System.Windows.Forms.Label();
			this.lblLPOMax = new System.Windows.Forms.Label();
			this.lblLPOMaxA = new System.Windows.Forms.Label();
			this.lblLPOMean = new System.Windows.Forms.Label();
			this.lblLPOMeanA = new System.Windows.Forms.Label();
			this.grbRPO = new System.Windows.Forms.GroupBox();
			this.lblRPOMin = new System.Windows.Forms.Label();
			this.lblRPOMinA = new System.Windows.Forms.Label();
			this.lblRPOMax = new System.Windows.Forms.Label();
			this.lblRPOMaxA = new System.Windows.Forms.Label();
			this.lblRPOMean = new System.Windows.Forms.Label();
			this.lblRPOMeanA = new System.Windows.Forms.Label();
			this.grbDriveOutput = new System.Windows.Forms.GroupBox();
			this.lblDriveOMin = new System.Windows.Forms.Label();
			this.lblDriveOMinA = new System.Windows.Forms.Label();
			this.lblDriveOMax = new System.Windows.Forms.Label();
			this.lblDriveOMaxA = new System.Windows.Forms.Label();
			this.lblDriveOMean = new System.Windows.Forms.Label();
			this.lblDriveOMeanA = new System.Windows.Forms.Label();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.lblStatus = new System.Windows.Forms.Label();
			this.lblProposedZeroFactorUnit = new System.Windows.Forms.Label();
			this.lblFieldZeroFactorUnit = new System.Windows.Forms.Label();
			this.lblShiftRatio = new System.Windows.Forms.Label();
			this.lblShiftRatioA = new System.Windows.Forms.Label();
			this.lblProposedZeroFactor = new System.Windows.Forms.Label();
			this.lblProposedZeroFactorA = new System.Windows.Forms.Label();
			this.lblFieldZeroFactor = new System.Windows.Forms.Label();
			this.lblFieldZeroFactorA = new System.Windows.Forms.Label();
			this.btnSaveasVerification = new System.Windows.Forms.Button();
			this.lblZeroShiftResult = new System.Windows.Forms.Label();
			this.lblShiftRatioUnit = new System.Windows.Forms.Label();
			this.lblCurrentZeroFactorUnit = new System.Windows.Forms.Label();
			this.lblCurrentZeroFactor = new System.Windows.Forms.Label();
			this.lblCurrentZeroFactorA = new System.Windows.Forms.Label();
			this.pgbMeasure = new System.Windows.Forms.ProgressBar();
			this.lblPhaseDMeanUnit = new System.Windows.Forms.Label();
			this.lblPhaseDMaxUnit = new System.Windows.Forms.Label();
			this.lblPhaseDMinUnit = new System.Windows.Forms.Label();
			this.lblDriveFMaxUnit = new System.Windows.Forms.Label();
			this.lblDriveFMinUnit = new System.Windows.Forms.Label();
			this.lblDriveFMeanUnit = new System.Windows.Forms.Label();
			this.lblTempMaxUnit = new System.Windows.Forms.Label();
			this.lblTempMinUnit = new System.Windows.Forms.Label();
			this.lblTempMeanUnit = new System.Windows.Forms.Label();
			this.lblLPOMaxUnit = new System.Windows.Forms.Label();
			this.lblLPOMinUnit = new System.Windows.Forms.Label();
			this.lblLPOMeanUnit = new System.Windows.Forms.Label();
			this.lblRPOMaxUnit = new System.Windows.Forms.Label();
			this.lblRPOMinUnit = new System.Windows.Forms.Label();
			this.lblRPOMeanUnit = new System.Windows.Forms.Label();
			this.lblDriveOMaxUnit = new System.Windows.Forms.Label();
			this.lblDriveOMinUnit = new System.Windows.Forms.Label();
			this.lblDriveOMeanUnit = new System.Windows.Forms.Label();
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
			this.lblCommentA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, (System.Drawing.FontStyle) (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, (byte) (Convert.ToByte(128)));
			this.lblCommentA.Location = new System.Drawing.Point(16, 16);
			this.lblCommentA.Name = "lblCommentA";
			this.lblCommentA.Size = new System.Drawing.Size(265, 40);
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
			this.grbPhaseDiff.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, (System.Drawing.FontStyle) (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, (byte) (Convert.ToByte(128)));
			this.grbPhaseDiff.Location = new System.Drawing.Point(8, 129);
			this.grbPhaseDiff.Name = "grbPhaseDiff";
			this.grbPhaseDiff.Size = new System.Drawing.Size(360, 120);
			this.grbPhaseDiff.TabIndex = 3;
			this.grbPhaseDiff.TabStop = false;
			this.grbPhaseDiff.Text = "Phase Differential";
			// 
			// lblPhaseDMax
			// 
			this.lblPhaseDMax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblPhaseDMax.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, (System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, (byte) (Convert.ToByte(128)));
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
			this.lblPhaseDMaxA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, (System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, (byte) (Convert.ToByte(128)));
			this.lblPhaseDMaxA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblPhaseDMaxA.Location = new System.Drawing.Point(8, 56);
			this.lblPhaseDMaxA.Name = "lblPhaseDMaxA";
			this.lblPhaseDMaxA.Size = new System.Drawing.Size(80, 24);
			this.lblPhaseDMaxA.TabIndex = 27;
			this.lblPhaseDMaxA.Text = "Maximum";
			this.lblPhaseDMaxA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblPhaseDMin
			// 
			this.lblPhaseDMin.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblPhaseDMin.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, (System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, (byte) (Convert.ToByte(128)));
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
			this.lblPhaseDMinA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, (System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, (byte) (Convert.ToByte(128)));
			this.lblPhaseDMinA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblPhaseDMinA.Location = new System.Drawing.Point(8, 88);
			this.lblPhaseDMinA.Name = "lblPhaseDMinA";
			this.lblPhaseDMinA.Size = new System.Drawing.Size(80, 24);
			this.lblPhaseDMinA.TabIndex = 29;
			this.lblPhaseDMinA.Text = "Minimum";
			this.lblPhaseDMinA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblPhaseDMean
			// 
			this.lblPhaseDMean.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblPhaseDMean.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, (System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, (byte) (Convert.ToByte(128)));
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
			this.lblPhaseDMeanA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, (System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, (byte) (Convert.ToByte(128)));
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
			this.grbDriveFreq.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, (System.Drawing.FontStyle) (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, (byte) (Convert.ToByte(128)));
			this.grbDriveFreq.Location = new System.Drawing.Point(8, 257);
			this.grbDriveFreq.Name = "grbDriveFreq";
			this.grbDriveFreq.Size = new System.Drawing.Size(360, 120);
			this.grbDriveFreq.TabIndex = 4;
			this.grbDriveFreq.TabStop = false;
			this.grbDriveFreq.Text = "Drive Frequency";
			// 
			// lblDriveFMin
			// 
			this.lblDriveFMin.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblDriveFMin.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, (System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, (byte) (Convert.ToByte(128)));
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
			this.lblDriveFMinA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, (System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, (byte) (Convert.ToByte(128)));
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
			this.lblDriveFMax.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, (System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, (byte) (Convert.ToByte(128)));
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
			this.lblDriveFMaxA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, (System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, (byte) (Convert.ToByte(128)));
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
			this.lblDriveFMean.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, (System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, (byte) (Convert.ToByte(128)));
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
			this.lblDriveFMeanA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, (System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, (byte) (Convert.ToByte(128)));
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
			this.grbTemp.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, (System.Drawing.FontStyle) (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, (byte) (Convert.ToByte(128)));
			this.grbTemp.Location = new System.Drawing.Point(8, 385);
			this.grbTemp.Name = "grbTemp";
			this.grbTemp.Size = new System.Drawing.Size(360, 120);
			this.grbTemp.TabIndex = 5;
			this.grbTemp.TabStop = false;
			this.grbTemp.Text = "Temperature";
			// 
			// lblTempMin
			// 
			this.lblTempMin.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblTempMin.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, (System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, (byte) (Convert.ToByte(128)));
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
			this.lblTempMinA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, (System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, (byte) (Convert.ToByte(128)));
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
			this.lblTempMax.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, (System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, (byte) (Convert.ToByte(128)));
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
			this.lblTempMaxA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, (System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, (byte) (Convert.ToByte(128)));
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
			this.lblTempMean.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, (System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, (byte) (Convert.ToByte(128)));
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
			this.lblTempMeanA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, (System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, (byte) (Convert.ToByte(128)));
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
			this.grbLPO.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, (System.Drawing.FontStyle) (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, (byte) (Convert.ToByte(128)));
			this.grbLPO.Location = new System.Drawing.Point(376, 129);
			this.grbLPO.Name = "grbLPO";
			this.grbLPO.Size = new System.Drawing.Size(360, 120);
			this.grbLPO.TabIndex = 6;
			this.grbLPO.TabStop = false;
			this.grbLPO.Text = "Left Pickoff";
			// 
			// lblLPOMin
			// 
			this.lblLPOMin.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblLPOMin.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, (System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, (byte) (Convert.ToByte(128)));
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
			this.lblLPOMinA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, (System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, (byte) (Convert.ToByte(128)));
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
			this.lblLPOMax.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, (System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, (byte) (Convert.ToByte(128)));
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
			this.lblLPOMaxA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, (System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, (byte) (Convert.ToByte(128)));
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
			this.lblLPOMean.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, (System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, (byte) (Convert.ToByte(128)));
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
			this.lblLPOMeanA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, (System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, (byte) (Convert.ToByte(128)));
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
			this.grbRPO.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, (System.Drawing.FontStyle) (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, (byte) (Convert.ToByte(128)));
			this.grbRPO.Location = new System.Drawing.Point(376, 257);
			this.grbRPO.Name = "grbRPO";
			this.grbRPO.Size = new System.Drawing.Size(360, 120);
			this.grbRPO.TabIndex = 7;
			this.grbRPO.TabStop = false;
			this.grbRPO.Text = "Right Pickoff";
			// 
			// lblRPOMin
			// 
			this.lblRPOMin.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblRPOMin.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, (System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, (byte) (Convert.ToByte(128)));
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
			this.lblRPOMinA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, (System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, (byte) (Convert.ToByte(128)));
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
			this.lblRPOMax.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, (System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, (byte) (Convert.ToByte(128)));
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
			this.lblRPOMaxA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, (System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, (byte) (Convert.ToByte(128)));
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
			this.lblRPOMean.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, (System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, (byte) (Convert.ToByte(128)));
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
			this.lblRPOMeanA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, (System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, (byte) (Convert.ToByte(128)));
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
			this.grbDriveOutput.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, (System.Drawing.FontStyle) (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, (byte) (Convert.ToByte(128)));
			this.grbDriveOutput.Location = new System.Drawing.Point(376, 385);
			this.grbDriveOutput.Name = "grbDriveOutput";
			this.grbDriveOutput.Size = new System.Drawing.Size(360, 120);
			this.grbDriveOutput.TabIndex = 8;
			this.grbDriveOutput.TabStop = false;
			this.grbDriveOutput.Text = "Drive Gain";
			// 
			// lblDriveOMin
			// 
			this.lblDriveOMin.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblDriveOMin.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, (System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, (byte) (Convert.ToByte(128)));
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
			this.lblDriveOMinA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, (System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, (byte) (Convert.ToByte(128)));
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
			this.lblDriveOMax.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, (System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, (byte) (Convert.ToByte(128)));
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
			this.lblDriveOMaxA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, (System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, (byte) (Convert.ToByte(128)));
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
			this.lblDriveOMean.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, (System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, (byte) (Convert.ToByte(128)));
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
			this.lblDriveOMeanA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, (System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, (byte) (Convert.ToByte(128)));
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
			this.btnOK.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, (System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, (byte) (Convert.ToByte(0)));
			this.btnOK.Location = new System.Drawing.Point(390, 513);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(110, 24);
			this.btnOK.TabIndex = 0;
			this.btnOK.Text = "Calculate";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(SetWriteStart);
			// 
			// btnCancel
			// 
			this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnCancel.Location = new System.Drawing.Point(664, 513);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 1;
			this.btnCancel.Text = "Close";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(CloseForm);
			// 
			// lblStatus
			// 
			this.lblStatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblStatus.ForeColor = System.Drawing.Color.Black;
			this.lblStatus.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblStatus.Location = new System.Drawing.Point(0, 545);
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new System.Drawing.Size(744, 24);
			this.lblStatus.TabIndex = 9;
			this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblProposedZeroFactorUnit
			// 
			this.lblProposedZeroFactorUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, (System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, (byte) (Convert.ToByte(128)));
			this.lblProposedZeroFactorUnit.ForeColor = System.Drawing.Color.Blue;
			this.lblProposedZeroFactorUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblProposedZeroFactorUnit.Location = new System.Drawing.Point(569, 57);
			this.lblProposedZeroFactorUnit.Name = "lblProposedZeroFactorUnit";
			this.lblProposedZeroFactorUnit.Size = new System.Drawing.Size(167, 24);
			this.lblProposedZeroFactorUnit.TabIndex = 65;
			this.lblProposedZeroFactorUnit.Text = "Unit";
			this.lblProposedZeroFactorUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblFieldZeroFactorUnit
			// 
			this.lblFieldZeroFactorUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, (System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, (byte) (Convert.ToByte(128)));
			this.lblFieldZeroFactorUnit.ForeColor = System.Drawing.Color.Blue;
			this.lblFieldZeroFactorUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblFieldZeroFactorUnit.Location = new System.Drawing.Point(569, 9);
			this.lblFieldZeroFactorUnit.Name = "lblFieldZeroFactorUnit";
			this.lblFieldZeroFactorUnit.Size = new System.Drawing.Size(167, 24);
			this.lblFieldZeroFactorUnit.TabIndex = 63;
			this.lblFieldZeroFactorUnit.Text = "Unit";
			this.lblFieldZeroFactorUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblShiftRatio
			// 
			this.lblShiftRatio.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblShiftRatio.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, (System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, (byte) (Convert.ToByte(128)));
			this.lblShiftRatio.ForeColor = System.Drawing.Color.Black;
			this.lblShiftRatio.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblShiftRatio.Location = new System.Drawing.Point(443, 81);
			this.lblShiftRatio.Name = "lblShiftRatio";
			this.lblShiftRatio.Size = new System.Drawing.Size(120, 24);
			this.lblShiftRatio.TabIndex = 62;
			this.lblShiftRatio.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblShiftRatioA
			// 
			this.lblShiftRatioA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, (System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, (byte) (Convert.ToByte(128)));
			this.lblShiftRatioA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblShiftRatioA.Location = new System.Drawing.Point(287, 81);
			this.lblShiftRatioA.Name = "lblShiftRatioA";
			this.lblShiftRatioA.Size = new System.Drawing.Size(150, 24);
			this.lblShiftRatioA.TabIndex = 61;
			this.lblShiftRatioA.Text = "Shift Ratio";
			this.lblShiftRatioA.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblProposedZeroFactor
			// 
			this.lblProposedZeroFactor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblProposedZeroFactor.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, (System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, (byte) (Convert.ToByte(128)));
			this.lblProposedZeroFactor.ForeColor = System.Drawing.Color.Black;
			this.lblProposedZeroFactor.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblProposedZeroFactor.Location = new System.Drawing.Point(443, 57);
			this.lblProposedZeroFactor.Name = "lblProposedZeroFactor";
			this.lblProposedZeroFactor.Size = new System.Drawing.Size(120, 24);
			this.lblProposedZeroFactor.TabIndex = 60;
			this.lblProposedZeroFactor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblProposedZeroFactorA
			// 
			this.lblProposedZeroFactorA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, (System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, (byte) (Convert.ToByte(128)));
			this.lblProposedZeroFactorA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblProposedZeroFactorA.Location = new System.Drawing.Point(287, 57);
			this.lblProposedZeroFactorA.Name = "lblProposedZeroFactorA";
			this.lblProposedZeroFactorA.Size = new System.Drawing.Size(150, 24);
			this.lblProposedZeroFactorA.TabIndex = 59;
			this.lblProposedZeroFactorA.Text = "Proposed Zero Factor";
			this.lblProposedZeroFactorA.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblFieldZeroFactor
			// 
			this.lblFieldZeroFactor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblFieldZeroFactor.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, (System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, (byte) (Convert.ToByte(128)));
			this.lblFieldZeroFactor.ForeColor = System.Drawing.Color.Black;
			this.lblFieldZeroFactor.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblFieldZeroFactor.Location = new System.Drawing.Point(443, 9);
			this.lblFieldZeroFactor.Name = "lblFieldZeroFactor";
			this.lblFieldZeroFactor.Size = new System.Drawing.Size(120, 24);
			this.lblFieldZeroFactor.TabIndex = 58;
			this.lblFieldZeroFactor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblFieldZeroFactorA
			// 
			this.lblFieldZeroFactorA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, (System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, (byte) (Convert.ToByte(128)));
			this.lblFieldZeroFactorA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblFieldZeroFactorA.Location = new System.Drawing.Point(287, 9);
			this.lblFieldZeroFactorA.Name = "lblFieldZeroFactorA";
			this.lblFieldZeroFactorA.Size = new System.Drawing.Size(150, 24);
			this.lblFieldZeroFactorA.TabIndex = 57;
			this.lblFieldZeroFactorA.Text = "Field Zero Factor";
			this.lblFieldZeroFactorA.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btnSaveasVerification
			// 
			this.btnSaveasVerification.Enabled = false;
			this.btnSaveasVerification.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, (System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, (byte) (Convert.ToByte(0)));
			this.btnSaveasVerification.Location = new System.Drawing.Point(506, 513);
			this.btnSaveasVerification.Name = "btnSaveasVerification";
			this.btnSaveasVerification.Size = new System.Drawing.Size(150, 24);
			this.btnSaveasVerification.TabIndex = 66;
			this.btnSaveasVerification.Text = "Save as Verification";
			this.btnSaveasVerification.UseVisualStyleBackColor = true;
			this.btnSaveasVerification.Click += new System.EventHandler(DataSave);
			// 
			// lblZeroShiftResult
			// 
			this.lblZeroShiftResult.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, (System.Drawing.FontStyle) (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, (byte) (Convert.ToByte(128)));
			this.lblZeroShiftResult.ForeColor = System.Drawing.Color.Red;
			this.lblZeroShiftResult.Location = new System.Drawing.Point(16, 56);
			this.lblZeroShiftResult.Name = "lblZeroShiftResult";
			this.lblZeroShiftResult.Size = new System.Drawing.Size(265, 65);
			this.lblZeroShiftResult.TabIndex = 67;
			this.lblZeroShiftResult.Text = "Zero Shift Result";
			// 
			// lblShiftRatioUnit
			// 
			this.lblShiftRatioUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, (System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, (byte) (Convert.ToByte(128)));
			this.lblShiftRatioUnit.ForeColor = System.Drawing.Color.Black;
			this.lblShiftRatioUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblShiftRatioUnit.Location = new System.Drawing.Point(569, 81);
			this.lblShiftRatioUnit.Name = "lblShiftRatioUnit";
			this.lblShiftRatioUnit.Size = new System.Drawing.Size(167, 24);
			this.lblShiftRatioUnit.TabIndex = 77;
			this.lblShiftRatioUnit.Text = "% of Sensor Upper Limit";
			this.lblShiftRatioUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblCurrentZeroFactorUnit
			// 
			this.lblCurrentZeroFactorUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, (System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, (byte) (Convert.ToByte(128)));
			this.lblCurrentZeroFactorUnit.ForeColor = System.Drawing.Color.Blue;
			this.lblCurrentZeroFactorUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblCurrentZeroFactorUnit.Location = new System.Drawing.Point(569, 33);
			this.lblCurrentZeroFactorUnit.Name = "lblCurrentZeroFactorUnit";
			this.lblCurrentZeroFactorUnit.Size = new System.Drawing.Size(167, 24);
			this.lblCurrentZeroFactorUnit.TabIndex = 82;
			this.lblCurrentZeroFactorUnit.Text = "Unit";
			this.lblCurrentZeroFactorUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblCurrentZeroFactor
			// 
			this.lblCurrentZeroFactor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblCurrentZeroFactor.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, (System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, (byte) (Convert.ToByte(128)));
			this.lblCurrentZeroFactor.ForeColor = System.Drawing.Color.Black;
			this.lblCurrentZeroFactor.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblCurrentZeroFactor.Location = new System.Drawing.Point(443, 33);
			this.lblCurrentZeroFactor.Name = "lblCurrentZeroFactor";
			this.lblCurrentZeroFactor.Size = new System.Drawing.Size(120, 24);
			this.lblCurrentZeroFactor.TabIndex = 81;
			this.lblCurrentZeroFactor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblCurrentZeroFactorA
			// 
			this.lblCurrentZeroFactorA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, (System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, (byte) (Convert.ToByte(128)));
			this.lblCurrentZeroFactorA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblCurrentZeroFactorA.Location = new System.Drawing.Point(287, 33);
			this.lblCurrentZeroFactorA.Name = "lblCurrentZeroFactorA";
			this.lblCurrentZeroFactorA.Size = new System.Drawing.Size(150, 24);
			this.lblCurrentZeroFactorA.TabIndex = 80;
			this.lblCurrentZeroFactorA.Text = "Current Zero Factor";
			this.lblCurrentZeroFactorA.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// pgbMeasure
			// 
			this.pgbMeasure.Location = new System.Drawing.Point(8, 510);
			this.pgbMeasure.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.pgbMeasure.Name = "pgbMeasure";
			this.pgbMeasure.Size = new System.Drawing.Size(360, 26);
			this.pgbMeasure.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			this.pgbMeasure.TabIndex = 83;
			// 
			// lblPhaseDMeanUnit
			// 
			this.lblPhaseDMeanUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, (System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, (byte) (Convert.ToByte(128)));
			this.lblPhaseDMeanUnit.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblPhaseDMeanUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblPhaseDMeanUnit.Location = new System.Drawing.Point(224, 24);
			this.lblPhaseDMeanUnit.Name = "lblPhaseDMeanUnit";
			this.lblPhaseDMeanUnit.Size = new System.Drawing.Size(128, 24);
			this.lblPhaseDMeanUnit.TabIndex = 54;
			this.lblPhaseDMeanUnit.Text = "μrad";
			this.lblPhaseDMeanUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblPhaseDMaxUnit
			// 
			this.lblPhaseDMaxUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, (System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, (byte) (Convert.ToByte(128)));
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
			this.lblPhaseDMinUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, (System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, (byte) (Convert.ToByte(128)));
			this.lblPhaseDMinUnit.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblPhaseDMinUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblPhaseDMinUnit.Location = new System.Drawing.Point(224, 88);
			this.lblPhaseDMinUnit.Name = "lblPhaseDMinUnit";
			this.lblPhaseDMinUnit.Size = new System.Drawing.Size(128, 24);
			this.lblPhaseDMinUnit.TabIndex = 55;
			this.lblPhaseDMinUnit.Text = "μrad";
			this.lblPhaseDMinUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblDriveFMaxUnit
			// 
			this.lblDriveFMaxUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, (System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, (byte) (Convert.ToByte(128)));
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
			this.lblDriveFMinUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, (System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, (byte) (Convert.ToByte(128)));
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
			this.lblDriveFMeanUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, (System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, (byte) (Convert.ToByte(128)));
			this.lblDriveFMeanUnit.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblDriveFMeanUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDriveFMeanUnit.Location = new System.Drawing.Point(224, 24);
			this.lblDriveFMeanUnit.Name = "lblDriveFMeanUnit";
			this.lblDriveFMeanUnit.Size = new System.Drawing.Size(128, 24);
			this.lblDriveFMeanUnit.TabIndex = 54;
			this.lblDriveFMeanUnit.Text = "Hz";
			this.lblDriveFMeanUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblTempMaxUnit
			// 
			this.lblTempMaxUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, (System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, (byte) (Convert.ToByte(128)));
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
			this.lblTempMinUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, (System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, (byte) (Convert.ToByte(128)));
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
			this.lblTempMeanUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, (System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, (byte) (Convert.ToByte(128)));
			this.lblTempMeanUnit.ForeColor = System.Drawing.Color.Blue;
			this.lblTempMeanUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblTempMeanUnit.Location = new System.Drawing.Point(224, 24);
			this.lblTempMeanUnit.Name = "lblTempMeanUnit";
			this.lblTempMeanUnit.Size = new System.Drawing.Size(128, 24);
			this.lblTempMeanUnit.TabIndex = 54;
			this.lblTempMeanUnit.Text = "degC";
			this.lblTempMeanUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblLPOMaxUnit
			// 
			this.lblLPOMaxUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, (System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, (byte) (Convert.ToByte(128)));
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
			this.lblLPOMinUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, (System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, (byte) (Convert.ToByte(128)));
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
			this.lblLPOMeanUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, (System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, (byte) (Convert.ToByte(128)));
			this.lblLPOMeanUnit.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblLPOMeanUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblLPOMeanUnit.Location = new System.Drawing.Point(224, 24);
			this.lblLPOMeanUnit.Name = "lblLPOMeanUnit";
			this.lblLPOMeanUnit.Size = new System.Drawing.Size(128, 24);
			this.lblLPOMeanUnit.TabIndex = 54;
			this.lblLPOMeanUnit.Text = "V";
			this.lblLPOMeanUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblRPOMaxUnit
			// 
			this.lblRPOMaxUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, (System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, (byte) (Convert.ToByte(128)));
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
			this.lblRPOMinUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, (System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, (byte) (Convert.ToByte(128)));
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
			this.lblRPOMeanUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, (System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, (byte) (Convert.ToByte(128)));
			this.lblRPOMeanUnit.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblRPOMeanUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblRPOMeanUnit.Location = new System.Drawing.Point(224, 24);
			this.lblRPOMeanUnit.Name = "lblRPOMeanUnit";
			this.lblRPOMeanUnit.Size = new System.Drawing.Size(128, 24);
			this.lblRPOMeanUnit.TabIndex = 54;
			this.lblRPOMeanUnit.Text = "V";
			this.lblRPOMeanUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblDriveOMaxUnit
			// 
			this.lblDriveOMaxUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, (System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, (byte) (Convert.ToByte(128)));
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
			this.lblDriveOMinUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, (System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, (byte) (Convert.ToByte(128)));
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
			this.lblDriveOMeanUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, (System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, (byte) (Convert.ToByte(128)));
			this.lblDriveOMeanUnit.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblDriveOMeanUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDriveOMeanUnit.Location = new System.Drawing.Point(224, 24);
			this.lblDriveOMeanUnit.Name = "lblDriveOMeanUnit";
			this.lblDriveOMeanUnit.Size = new System.Drawing.Size(128, 24);
			this.lblDriveOMeanUnit.TabIndex = 54;
			this.lblDriveOMeanUnit.Text = "V";
			this.lblDriveOMeanUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// frmServiceCalAutoZeroVerification
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(744, 569);
			this.ControlBox = false;
			this.Controls.Add(this.pgbMeasure);
			this.Controls.Add(this.lblCurrentZeroFactorUnit);
			this.Controls.Add(this.lblCurrentZeroFactor);
			this.Controls.Add(this.lblCurrentZeroFactorA);
			this.Controls.Add(this.lblShiftRatioUnit);
			this.Controls.Add(this.lblZeroShiftResult);
			this.Controls.Add(this.btnSaveasVerification);
			this.Controls.Add(this.lblProposedZeroFactorUnit);
			this.Controls.Add(this.lblFieldZeroFactorUnit);
			this.Controls.Add(this.lblShiftRatio);
			this.Controls.Add(this.lblShiftRatioA);
			this.Controls.Add(this.lblProposedZeroFactor);
			this.Controls.Add(this.lblProposedZeroFactorA);
			this.Controls.Add(this.lblFieldZeroFactor);
			this.Controls.Add(this.lblFieldZeroFactorA);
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
			this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, (System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, (byte) (Convert.ToByte(128)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmServiceCalAutoZeroVerification";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Auto Zero Verification";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
			this.grbPhaseDiff.ResumeLayout(false);
			this.grbDriveFreq.ResumeLayout(false);
			this.grbTemp.ResumeLayout(false);
			this.grbLPO.ResumeLayout(false);
			this.grbRPO.ResumeLayout(false);
			this.grbDriveOutput.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		
		#endregion
		
		// クラス概要: Auto Zero Verification（画面＋処理実行）
		#region 定数

		private ushort uintFormID;
		/// <summary>
		/// Temperature unit code, set from gobjParam[904] when the temperature unit reply (sort 3)
		/// arrives and reset to 0 by StartProcess.
		/// </summary>
		private byte ubytTempUnitCode;

		/// <summary>
		/// English prompt; it is the same text the designer already puts into lblCommentA.
		/// </summary>
		private const string strMsg0 = "Close the downstream valve, stop the flow, and hold zero-flow condition.";
		/// <summary>
		/// Japanese prompt, chosen when gubytLocale is 0.
		/// </summary>
		private const string strMsg1 = "流体を、完全に停止させてからOKﾎﾞﾀﾝを押して下さい。";
		#endregion

		#region 変数
        /// <summary>
        /// Measurement timestamp, built when the result reply (sort 18) arrives and empty until
        /// then; DataSave copies it into the history.
        /// </summary>
        private string strTime;
        /// <summary>
        /// Zero factor read before the run (sort 16). It is the baseline of the shift ratio, the
        /// value restored into gobjParam[1892] after the proposed factor is read, and the history's
        /// before value.
        /// </summary>
        private float sngPreviousZeroFactor;
        /// <summary>
        /// Unit text of the previous factor, captured together with it at sort 16.
        /// </summary>
        private string strPreviousZeroFactorUnit;
        /// <summary>
        /// Absolute mass flow upper limit, read at sort 19; it is the denominator of the shift
        /// ratio.
        /// </summary>
        private float sngMassFlowLimitUpper;
        /// <summary>
        /// Unit text of the upper limit, captured at sort 20.
        /// </summary>
        private string strMassFlowLimitUpperUnit;

		#endregion

		#region コンストラクタ＆初期化
		/// <summary>
		/// InitializeComponent has to run first because InitFormSetting writes to lblCommentA and
		/// applies fonts to controls that must already exist.
		/// </summary>
		public frmServiceCalAutoZeroVerification() : base()
		{
			
			//この呼び出しは Windows フォーム デザイナで必要です。
			InitializeComponent();

            //フォーム固有の初期化処理を記述する場合には以下の位置に記述する

			InitFormSetting();
		}

		#region フォーム初期設定設定処理
		private void InitFormSetting()
		{
    		CControls clsControls = null;

    		clsControls = new CControls();
    		
    		// Form ID 60 tags this form's traffic: SendCommand, EnableMenuBar and RemoveCmdQue all
    		// receive it.
    		uintFormID = 60;
            
    		// Locale 0 selects the Japanese prompt; any other value keeps the English one.
    		if (CDrareVex.gubytLocale == 0) {
                lblCommentA.Text = strMsg1;
            } else {
                lblCommentA.Text = strMsg0;
            }

    		clsControls.SetFont(this);
    		                
    	}
		#endregion
		#endregion

		
		#region イベント処理
        //OK ボタン　クリックイベント処理
		private void SetWriteStart(System.Object eventSender, System.EventArgs eventArgs)
		{
    		CControls objControls = null;

    		objControls = new CControls();

    		//Start the calculating
            if (objControls.ShowMsgBoxConfirmOK(1004, this.Text)) {
                // Nothing below runs unless the confirmation returns true. The previous run's
                // results are wiped so old values never sit beside new ones.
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
                // The timestamp is cleared too, so it is refilled only when this run reaches its
                // result step.
                strTime = "";

                lblProposedZeroFactor.Text = "";
                lblProposedZeroFactorUnit.Text = "";
                lblShiftRatio.Text = "";
                lblZeroShiftResult.Text = "";

                // Only Value is reset here; Minimum and Maximum were set by StartProcess.
                pgbMeasure.Value = pgbMeasure.Minimum;
                pgbMeasure.Visible = true;
                this.Cursor = Cursors.WaitCursor;
                // Controls stay disabled until ReceiveData reaches the result step (sort 18) or an
                // error reply (sort 0).
                objControls.EnableControls(this, false);
                // Starts the calculation chain at sort 16, the zero factor before the run; every
                // later step is sent from ReceiveData.
                SetSendCommand(16, 1);
            }
		}
		
		//フォームキー入力イベント処理
		private void FormKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
    		// KeyPreview is on, so Escape reaches this handler even when a child control has
    		// focus.
    		if (e.KeyCode == Keys.Escape) {// ESCキー押下
    			CloseForm(sender, e);
    		}
		}
		
		//Close ボタン　クリックイベント処理
		public void CloseForm(System.Object eventSender, System.EventArgs eventArgs)
		{
    		CHart clsHart = null;

    		clsHart = new CHart();

    		// The form is hidden, not disposed, so StartProcess can show the same instance again.
    		this.Visible = false;                       //AutoZero Verificationﾌｫｰﾑを非表示
    		CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID, true);//メニュー使用可

    		clsHart.RemoveCmdQue(uintFormID);           //下位へのｺﾏﾝﾄﾞを削除
		}
		
		//Save as Verification
		private void DataSave(System.Object eventSender, System.EventArgs eventArgs)
		{
            System.Windows.Forms.SaveFileDialog SaveFileDialog = null;
            CFileIO clsFileIO = null;
            CControls clsControls = null;
            clsControls = new CControls();
            clsFileIO = new CFileIO();

            bool blnError = false;

            // The dialog's FileName, preset from gstrBenchmarkFile, is the target path, and its
            // Title labels the result messages.
            SaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            SaveFileDialog.FileName = CDrareVex.gstrBenchmarkFile;
            SaveFileDialog.Filter = "Integrity File (*.csv)|*.csv|All files (*.*)|*.*";

            try {
                // First write. An IOException jumps to the catch and skips the history update
                // below, so a failed save adds no entry.
                clsFileIO.PutParameterInfoBench(SaveFileDialog.FileName);
                CDrareVex.gstrBenchmarkFile = SaveFileDialog.FileName;
                clsControls.ShowMsgBoxConfirmOK(2107, SaveFileDialog.Title);
            } catch (System.IO.IOException) {
                blnError = true;
                clsControls.ShowMsgBoxConfirmOK(2102, SaveFileDialog.Title);
            }
            if (!blnError) {
                // Save History infomation.
                CDrareVex.gintAutoZeroVerificationCount = (short)(CDrareVex.gintAutoZeroVerificationCount + 1);
                // The count is incremented first, so count-1 is the slot of the new entry; for
                // example, a count of 2 becomes 3 and the entry lands at index 2.
                CDrareVex.gastrAutoZeroVerificationDate[CDrareVex.gintAutoZeroVerificationCount - 1] = strTime;
                CDrareVex.gasngAutoZeroVerificationFactorBefore[CDrareVex.gintAutoZeroVerificationCount - 1] = sngPreviousZeroFactor;
                // Parses the displayed proposed factor back to a float. That label was filled at
                // sort 17, before the save button could be enabled.
                CDrareVex.gasngAutoZeroVerificationFactorAfter[CDrareVex.gintAutoZeroVerificationCount - 1] = Convert.ToSingle(lblProposedZeroFactor.Text);

                //Save Again.
                clsFileIO.PutParameterInfoBench(SaveFileDialog.FileName);

                // The file was just written again so that it includes the new history entry.
                // Disabling the button keeps a second click from appending the same run twice, and
                // only a new Calculate run can enable it again.
                btnSaveasVerification.Enabled = false;
            }
		}
		#endregion
	
		#region サブルーチン

		//処理開始
		public void StartProcess()
		{
		    CControls clsControls = null;
		    clsControls = new CControls();

            // Every StartProcess call resets the per-run state, because the same hidden instance
            // is reused.
            ubytTempUnitCode = 0;
            strTime = "";
            pgbMeasure.Minimum = 0;
            // The bar can show 52 poll steps; any further polls leave it full.
            pgbMeasure.Maximum = 52;
            // Hidden until SetWriteStart shows it.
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

            //Form Display
            this.Visible = true;
            // The menu is disabled for this form ID until CloseForm enables it again.
            CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID, false);
            // Unit labels are cleared here and refilled by the replies for sorts 1 to 6.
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

            //Auto Zero User setting values
            lblFieldZeroFactor.Text = Convert.ToString(CDrareVex.gasngAutoZeroFingerprintFieldFactor);
            // The field factor unit comes from gobjParam[1891] through the "1099" code table, the
            // same lookup that sort 16 repeats.
            lblFieldZeroFactorUnit.Text = clsControls.CommonCodeToString("1099", CDrareVex.gobjParam[1891]);
            lblCurrentZeroFactor.Text = "";
            lblCurrentZeroFactorUnit.Text = "";
            lblProposedZeroFactor.Text = "";
            lblProposedZeroFactorUnit.Text = "";
            lblShiftRatio.Text = "";
            lblZeroShiftResult.Text = "";

            // Saving stays unavailable until a calculation run finishes with the result bit clear.
            btnSaveasVerification.Enabled = false;

            //Start the current process
            this.Cursor = Cursors.WaitCursor;
            // Controls stay disabled until the sort 21 reply, or an error reply, enables them
            // again.
            clsControls.EnableControls(this, false);
            // Sends sorts 1 to 6 to fetch the unit codes; the sort 6 reply then requests sort 21,
            // the current zero factor.
            SetSendCommand(1, 6);

		}
		#endregion

		#region ローカルルーチン
		
		//下位へのｺﾏﾝﾄﾞ送信
		private void SetSendCommand(byte ubyt1stSortNo, byte ubytSendNum)
		{
			// The command number keeps its last value between iterations, so a sort number with no
			// case resends the previous iteration's command (0 on the first iteration).
			byte ubytCmdNo = 0;
			byte[] ubytFncCod = null;
			byte ubytSortNo;
			byte ubytCnt;
			CHart.dgtSendToRecv objDelegate = null;
			CHart clsHart = null;
			objDelegate = null;
			ubytFncCod = null;
			
			clsHart = new CHart();
			objDelegate = new CHart.dgtSendToRecv(ReceiveData);

            // One 8-byte array serves every iteration of a call. A case that sets no codes sends
            // zeros on the first iteration, or codes an earlier case set in the same loop; only
            // the first four bytes are ever written.
            ubytFncCod = new byte[8];
			ubytSortNo = ubyt1stSortNo;
			
			// Sort numbers run consecutively from ubyt1stSortNo. For example, (9, 7) sends sorts 9
			// to 15 in one loop, and each sort number travels with its command and comes back to
			// ReceiveData as the step selector.
			for (ubytCnt = 0; ubytCnt < ubytSendNum; ubytCnt++, ubytSortNo++) {
        		switch (ubytSortNo) {
        			// Sorts 1 and 9 send the identical command and codes; only ReceiveData's
        			// handling differs, unit labels for 1 and statistics for 9.
        			case 1:
        				// Phase Differential
                        ubytFncCod[0] = 0;
                        ubytFncCod[1] = 1;
                        ubytFncCod[2] = 2;
                        ubytFncCod[3] = 2;
        				ubytCmdNo = 160;
        				break;
        			case 2:
        				// Drive Frequency
                        ubytFncCod[0] = 3;
                        ubytFncCod[1] = 4;
                        ubytFncCod[2] = 5;
                        ubytFncCod[3] = 5;
        				ubytCmdNo = 160;
        				break;
        			// The temperature unit query uses command 9 with code 3 in all four bytes,
        			// while the temperature statistics read (sort 11) uses command 160 with codes
        			// 6 to 8.
        			case 3:
        				// Temperature
        				ubytFncCod[0] = 3;
                        ubytFncCod[1] = 3;
                        ubytFncCod[2] = 3;
                        ubytFncCod[3] = 3;
        				ubytCmdNo = 9;
        				break;
        			case 4:
        				// Left Pickoff
                        ubytFncCod[0] = 9;
                        ubytFncCod[1] = 10;
                        ubytFncCod[2] = 11;
                        ubytFncCod[3] = 11;
        				ubytCmdNo = 160;
        				break;
        			case 5:
        				// Right Pickoff
                        ubytFncCod[0] = 12;
                        ubytFncCod[1] = 13;
                        ubytFncCod[2] = 14;
                        ubytFncCod[3] = 14;
        				ubytCmdNo = 160;
        				break;
        			case 6:
        				// Drive Output
                        ubytFncCod[0] = 15;
                        ubytFncCod[1] = 16;
                        ubytFncCod[2] = 17;
                        ubytFncCod[3] = 17;
        				ubytCmdNo = 160;
        				break;
        			// Command 43 (sort 7) is sent after the upper-limit reads; its reply starts
        			// polling at sort 8.
        			case 7:
        				ubytCmdNo = 43;
        				break;
        			case 8:
        				// Query Auto Zero in Progress
        				ubytCmdNo = 48;
        				break;
        			case 9:
                        // Read Phase Differential Statistics
                        ubytFncCod[0] = 0;
                        ubytFncCod[1] = 1;
                        ubytFncCod[2] = 2;
                        ubytFncCod[3] = 2;
        				ubytCmdNo = 160;
        				break;
        			case 10:
        				// Read Drive Frequency Statistics
                        ubytFncCod[0] = 3;
                        ubytFncCod[1] = 4;
                        ubytFncCod[2] = 5;
                        ubytFncCod[3] = 5;
        				ubytCmdNo = 160;
        				break;
        			case 11:
        				// Read Temperature Statistics
                        ubytFncCod[0] = 6;
                        ubytFncCod[1] = 7;
                        ubytFncCod[2] = 8;
                        ubytFncCod[3] = 8;
        				ubytCmdNo = 160;
        				break;
        			case 12:
        				// Read Left Pickoff Statistics
                        ubytFncCod[0] = 9;
                        ubytFncCod[1] = 10;
                        ubytFncCod[2] = 11;
                        ubytFncCod[3] = 11;
        				ubytCmdNo = 160;
        				break;
        			case 13:
        				// Read Right Pickoff Statistics
                        ubytFncCod[0] = 12;
                        ubytFncCod[1] = 13;
                        ubytFncCod[2] = 14;
                        ubytFncCod[3] = 14;
        				ubytCmdNo = 160;
        				break;
        			case 14:
        				// Read Drive Output Statistics
                        ubytFncCod[0] = 15;
                        ubytFncCod[1] = 16;
                        ubytFncCod[2] = 17;
                        ubytFncCod[3] = 17;
        				ubytCmdNo = 160;
        				break;
        			// Sort 15 ends the statistics batch, and its reply launches sorts 17 and 18.
        			case 15:
        				ubytCmdNo = 48;
        				break;
        			case 16:
        				// Read current zero factor
        				ubytCmdNo = 189;
        				break;
        			// Sorts 16, 17 and 21 all send command 189. ReceiveData uses the sort number
        			// to treat the value as the before, proposed or current factor.
        			case 17:
        				// Read proposed zero factor
        				ubytCmdNo = 189;
        				break;
        			// Command 190 (sort 18) follows sort 17, and its reply is where the result bit
        			// is checked.
        			case 18:
        				ubytCmdNo = 190;
        				break;
        			// Reads the upper limit with 0 in the first function code byte.
        			case 19:
        				// Read mass flow upper limit
        				ubytFncCod[0] = 0;
        				ubytCmdNo = 54;
        				break;
        			// Sort 20 fills all four code bytes, and its reply supplies the upper limit's
        			// unit.
        			case 20:
                        ubytFncCod[0] = 0;
                        ubytFncCod[1] = 3;
                        ubytFncCod[2] = 1;
                        ubytFncCod[3] = 2;
        				ubytCmdNo = 130;
        				break;
        			case 21:
        				// Read current zero factor
        				ubytCmdNo = 189;
        				break;
        			default:
        				break;
    			}
			
			    // Every iteration passes ReceiveData as the callback together with this form's ID
			    // and the current sort number.
			    clsHart.SendCommand(uintFormID, ubytCmdNo, ubytFncCod, objDelegate, ubytSortNo);
			}
		}
		
		//受信時処理
		private void ReceiveData(byte ubytSortNo, byte ubytCmdNo, byte ubytResCode)
		{
    		CControls clsControls = null;
    		CGeneral clsGeneral = null;
    		object[] objel = null;
    		float sngCalFactor = 0;
    		CHart.dgtSendToRecv objDelegate = null;
    		CHart clsHart = null;

    		clsHart = new CHart();
    		clsControls = new CControls();
    		clsGeneral = new CGeneral();
    		objDelegate = null;
            sngCalFactor = 0;

            // Replies may arrive on another thread. Invoke re-enters this method on the UI thread
            // with the same three arguments, and a reply that arrives after the form is disposed
            // is dropped by the empty catch.
            if (this.InvokeRequired) {
                //別スレッドからの呼び出し
                try
                {
                    objDelegate = new CHart.dgtSendToRecv(ReceiveData);
                    objel = new object[] {
                        ubytSortNo,
                        ubytCmdNo,
                        ubytResCode
                    };
                    this.Invoke(objDelegate, objel);
                }
                catch (System.ObjectDisposedException)
                {
                    //何もしない
                }
            } else {
        		switch (ubytSortNo) {
        			// None of the SetSendCommand calls here start at or reach sort 0, and it is
        			// handled as a failure path: queued commands are removed, controls are
        			// restored, and the response code is reported.
        			case 0:
                        clsHart.RemoveCmdQue(uintFormID);           //下位へのｺﾏﾝﾄﾞを削除
                        this.Cursor = Cursors.Default;
                        clsControls.EnableControls(this, true);
                        btnCancel.Focus();
                        clsControls.ShowMsgBoxResCode(ubytCmdNo, ubytResCode, this.Text);
        				break;
        			// Sorts 1, 2, 4, 5 and 6 all take their unit from gobjParam[6012] through the
        			// "1099" code table; only temperature uses gobjParam[904].
        			case 1://Phase Differential unit
        				lblPhaseDMeanUnit.Text = clsControls.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
        				lblPhaseDMaxUnit.Text = clsControls.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
        				lblPhaseDMinUnit.Text = clsControls.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
        				break;
        			case 2://Drive Frequency unit
        				lblDriveFMeanUnit.Text = clsControls.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
        				lblDriveFMaxUnit.Text = clsControls.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
        				lblDriveFMinUnit.Text = clsControls.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
        				break;
        			case 3://Temperature unit
						// The raw temperature unit code is kept as well as its display text.
						ubytTempUnitCode = Convert.ToByte(CDrareVex.gobjParam[904]);
        				lblTempMeanUnit.Text = clsControls.CommonCodeToString("1099", CDrareVex.gobjParam[904]);
        				lblTempMaxUnit.Text = clsControls.CommonCodeToString("1099", CDrareVex.gobjParam[904]);
        				lblTempMinUnit.Text = clsControls.CommonCodeToString("1099", CDrareVex.gobjParam[904]);
        				break;
        			case 4://Left Pick Off unit
        				lblLPOMeanUnit.Text = clsControls.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
        				lblLPOMaxUnit.Text = clsControls.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
        				lblLPOMinUnit.Text = clsControls.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
        				break;
        			case 5://Right Pick Off unit
        				lblRPOMeanUnit.Text = clsControls.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
        				lblRPOMaxUnit.Text = clsControls.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
        				lblRPOMinUnit.Text = clsControls.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
        				break;
        			// This is the last unit reply of StartProcess's batch; it chains to sort 21,
        			// which finishes initialization.
        			case 6://Drive Output unit
        				lblDriveOMeanUnit.Text = clsControls.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
        				lblDriveOMaxUnit.Text = clsControls.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
                        lblDriveOMinUnit.Text = clsControls.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);

                        //Read current zero factor
                        SetSendCommand(21, 1);
        				break;
        			// Sends the first poll. lblStatus is enabled here so the in-progress text can
        			// show.
        			case 7:
        				SetSendCommand(8, 1);
        				lblStatus.Enabled = true;

        				break;
        			case 8://In progress confirmation
        				// Bit 0 of gobjParam[4813] set means still running. The bar advances,
        				// capped at Maximum (a 53rd poll leaves it at 52), the message shows, and
        				// the next poll is sent from this same reply.
        				if ((Convert.ToByte(CDrareVex.gobjParam[4813]) & 1) != 0)
        				{
                            if (pgbMeasure.Value < pgbMeasure.Maximum) {
                        		pgbMeasure.Value = pgbMeasure.Value + 1;
                    		}
                    		if (CDrareVex.gubytLocale == 0) {
    							lblStatus.Text = "調整中です。お待ちください。";
    						} else {
    							lblStatus.Text = "Calibration in progress. Please wait.";
    						}
                    		SetSendCommand(8, 1);
        				}
        				else
        				{
                            // Once the bit clears, the seven statistics reads (sorts 9 to 15) are
                            // sent together.
                            pgbMeasure.Visible = false;
                            lblStatus.Text = "";
                            SetSendCommand(9, 7);
        				}

        				break;
        			// read data
        			case 9: //Phase difference Mean, Max, Min
        				// The same three slots, gobjParam[6013], [6023] and [6033], hold mean,
        				// maximum and minimum for every group. Each group is therefore copied into
        				// its labels when its own reply arrives, each with its own display format
        				// ID.
        				lblPhaseDMean.Text = string.Format(clsGeneral.GetDispFormat(3361), CDrareVex.gobjParam[6013]);
        				lblPhaseDMax.Text = string.Format(clsGeneral.GetDispFormat(3361), CDrareVex.gobjParam[6023]);
        				lblPhaseDMin.Text = string.Format(clsGeneral.GetDispFormat(3361), CDrareVex.gobjParam[6033]);
        				break;
        			case 10://Drive Frequency Mean, Max, Min
        				lblDriveFMean.Text = string.Format(clsGeneral.GetDispFormat(3358), CDrareVex.gobjParam[6013]);
        				lblDriveFMax.Text = string.Format(clsGeneral.GetDispFormat(3358), CDrareVex.gobjParam[6023]);
        				lblDriveFMin.Text = string.Format(clsGeneral.GetDispFormat(3358), CDrareVex.gobjParam[6033]);
        				break;
        			case 11://Temperature Mean, Max, Min
        				lblTempMean.Text = string.Format(clsGeneral.GetDispFormat(3354), CDrareVex.gobjParam[6013]);
        				lblTempMax.Text = string.Format(clsGeneral.GetDispFormat(3354), CDrareVex.gobjParam[6023]);
        				lblTempMin.Text = string.Format(clsGeneral.GetDispFormat(3354), CDrareVex.gobjParam[6033]);
        				break;
        			case 12://Left Pick Off Mean, Max, Min
        				lblLPOMean.Text = string.Format(clsGeneral.GetDispFormat(3356), CDrareVex.gobjParam[6013]);
        				lblLPOMax.Text = string.Format(clsGeneral.GetDispFormat(3356), CDrareVex.gobjParam[6023]);
        				lblLPOMin.Text = string.Format(clsGeneral.GetDispFormat(3356), CDrareVex.gobjParam[6033]);
        				break;
        			case 13://Right Pick Off Mean, Max, Min
        				lblRPOMean.Text = string.Format(clsGeneral.GetDispFormat(3357), CDrareVex.gobjParam[6013]);
        				lblRPOMax.Text = string.Format(clsGeneral.GetDispFormat(3357), CDrareVex.gobjParam[6023]);
        				lblRPOMin.Text = string.Format(clsGeneral.GetDispFormat(3357), CDrareVex.gobjParam[6033]);
        				break;
        			case 14://Drive Gain Mean, Max, Min
        				lblDriveOMean.Text = string.Format(clsGeneral.GetDispFormat(3360), CDrareVex.gobjParam[6013]);
        				lblDriveOMax.Text = string.Format(clsGeneral.GetDispFormat(3360), CDrareVex.gobjParam[6023]);
        				lblDriveOMin.Text = string.Format(clsGeneral.GetDispFormat(3360), CDrareVex.gobjParam[6033]);
        				break;
        			// The statistics are done; this sends the proposed factor read (sort 17) and
        			// the result read (sort 18).
        			case 15:
       					SetSendCommand(17, 2);
        				break;
        			case 16://Auto Zero before
        				//Read current zero factor
        				sngPreviousZeroFactor = Convert.ToSingle(CDrareVex.gobjParam[1892]);
                        strPreviousZeroFactorUnit = clsControls.CommonCodeToString("1099", CDrareVex.gobjParam[1891]);
                        lblFieldZeroFactor.Text = Convert.ToString(CDrareVex.gasngAutoZeroFingerprintFieldFactor);
                        lblFieldZeroFactorUnit.Text = clsControls.CommonCodeToString("1099", CDrareVex.gobjParam[1891]);

        				//get upper value of mass flow for calculating ratio.
        				SetSendCommand(19, 2);
        				break;
        			case 17://Auto Zero after
        				//Read Proposed zero factor and calculate mass flow limit upper percent.
                        lblProposedZeroFactor.Text = Convert.ToString(CDrareVex.gobjParam[1892]);
                        lblProposedZeroFactorUnit.Text = clsControls.CommonCodeToString("1099", CDrareVex.gobjParam[1891]);
                        // Shift ratio = (proposed - previous) / upper limit * 100. For example,
                        // previous 0.5, proposed 0.8 and limit 150 give 0.3 / 150 * 100 = 0.2,
                        // shown as "0.200".
                        sngCalFactor = (float)(((double)Convert.ToSingle(CDrareVex.gobjParam[1892]) - (double)sngPreviousZeroFactor) / sngMassFlowLimitUpper * 100d);
                        lblShiftRatio.Text = string.Format("{0:f3}", sngCalFactor);

                        //Check difference
                        if (Math.Abs(sngCalFactor) > CDrareVex.gasngAutoZeroParameter) {
                            // The warning appears only when |ratio| exceeds
                            // gasngAutoZeroParameter; with a limit of 0.1, a ratio of -0.2
                            // triggers it and 0.05 does not. Otherwise the label stays empty, as
                            // SetWriteStart left it.
                            lblZeroShiftResult.Text = "Proposed Zero Factor is significantly different from the Current Zero Factor. Ensure the meter is in a stress-free installation and there is a zero-flow condition.";
                        }

                        // Zero factor restore.
                        CDrareVex.gobjParam[1892] = sngPreviousZeroFactor;

                        // gobjParam[1892] was just set back to the previous factor, so the shared
                        // table keeps the pre-run value instead of the proposed one read for this
                        // sort.
                        break;
        			case 18:
        				// Record measurement date
                        DateTime yy = DateTime.Now;
                        DateTime dd = DateTime.Now;
                        DateTime mm = DateTime.Now;
                        DateTime hh = DateTime.Now;
                        DateTime nn = DateTime.Now;

                        // Timestamp shaped YYYY/MM/DD_hh:mm, with each field zero-padded.
                        strTime = string.Format("{0:d4}", yy.Year) + "/" +
                                       string.Format("{0:d2}", mm.Month) + "/" +
                                       string.Format("{0:d2}", dd.Day) + "_" +
                                       string.Format("{0:d2}", hh.Hour) + ":" +
                                       string.Format("{0:d2}", nn.Minute);

						// This reply ends the calculation chain, so the cursor and controls are
						// restored here.
						this.Cursor = Cursors.Default;
						clsControls.EnableControls(this, true);
						btnOK.Focus();

                        //Result
                        if ((Convert.ToByte(CDrareVex.gobjParam[4805]) & 1) != 0)
                        {
                            // If bit 0 of gobjParam[4805] is set, message 2026 shows and saving
                            // stays off. If it is clear, message 2004 shows and the save button
                            // becomes available.
                            btnSaveasVerification.Enabled = false;
                            clsControls.ShowMsgBoxConfirmOK(2026, this.Text);
                        }
                        else
                        {
                            btnSaveasVerification.Enabled = true;
                            clsControls.ShowMsgBoxConfirmOK(2004, this.Text);
                        }

        				break;
        			case 19:// read the mass flow limitation upper 
                        // The absolute value means the ratio's sign follows the change in the
                        // factor, not the sign of the limit.
                        sngMassFlowLimitUpper = Math.Abs(Convert.ToSingle(CDrareVex.gobjParam[3544]));
        				break;
        			case 20: // read the mass flow limitation upper unit
                        strMassFlowLimitUpperUnit = clsControls.CommonCodeToString("1001", CDrareVex.gobjParam[3012]);
                        // The unit is stored, then command 43 (sort 7) is sent, so the upper limit
                        // is already known when sort 17 computes the ratio.
                        SetSendCommand(7, 1);
        				break;
        			// Ends StartProcess's chain: it shows the current factor, restores the
        			// controls and keeps saving disabled.
        			case 21:// current zero factor
                        lblCurrentZeroFactor.Text = Convert.ToString(CDrareVex.gobjParam[1892]);
                        lblCurrentZeroFactorUnit.Text = clsControls.CommonCodeToString("1099", CDrareVex.gobjParam[1891]);

                        this.Cursor = Cursors.Default;
                        clsControls.EnableControls(this, true);
                        btnSaveasVerification.Enabled = false;
                        btnOK.Focus();
                        break;
                    
					// Sort numbers without a case are ignored.
					default:
						break;
				}
            }
		}
		#endregion
	}
}
