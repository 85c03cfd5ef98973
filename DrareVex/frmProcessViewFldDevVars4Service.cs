/*
 * Shows a read-only page of device values: pickoff amplitudes, drive frequency, period and gain,
 * phase differential, temperatures and raw density, polled over CHart. StartProcess shows the
 * form, blanks the value labels, locks the controls and queues three command-130 requests through
 * SetSendCommand, with sort numbers 1 to 3. ReceiveData takes each reply, moves onto the UI thread
 * and fills the labels for that sort number from CDrareVex.gobjParam; sort 0 reports a
 * response-code error instead. After sort 3 the cycle is queued again while the form is visible,
 * so polling goes on until CloseForm hides the form and clears its command queue.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;		// 構造体追加に追加
using System.Windows.Forms;
using System.Diagnostics;					// eZ MOD (.NET2.0) 153/230
using System.Runtime.ExceptionServices;		// eZ MOD (.NET2.0) 153/230

namespace DrareVex
{
	public class frmProcessViewFldDevVars4Service : System.Windows.Forms.Form
	{
		/// <summary>
		/// Readings are laid out as a caption label (suffix A), a value label and a unit label. At
		/// run time only the value labels and the temperature and raw density unit labels change.
		/// </summary>
		private System.Windows.Forms.GroupBox grbPOSigAmp1;
		private System.Windows.Forms.Label lblRPOAmp;
		private System.Windows.Forms.Label lblRPOAmpA;
		private System.Windows.Forms.Label lblLPOAmp;
		private System.Windows.Forms.Label lblLPOAmpA;
		private System.Windows.Forms.Label lblLPOAmpUnit;
		private System.Windows.Forms.Label lblRPOAmpUnit;
		private System.Windows.Forms.Label lblDriveFreqA;
		private System.Windows.Forms.Label lblDriveFreq;
		private System.Windows.Forms.Label lblDriveFreqUnit;
		private System.Windows.Forms.Label lblDrivePeriodUnit;
		private System.Windows.Forms.Label lblDrivePeriod;
		private System.Windows.Forms.Label lblDrivePeriodA;
		private System.Windows.Forms.Label lblPhaseDiffUnit;
		private System.Windows.Forms.Label lblPhaseDiff;
		private System.Windows.Forms.Label lblPhaseDiffA;
		private System.Windows.Forms.Label lblDriveOutputUnit;
		private System.Windows.Forms.Label lblDriveOutput;
		private System.Windows.Forms.Label lblDriveOutputA;
		private System.Windows.Forms.GroupBox grbTemp;
		private System.Windows.Forms.Label lblTempDiff;
		private System.Windows.Forms.Label lblTempDiffA;
		private System.Windows.Forms.Label lblTempOuter;
		private System.Windows.Forms.Label lblTempOuterA;
		private System.Windows.Forms.Label lblTempInner;
		private System.Windows.Forms.Label lblTempInnerA;
		private System.Windows.Forms.Label lblTempInnerUnit;
		private System.Windows.Forms.Label lblTempDiffUnit;
		private System.Windows.Forms.Label lblTempOuterUnit;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Label lblRawDens;
		private System.Windows.Forms.Label lblRawDensA;
		private System.Windows.Forms.Label lblRawDensUnit;
		private System.Windows.Forms.Label lblDriveOutputPerUnit;
		private System.Windows.Forms.Label lblDriveOutputPer;
		private System.Windows.Forms.Label lblTempInner2Unit;
		private System.Windows.Forms.Label lblTempInner2;
		private System.Windows.Forms.Label lblTempInner2A;

		/// <summary>
		/// InitializeComponent never assigns it, so it stays null and the check in Dispose skips
		/// it.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Set to 14 in InitFormSetting, then passed to SendCommand, RemoveCmdQue and
		/// EnableMenuBar, so queued commands and menu locking are keyed to this form.
		/// </summary>
		private ushort uintFormID;								// フォームID格納
		/// <summary>
		/// StartProcess sets it; the first sort-3 reply that finds it true restores the cursor,
		/// re-enables the controls and clears it.
		/// </summary>
		private bool blnFirstDisp;								// 初回表示フラグ

		public frmProcessViewFldDevVars4Service()
		{
			// If either setup step throws, the half-built form is disposed before the exception is
			// rethrown to the caller.
			try{// eZ MOD (.NET2.0ﾎﾟｲﾝﾀｶﾞ.Disposeしてない対応)
				//
				// 初期起動時
				InitializeComponent();
				InitFormSetting();
			}catch{
				this.Dispose(true);
				throw;
			}
		}

		protected override void Dispose( bool disposing )
		{
			try{// eZ MOD (.NET2.0ﾎﾟｲﾝﾀｶﾞ.Disposeしてない対応)
				if( disposing ){
					if (components != null) {
						components.Dispose();
					}
				}
			}finally{
				// Sits in finally so the form's own resources are released even if disposing
				// components throws.
				base.Dispose( disposing );
			}
		}

		#region Windows Form Designer generated code
		/// <summary> 
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.grbPOSigAmp1 = new System.Windows.Forms.GroupBox();
			this.lblRPOAmpUnit = new System.Windows.Forms.Label();
			this.lblLPOAmpUnit = new System.Windows.Forms.Label();
			this.lblRPOAmp = new System.Windows.Forms.Label();
			this.lblRPOAmpA = new System.Windows.Forms.Label();
			this.lblLPOAmp = new System.Windows.Forms.Label();
			this.lblLPOAmpA = new System.Windows.Forms.Label();
			this.lblDriveFreqA = new System.Windows.Forms.Label();
			this.lblDriveFreq = new System.Windows.Forms.Label();
			this.lblDriveFreqUnit = new System.Windows.Forms.Label();
			this.lblDrivePeriodUnit = new System.Windows.Forms.Label();
			this.lblDrivePeriod = new System.Windows.Forms.Label();
			this.lblDrivePeriodA = new System.Windows.Forms.Label();
			this.lblPhaseDiffUnit = new System.Windows.Forms.Label();
			this.lblPhaseDiff = new System.Windows.Forms.Label();
			this.lblPhaseDiffA = new System.Windows.Forms.Label();
			this.lblDriveOutputUnit = new System.Windows.Forms.Label();
			this.lblDriveOutput = new System.Windows.Forms.Label();
			this.lblDriveOutputA = new System.Windows.Forms.Label();
			this.grbTemp = new System.Windows.Forms.GroupBox();
			this.lblTempDiffUnit = new System.Windows.Forms.Label();
			this.lblTempOuterUnit = new System.Windows.Forms.Label();
			this.lblTempInnerUnit = new System.Windows.Forms.Label();
			this.lblTempDiff = new System.Windows.Forms.Label();
			this.lblTempDiffA = new System.Windows.Forms.Label();
			this.lblTempOuter = new System.Windows.Forms.Label();
			this.lblTempOuterA = new System.Windows.Forms.Label();
			this.lblTempInner = new System.Windows.Forms.Label();
			this.lblTempInnerA = new System.Windows.Forms.Label();
			this.btnCancel = new System.Windows.Forms.Button();
			this.lblRawDens = new System.Windows.Forms.Label();
			this.lblRawDensA = new System.Windows.Forms.Label();
			this.lblRawDensUnit = new System.Windows.Forms.Label();
			this.lblDriveOutputPerUnit = new System.Windows.Forms.Label();
			this.lblDriveOutputPer = new System.Windows.Forms.Label();
			this.lblTempInner2Unit = new System.Windows.Forms.Label();
			this.lblTempInner2 = new System.Windows.Forms.Label();
			this.lblTempInner2A = new System.Windows.Forms.Label();
			this.grbPOSigAmp1.SuspendLayout();
			this.grbTemp.SuspendLayout();
			this.SuspendLayout();
			// 
			// grbPOSigAmp1
			// 
			this.grbPOSigAmp1.Controls.Add(this.lblRPOAmpUnit);
			this.grbPOSigAmp1.Controls.Add(this.lblLPOAmpUnit);
			this.grbPOSigAmp1.Controls.Add(this.lblRPOAmp);
			this.grbPOSigAmp1.Controls.Add(this.lblRPOAmpA);
			this.grbPOSigAmp1.Controls.Add(this.lblLPOAmp);
			this.grbPOSigAmp1.Controls.Add(this.lblLPOAmpA);
			this.grbPOSigAmp1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.grbPOSigAmp1.Location = new System.Drawing.Point(8, 13);
			this.grbPOSigAmp1.Name = "grbPOSigAmp1";
			this.grbPOSigAmp1.Size = new System.Drawing.Size(488, 91);
			this.grbPOSigAmp1.TabIndex = 14;
			this.grbPOSigAmp1.TabStop = false;
			this.grbPOSigAmp1.Text = "Pickoff Amplitude";
			// 
			// lblRPOAmpUnit
			// 
			this.lblRPOAmpUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.lblRPOAmpUnit.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblRPOAmpUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblRPOAmpUnit.Location = new System.Drawing.Point(352, 56);
			this.lblRPOAmpUnit.Name = "lblRPOAmpUnit";
			this.lblRPOAmpUnit.Size = new System.Drawing.Size(128, 24);
			this.lblRPOAmpUnit.TabIndex = 22;
			this.lblRPOAmpUnit.Text = "V";
			this.lblRPOAmpUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblLPOAmpUnit
			// 
			this.lblLPOAmpUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.lblLPOAmpUnit.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblLPOAmpUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblLPOAmpUnit.Location = new System.Drawing.Point(352, 24);
			this.lblLPOAmpUnit.Name = "lblLPOAmpUnit";
			this.lblLPOAmpUnit.Size = new System.Drawing.Size(128, 24);
			this.lblLPOAmpUnit.TabIndex = 21;
			this.lblLPOAmpUnit.Text = "V";
			this.lblLPOAmpUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblRPOAmp
			// 
			this.lblRPOAmp.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblRPOAmp.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.lblRPOAmp.ForeColor = System.Drawing.Color.Black;
			this.lblRPOAmp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblRPOAmp.Location = new System.Drawing.Point(224, 56);
			this.lblRPOAmp.Name = "lblRPOAmp";
			this.lblRPOAmp.Size = new System.Drawing.Size(120, 24);
			this.lblRPOAmp.TabIndex = 14;
			this.lblRPOAmp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblRPOAmpA
			// 
			this.lblRPOAmpA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.lblRPOAmpA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblRPOAmpA.Location = new System.Drawing.Point(8, 56);
			this.lblRPOAmpA.Name = "lblRPOAmpA";
			this.lblRPOAmpA.Size = new System.Drawing.Size(144, 24);
			this.lblRPOAmpA.TabIndex = 13;
			this.lblRPOAmpA.Text = "Right Pickoff";
			this.lblRPOAmpA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblLPOAmp
			// 
			this.lblLPOAmp.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblLPOAmp.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.lblLPOAmp.ForeColor = System.Drawing.Color.Black;
			this.lblLPOAmp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblLPOAmp.Location = new System.Drawing.Point(224, 24);
			this.lblLPOAmp.Name = "lblLPOAmp";
			this.lblLPOAmp.Size = new System.Drawing.Size(120, 24);
			this.lblLPOAmp.TabIndex = 12;
			this.lblLPOAmp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblLPOAmpA
			// 
			this.lblLPOAmpA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.lblLPOAmpA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblLPOAmpA.Location = new System.Drawing.Point(8, 24);
			this.lblLPOAmpA.Name = "lblLPOAmpA";
			this.lblLPOAmpA.Size = new System.Drawing.Size(144, 24);
			this.lblLPOAmpA.TabIndex = 11;
			this.lblLPOAmpA.Text = "Left Pickoff";
			this.lblLPOAmpA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblDriveFreqA
			// 
			this.lblDriveFreqA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblDriveFreqA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDriveFreqA.Location = new System.Drawing.Point(16, 120);
			this.lblDriveFreqA.Name = "lblDriveFreqA";
			this.lblDriveFreqA.Size = new System.Drawing.Size(144, 24);
			this.lblDriveFreqA.TabIndex = 15;
			this.lblDriveFreqA.Text = "Drive Frequency";
			this.lblDriveFreqA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblDriveFreq
			// 
			this.lblDriveFreq.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblDriveFreq.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblDriveFreq.ForeColor = System.Drawing.Color.Black;
			this.lblDriveFreq.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDriveFreq.Location = new System.Drawing.Point(232, 120);
			this.lblDriveFreq.Name = "lblDriveFreq";
			this.lblDriveFreq.Size = new System.Drawing.Size(120, 24);
			this.lblDriveFreq.TabIndex = 16;
			this.lblDriveFreq.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblDriveFreqUnit
			// 
			this.lblDriveFreqUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblDriveFreqUnit.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblDriveFreqUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDriveFreqUnit.Location = new System.Drawing.Point(360, 120);
			this.lblDriveFreqUnit.Name = "lblDriveFreqUnit";
			this.lblDriveFreqUnit.Size = new System.Drawing.Size(128, 24);
			this.lblDriveFreqUnit.TabIndex = 22;
			this.lblDriveFreqUnit.Text = "Hz";
			this.lblDriveFreqUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblDrivePeriodUnit
			// 
			this.lblDrivePeriodUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblDrivePeriodUnit.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblDrivePeriodUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDrivePeriodUnit.Location = new System.Drawing.Point(360, 152);
			this.lblDrivePeriodUnit.Name = "lblDrivePeriodUnit";
			this.lblDrivePeriodUnit.Size = new System.Drawing.Size(128, 24);
			this.lblDrivePeriodUnit.TabIndex = 25;
			this.lblDrivePeriodUnit.Text = "μsec";
			this.lblDrivePeriodUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblDrivePeriod
			// 
			this.lblDrivePeriod.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblDrivePeriod.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblDrivePeriod.ForeColor = System.Drawing.Color.Black;
			this.lblDrivePeriod.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDrivePeriod.Location = new System.Drawing.Point(232, 152);
			this.lblDrivePeriod.Name = "lblDrivePeriod";
			this.lblDrivePeriod.Size = new System.Drawing.Size(120, 24);
			this.lblDrivePeriod.TabIndex = 24;
			this.lblDrivePeriod.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblDrivePeriodA
			// 
			this.lblDrivePeriodA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblDrivePeriodA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDrivePeriodA.Location = new System.Drawing.Point(16, 152);
			this.lblDrivePeriodA.Name = "lblDrivePeriodA";
			this.lblDrivePeriodA.Size = new System.Drawing.Size(144, 24);
			this.lblDrivePeriodA.TabIndex = 23;
			this.lblDrivePeriodA.Text = "Drive Period";
			this.lblDrivePeriodA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblPhaseDiffUnit
			// 
			this.lblPhaseDiffUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblPhaseDiffUnit.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblPhaseDiffUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblPhaseDiffUnit.Location = new System.Drawing.Point(360, 248);
			this.lblPhaseDiffUnit.Name = "lblPhaseDiffUnit";
			this.lblPhaseDiffUnit.Size = new System.Drawing.Size(128, 24);
			this.lblPhaseDiffUnit.TabIndex = 31;
			this.lblPhaseDiffUnit.Text = "μrad";
			this.lblPhaseDiffUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblPhaseDiff
			// 
			this.lblPhaseDiff.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblPhaseDiff.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblPhaseDiff.ForeColor = System.Drawing.Color.Black;
			this.lblPhaseDiff.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblPhaseDiff.Location = new System.Drawing.Point(232, 248);
			this.lblPhaseDiff.Name = "lblPhaseDiff";
			this.lblPhaseDiff.Size = new System.Drawing.Size(120, 24);
			this.lblPhaseDiff.TabIndex = 30;
			this.lblPhaseDiff.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblPhaseDiffA
			// 
			this.lblPhaseDiffA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblPhaseDiffA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblPhaseDiffA.Location = new System.Drawing.Point(16, 248);
			this.lblPhaseDiffA.Name = "lblPhaseDiffA";
			this.lblPhaseDiffA.Size = new System.Drawing.Size(176, 24);
			this.lblPhaseDiffA.TabIndex = 29;
			this.lblPhaseDiffA.Text = "Phase Differential";
			this.lblPhaseDiffA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblDriveOutputUnit
			// 
			this.lblDriveOutputUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblDriveOutputUnit.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblDriveOutputUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDriveOutputUnit.Location = new System.Drawing.Point(360, 184);
			this.lblDriveOutputUnit.Name = "lblDriveOutputUnit";
			this.lblDriveOutputUnit.Size = new System.Drawing.Size(128, 24);
			this.lblDriveOutputUnit.TabIndex = 28;
			this.lblDriveOutputUnit.Text = "V";
			this.lblDriveOutputUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblDriveOutput
			// 
			this.lblDriveOutput.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblDriveOutput.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblDriveOutput.ForeColor = System.Drawing.Color.Black;
			this.lblDriveOutput.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDriveOutput.Location = new System.Drawing.Point(232, 184);
			this.lblDriveOutput.Name = "lblDriveOutput";
			this.lblDriveOutput.Size = new System.Drawing.Size(120, 24);
			this.lblDriveOutput.TabIndex = 27;
			this.lblDriveOutput.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblDriveOutputA
			// 
			this.lblDriveOutputA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblDriveOutputA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDriveOutputA.Location = new System.Drawing.Point(16, 184);
			this.lblDriveOutputA.Name = "lblDriveOutputA";
			this.lblDriveOutputA.Size = new System.Drawing.Size(144, 24);
			this.lblDriveOutputA.TabIndex = 26;
			this.lblDriveOutputA.Text = "Drive Gain";
			this.lblDriveOutputA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// grbTemp
			// 
			this.grbTemp.Controls.Add(this.lblTempDiffUnit);
			this.grbTemp.Controls.Add(this.lblTempOuterUnit);
			this.grbTemp.Controls.Add(this.lblTempInnerUnit);
			this.grbTemp.Controls.Add(this.lblTempDiff);
			this.grbTemp.Controls.Add(this.lblTempDiffA);
			this.grbTemp.Controls.Add(this.lblTempOuter);
			this.grbTemp.Controls.Add(this.lblTempOuterA);
			this.grbTemp.Controls.Add(this.lblTempInner);
			this.grbTemp.Controls.Add(this.lblTempInnerA);
			this.grbTemp.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.grbTemp.Location = new System.Drawing.Point(8, 280);
			this.grbTemp.Name = "grbTemp";
			this.grbTemp.Size = new System.Drawing.Size(488, 120);
			this.grbTemp.TabIndex = 32;
			this.grbTemp.TabStop = false;
			this.grbTemp.Text = "Temperature";
			// 
			// lblTempDiffUnit
			// 
			this.lblTempDiffUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.lblTempDiffUnit.ForeColor = System.Drawing.Color.Blue;
			this.lblTempDiffUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblTempDiffUnit.Location = new System.Drawing.Point(352, 88);
			this.lblTempDiffUnit.Name = "lblTempDiffUnit";
			this.lblTempDiffUnit.Size = new System.Drawing.Size(128, 24);
			this.lblTempDiffUnit.TabIndex = 27;
			this.lblTempDiffUnit.Text = "Temp Diff Unit";
			this.lblTempDiffUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblTempOuterUnit
			// 
			this.lblTempOuterUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.lblTempOuterUnit.ForeColor = System.Drawing.Color.Blue;
			this.lblTempOuterUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblTempOuterUnit.Location = new System.Drawing.Point(352, 56);
			this.lblTempOuterUnit.Name = "lblTempOuterUnit";
			this.lblTempOuterUnit.Size = new System.Drawing.Size(128, 24);
			this.lblTempOuterUnit.TabIndex = 26;
			this.lblTempOuterUnit.Text = "Temp Outer Unit";
			this.lblTempOuterUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblTempInnerUnit
			// 
			this.lblTempInnerUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.lblTempInnerUnit.ForeColor = System.Drawing.Color.Blue;
			this.lblTempInnerUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblTempInnerUnit.Location = new System.Drawing.Point(352, 23);
			this.lblTempInnerUnit.Name = "lblTempInnerUnit";
			this.lblTempInnerUnit.Size = new System.Drawing.Size(128, 25);
			this.lblTempInnerUnit.TabIndex = 25;
			this.lblTempInnerUnit.Text = "Temp Inner Unit";
			this.lblTempInnerUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblTempDiff
			// 
			this.lblTempDiff.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblTempDiff.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.lblTempDiff.ForeColor = System.Drawing.Color.Black;
			this.lblTempDiff.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblTempDiff.Location = new System.Drawing.Point(224, 88);
			this.lblTempDiff.Name = "lblTempDiff";
			this.lblTempDiff.Size = new System.Drawing.Size(120, 24);
			this.lblTempDiff.TabIndex = 24;
			this.lblTempDiff.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblTempDiffA
			// 
			this.lblTempDiffA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.lblTempDiffA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblTempDiffA.Location = new System.Drawing.Point(8, 88);
			this.lblTempDiffA.Name = "lblTempDiffA";
			this.lblTempDiffA.Size = new System.Drawing.Size(208, 24);
			this.lblTempDiffA.TabIndex = 23;
			this.lblTempDiffA.Text = "Temperature Differential";
			this.lblTempDiffA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblTempOuter
			// 
			this.lblTempOuter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblTempOuter.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.lblTempOuter.ForeColor = System.Drawing.Color.Black;
			this.lblTempOuter.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblTempOuter.Location = new System.Drawing.Point(224, 56);
			this.lblTempOuter.Name = "lblTempOuter";
			this.lblTempOuter.Size = new System.Drawing.Size(120, 24);
			this.lblTempOuter.TabIndex = 14;
			this.lblTempOuter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblTempOuterA
			// 
			this.lblTempOuterA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.lblTempOuterA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblTempOuterA.Location = new System.Drawing.Point(8, 56);
			this.lblTempOuterA.Name = "lblTempOuterA";
			this.lblTempOuterA.Size = new System.Drawing.Size(208, 24);
			this.lblTempOuterA.TabIndex = 13;
			this.lblTempOuterA.Text = "Temperature (Body)";
			this.lblTempOuterA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblTempInner
			// 
			this.lblTempInner.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblTempInner.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.lblTempInner.ForeColor = System.Drawing.Color.Black;
			this.lblTempInner.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblTempInner.Location = new System.Drawing.Point(224, 24);
			this.lblTempInner.Name = "lblTempInner";
			this.lblTempInner.Size = new System.Drawing.Size(120, 24);
			this.lblTempInner.TabIndex = 12;
			this.lblTempInner.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblTempInnerA
			// 
			this.lblTempInnerA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.lblTempInnerA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblTempInnerA.Location = new System.Drawing.Point(8, 24);
			this.lblTempInnerA.Name = "lblTempInnerA";
			this.lblTempInnerA.Size = new System.Drawing.Size(208, 24);
			this.lblTempInnerA.TabIndex = 11;
			this.lblTempInnerA.Text = "Temperature";
			this.lblTempInnerA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnCancel
			// 
			this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnCancel.Location = new System.Drawing.Point(424, 472);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 0;
			this.btnCancel.Text = "Close";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.CloseForm);
			// 
			// lblRawDens
			// 
			this.lblRawDens.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblRawDens.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblRawDens.ForeColor = System.Drawing.Color.Black;
			this.lblRawDens.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblRawDens.Location = new System.Drawing.Point(232, 440);
			this.lblRawDens.Name = "lblRawDens";
			this.lblRawDens.Size = new System.Drawing.Size(120, 24);
			this.lblRawDens.TabIndex = 34;
			this.lblRawDens.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblRawDensA
			// 
			this.lblRawDensA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblRawDensA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblRawDensA.Location = new System.Drawing.Point(16, 440);
			this.lblRawDensA.Name = "lblRawDensA";
			this.lblRawDensA.Size = new System.Drawing.Size(144, 24);
			this.lblRawDensA.TabIndex = 33;
			this.lblRawDensA.Text = "Raw Density";
			this.lblRawDensA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblRawDensUnit
			// 
			this.lblRawDensUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblRawDensUnit.ForeColor = System.Drawing.Color.Blue;
			this.lblRawDensUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblRawDensUnit.Location = new System.Drawing.Point(360, 440);
			this.lblRawDensUnit.Name = "lblRawDensUnit";
			this.lblRawDensUnit.Size = new System.Drawing.Size(128, 24);
			this.lblRawDensUnit.TabIndex = 35;
			this.lblRawDensUnit.Text = "Raw Density Unit";
			this.lblRawDensUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblDriveOutputPerUnit
			// 
			this.lblDriveOutputPerUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblDriveOutputPerUnit.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblDriveOutputPerUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDriveOutputPerUnit.Location = new System.Drawing.Point(360, 216);
			this.lblDriveOutputPerUnit.Name = "lblDriveOutputPerUnit";
			this.lblDriveOutputPerUnit.Size = new System.Drawing.Size(128, 24);
			this.lblDriveOutputPerUnit.TabIndex = 37;
			this.lblDriveOutputPerUnit.Text = "%";
			this.lblDriveOutputPerUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblDriveOutputPer
			// 
			this.lblDriveOutputPer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblDriveOutputPer.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblDriveOutputPer.ForeColor = System.Drawing.Color.Black;
			this.lblDriveOutputPer.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDriveOutputPer.Location = new System.Drawing.Point(232, 216);
			this.lblDriveOutputPer.Name = "lblDriveOutputPer";
			this.lblDriveOutputPer.Size = new System.Drawing.Size(120, 24);
			this.lblDriveOutputPer.TabIndex = 36;
			this.lblDriveOutputPer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblTempInner2Unit
			// 
			this.lblTempInner2Unit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblTempInner2Unit.ForeColor = System.Drawing.Color.Blue;
			this.lblTempInner2Unit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblTempInner2Unit.Location = new System.Drawing.Point(360, 408);
			this.lblTempInner2Unit.Name = "lblTempInner2Unit";
			this.lblTempInner2Unit.Size = new System.Drawing.Size(128, 24);
			this.lblTempInner2Unit.TabIndex = 40;
			this.lblTempInner2Unit.Text = "Temp Inner Unit";
			this.lblTempInner2Unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblTempInner2
			// 
			this.lblTempInner2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblTempInner2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblTempInner2.ForeColor = System.Drawing.Color.Black;
			this.lblTempInner2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblTempInner2.Location = new System.Drawing.Point(232, 408);
			this.lblTempInner2.Name = "lblTempInner2";
			this.lblTempInner2.Size = new System.Drawing.Size(120, 24);
			this.lblTempInner2.TabIndex = 39;
			this.lblTempInner2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblTempInner2A
			// 
			this.lblTempInner2A.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblTempInner2A.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblTempInner2A.Location = new System.Drawing.Point(16, 408);
			this.lblTempInner2A.Name = "lblTempInner2A";
			this.lblTempInner2A.Size = new System.Drawing.Size(208, 24);
			this.lblTempInner2A.TabIndex = 38;
			this.lblTempInner2A.Text = "Temperature";
			this.lblTempInner2A.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// frmProcessViewFldDevVars4Service
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(505, 504);
			this.ControlBox = false;
			this.Controls.Add(this.lblTempInner2Unit);
			this.Controls.Add(this.lblTempInner2);
			this.Controls.Add(this.lblTempInner2A);
			this.Controls.Add(this.lblDriveOutputPerUnit);
			this.Controls.Add(this.lblDriveOutputPer);
			this.Controls.Add(this.lblRawDensUnit);
			this.Controls.Add(this.lblRawDens);
			this.Controls.Add(this.lblRawDensA);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.grbTemp);
			this.Controls.Add(this.grbPOSigAmp1);
			this.Controls.Add(this.lblPhaseDiffUnit);
			this.Controls.Add(this.lblPhaseDiff);
			this.Controls.Add(this.lblPhaseDiffA);
			this.Controls.Add(this.lblDriveOutputUnit);
			this.Controls.Add(this.lblDriveOutput);
			this.Controls.Add(this.lblDriveOutputA);
			this.Controls.Add(this.lblDrivePeriodUnit);
			this.Controls.Add(this.lblDrivePeriod);
			this.Controls.Add(this.lblDrivePeriodA);
			this.Controls.Add(this.lblDriveFreqUnit);
			this.Controls.Add(this.lblDriveFreq);
			this.Controls.Add(this.lblDriveFreqA);
			this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmProcessViewFldDevVars4Service";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "View Device Variables 2";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
			this.grbPOSigAmp1.ResumeLayout(false);
			this.grbTemp.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		// フォーム初期化関数
		private void InitFormSetting()
		{
			CControls mcControl = null;										// フォーム共通クラス
			CGeneral mcGeneral = null;

			mcControl = new CControls();									// フォーム共通クラス生成
			mcGeneral = new CGeneral();

			uintFormID = 14;												// フォームID

			// フォントを設定する
			mcControl.SetFont(this);										// ﾌｫﾝﾄ設定

			// ボトムマージンにキャプション分足す
			this.Height += SystemInformation.CaptionHeight;
			// センサタイプによって位置を変える
			if (mcGeneral.IsSensorTypeCN())
			{
				// Which control is handed to RelocateControls depends on the sensor type; both the
				// grbTemp group and the lblTempInner2 row are still filled on every sort-3 reply.
				mcControl.RelocateControls(this, grbTemp);
			}
			else
			{
				mcControl.RelocateControls(this, lblTempInner2A);
			}
		}

		/// <summary>
		/// Queues ubytSendNum requests, starting at sort number ubyt1stSortNo and rising by one per
		/// pass. For example, (1, 3) sends sorts 1, 2 and 3, all as command 130. The sort number
		/// travels with each request so that ReceiveData knows which labels the reply feeds.
		/// </summary>
		private void SetSendCommand(byte ubyt1stSortNo, byte ubytSendNum)
		{
			byte[] aqbytSend;						// 送信用
			byte ubytCommand = 0;
			byte ubyt2ndSortNo;
			byte ubytCnt;

			CHart mcHart = null;
			CHart.dgtSendToRecv mcdgtSendToRecv = null;

			mcHart = new CHart();
			mcdgtSendToRecv = new CHart.dgtSendToRecv(ReceiveData);

			// One buffer is reused on every pass and only its first four bytes are set. A sort
			// outside 1–3 hits default and sends what the previous pass left, or zeros with
			// command 0 on the first pass.
			aqbytSend = new byte[8];

			ubyt2ndSortNo = ubyt1stSortNo;

			// ループ回数分
			for (ubytCnt = 0; ubytCnt < ubytSendNum; ubytCnt++)
			{
				switch (ubyt2ndSortNo)
				{
					case 1:
						aqbytSend[0] = 0x09;
						aqbytSend[1] = 0x0A;
						aqbytSend[2] = 0x04;
						aqbytSend[3] = 0x0C;

						ubytCommand = 130;
						break;

					case 2:
						aqbytSend[0] = 0x06;
						aqbytSend[1] = 0x0B;
						aqbytSend[2] = 0x07;
						aqbytSend[3] = 0x07;

						ubytCommand = 130;
						break;

					case 3:
						aqbytSend[0] = 0x03;
						aqbytSend[1] = 0x05;
						aqbytSend[2] = 0x08;
						aqbytSend[3] = 0x25;

						ubytCommand = 130;
						break;

					default:
						break;
				}

				// 送受信共通メソッド呼び出し
				mcHart.SendCommand(uintFormID, ubytCommand, aqbytSend, mcdgtSendToRecv, ubyt2ndSortNo);

				// ソート種類増加
				ubyt2ndSortNo++;
			}
		}

		/// <summary>
		/// 受信のときの考え方について<br></br>
		/// frmProcessViewFldProduct.cs参照<br></br>
		/// </summary>
		private void ReceiveData(byte ubytSortNo, byte ubytCmdNo, byte ubytResCode)
		{
			CGeneral mcGeneral = null;
			CControls mcControl = null;			// フォーム共通クラス

			object[] oArg;
			CHart.dgtSendToRecv mcDele;

			CHart mcHart = null;

			mcHart = new CHart();
			mcControl = new CControls();				// フォーム共通クラス生成
			mcGeneral = new CGeneral();

			// フォームのスレッドとExecCommunicationのスレッドが異なる場合Trueを返す
			if (this.InvokeRequired == true)
			{										// 別スレッドから呼ばれた場合			
				// Replies can arrive on the communication thread, so the same call is re-issued
				// through Invoke onto the form's thread, which blocks until that pass finishes.
				// ObjectDisposedException is swallowed so that a reply arriving after the form is
				// gone is dropped.
				try
				{	// デリゲートのインスタンス化
					mcDele = new CHart.dgtSendToRecv(this.ReceiveData);
				
					oArg = new object[3];								// メソッドに渡す引数の用意
				
					oArg[0] = ubytSortNo;
					oArg[1] = ubytCmdNo;
					oArg[2] = ubytResCode;
				
					// マルチスレッド対応。DialogBoxのOKボタン押下の処理へ
					this.Invoke(mcDele, oArg);
				}
				catch (System.ObjectDisposedException){}				// フォームAbort時で、既にIvokeできない場合回避
			}
			else
			{										// フォーム側のスレッドから呼ばれた場合
				switch(ubytSortNo)
				{
					// Sort 0 is the failure path: the pending queue is dropped, the form is
					// unlocked and the response code is shown. No new cycle is queued, so polling
					// stops here.
					case 0:
						// コマンドキューデータ削除
						mcHart.RemoveCmdQue(uintFormID);
						this.Cursor = Cursors.Default;
						mcControl.EnableControls(this, true);
						btnCancel.Focus();
						// レスポンスコードのメッセージ表示
						mcControl.ShowMsgBoxResCode(ubytCmdNo, ubytResCode, this.Text);
						break;

					case 1:
						// Cases 1–3 read the same slots 3013, 3023, 3033 and 3043; the sort number
						// alone decides which quantity they hold and which label gets it. Format
						// strings come from GetDispFormat by display ID.
						lblLPOAmp.Text		= String.Format(mcGeneral.GetDispFormat(3356), CDrareVex.gobjParam[3013]);
						lblRPOAmp.Text		= String.Format(mcGeneral.GetDispFormat(3357), CDrareVex.gobjParam[3023]);
						lblDriveFreq.Text	= String.Format(mcGeneral.GetDispFormat(3358), CDrareVex.gobjParam[3033]);
						lblDrivePeriod.Text	= String.Format(mcGeneral.GetDispFormat(3359), CDrareVex.gobjParam[3043]);
						break;

					case 2:
						lblDriveOutput.Text	= String.Format(mcGeneral.GetDispFormat(3360), CDrareVex.gobjParam[3013]);
						lblDriveOutputPer.Text = String.Format(mcGeneral.GetDispFormat(3386), CDrareVex.gobjParam[3023]);
						lblPhaseDiff.Text	= String.Format(mcGeneral.GetDispFormat(3361), CDrareVex.gobjParam[3033]);
						break;

					case 3:
						lblTempInner.Text		= String.Format(mcGeneral.GetDispFormat(3354), CDrareVex.gobjParam[3013]);
						// Each unit text is built from the code in the slot just below its value
						// (3012 under 3013, and so on), through CommonCodeToString and a code
						// table ID.
						lblTempInnerUnit.Text	= mcControl.CommonCodeToString("1002", CDrareVex.gobjParam[3012]);
						lblTempOuter.Text		= String.Format(mcGeneral.GetDispFormat(3355), CDrareVex.gobjParam[3023]);
						lblTempOuterUnit.Text	= mcControl.CommonCodeToString("1007", CDrareVex.gobjParam[3022]);
						lblTempDiff.Text		= String.Format(mcGeneral.GetDispFormat(3362), CDrareVex.gobjParam[3033]);
						lblTempDiffUnit.Text	= mcControl.CommonCodeToString("1002", CDrareVex.gobjParam[3032]);

						// The lblTempInner2 row repeats the value and unit shown in lblTempInner.
						lblTempInner2.Text		= String.Format(mcGeneral.GetDispFormat(3354), CDrareVex.gobjParam[3013]);
						lblTempInner2Unit.Text	= mcControl.CommonCodeToString("1002", CDrareVex.gobjParam[3012]);

						lblRawDens.Text		= String.Format(mcGeneral.GetDispFormat(3385), CDrareVex.gobjParam[3043]);
						lblRawDensUnit.Text	= mcControl.CommonCodeToString("1004", CDrareVex.gobjParam[3042]);

						// 起動処理
						if (blnFirstDisp == true)
						{
							this.Cursor = Cursors.Default;
							// 全クリア
							mcControl.EnableControls(this, true);
							// 戻るボタンにフォーカス
							btnCancel.Focus();
							// 初回表示フラグTrueをFalseに
							blnFirstDisp = false;
						}

						// 画面表示設定の場合のみ
						if (this.Visible == true)
						{
							// Re-queueing here keeps the display refreshing; once CloseForm hides
							// the form, the next sort-3 reply ends the loop.
							SetSendCommand(1, 3);
						}
						break;

					default:
						break;
				}
			}
		}

		// キー押下処理
		private void FormKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// エスケープキー
			if (e.KeyCode == Keys.Escape)
			{
				// アクティブウィンドウクローズ処理
				CloseForm(sender, e);
			}
		}

		// 開始処理
		public void StartProcess()
		{
			CControls mcControl = null;											// フォーム共通クラス
			mcControl = new CControls();

			// メニューバーを使用不可・カーソル砂時計に
			CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID, false);

			// 初回表示をTrueに
			blnFirstDisp = true;

			// ウィンドウ表示
			this.Visible = true;

			// クリア
			lblLPOAmp.Text			= "";
			// Values are blanked so readings from an earlier opening are not shown while the first
			// cycle is in flight.
			lblRPOAmp.Text			= "";
			lblDriveFreq.Text		= "";
			lblDrivePeriod.Text		= "";
			lblDriveOutput.Text		= "";
			lblDriveOutputPer.Text	= "";
			lblPhaseDiff.Text		= "";
			lblTempInner.Text		= "";
			lblTempInner2.Text		= "";
			lblTempInnerUnit.Text	= "";
			lblTempInner2Unit.Text	= "";
			lblTempOuter.Text		= "";
			lblTempOuterUnit.Text	= "";
			lblTempDiff.Text		= "";
			lblTempDiffUnit.Text	= "";
			lblRawDens.Text			= "";
			lblRawDensUnit.Text		= "";

			// The cursor stays busy and the controls disabled until the first sort-3 reply or a
			// sort-0 error re-enables them.
			this.Cursor = Cursors.WaitCursor;
			// 全クリア
			mcControl.EnableControls(this, false);
			SetSendCommand(1, 3);
		}

		// フォームクローズ処理
		public void CloseForm(object sender, System.EventArgs e)
		{
			// Also reached from the Escape key through FormKeyDown, since KeyPreview is on. The
			// form is only hidden, not disposed, so StartProcess can show it again; removing the
			// queue drops any polls still pending.
			CHart mcHart = null;
			mcHart = new CHart();

			// 非表示に
			this.Visible = false;

			// メニューバーを使用可能に
			CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID, true);

			// コマンドキューデータ削除
			mcHart.RemoveCmdQue(uintFormID);
		}
	}
}
