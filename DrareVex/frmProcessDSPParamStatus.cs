/*
 * Shows a device's DSP parameters, a connection status word and two resistance readings, and keeps
 * polling them while the dialog is open. StartProcess disables the main menu bar, blanks the value
 * labels, disables the controls and calls SetSendCommand(1, 2), which queues two command-130
 * requests tagged with sort numbers 1 and 2. CHart hands each reply back to ReceiveData, which
 * moves itself onto the UI thread and fills labels from CDrareVex.gobjParam. Each sort-2 reply
 * sends the pair again while the form is visible, so polling continues until CloseForm hides the
 * form, re-enables the menu and clears this form's command queue. A reply with sort number 0
 * clears the queue, restores the UI and shows a message for the response code.
 */
using System;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;


namespace DrareVex
{
	/// <summary>
	/// The form is hidden and shown again rather than recreated; the fields below persist between
	/// StartProcess and CloseForm cycles.
	/// </summary>
	public class frmProcessDSPParamStatus : System.Windows.Forms.Form
	{
		#region Windows Form Designer generated code
		
		private System.Windows.Forms.Label lblDSPParameter1A;
		private System.Windows.Forms.Label lblDSPParameter1;
		private System.Windows.Forms.Label lblDSPParameter2A;
		private System.Windows.Forms.Label lblDSPParameter2;
		private System.Windows.Forms.Label lblDSPParameter3A;
		private System.Windows.Forms.Label lblDSPParameter3;
		private System.Windows.Forms.Label lblConnectA;
		private System.Windows.Forms.Label lblConnect;
		private System.Windows.Forms.Label lblConnectUnit;
		private System.Windows.Forms.Label lblResistance1A;
		private System.Windows.Forms.Label lblResistance1;
		private System.Windows.Forms.Label lblResistance2A;
		private System.Windows.Forms.Label lblResistance2;
		private System.Windows.Forms.Label lblStsLPOConnect;
		private System.Windows.Forms.Label lblStsRPOConnect;
		private System.Windows.Forms.Label lblStsTemp1Connect;
		private System.Windows.Forms.Label lblStsTemp2Connect;
		private System.Windows.Forms.Label lblStsTemp3Connect;
		private System.Windows.Forms.Label lblStsSensorConnect;
		private System.Windows.Forms.Label lblStsDSPMode;
		private System.Windows.Forms.Label lblStsResistivity;
		private System.Windows.Forms.Label lblStsDSPParameter;
		private System.Windows.Forms.Label lblStsUart0ErrShort;
		private System.Windows.Forms.Label lblStsLPOOverflow;
		private System.Windows.Forms.Label lblStsRPOOverflow;
		private System.Windows.Forms.Label lblStsCPUReset;
		private System.Windows.Forms.Label lblStsDSPReset;
		private System.Windows.Forms.Label lblStsUart0ErrLong;
		private System.Windows.Forms.Label lblStsSSUOverrun;
		private System.Windows.Forms.Label lblStsShiftNumberA;
		private System.Windows.Forms.Label lblStsShiftNumber;
		private System.Windows.Forms.Label lblStsBandpassFilterA;
		private System.Windows.Forms.Label lblStsBandpassFilter;
		private System.Windows.Forms.GroupBox grbConnectStatus;
		private System.Windows.Forms.Button btnCancel;
		private System.ComponentModel.Container components;
		
		//Form はコンポーネント一覧に後処理を実行するために dispose をオーバーライドします。
		protected override void Dispose(bool disposing)
		{
			try {
				if (disposing) {
					if (!(components == null)) {
						components.Dispose();
					}
				}
			} finally {
				base.Dispose(disposing);
			}
		}
		
		//メモ : 以下のプロシージャは Windows フォーム デザイナで必要です。
		//Windows フォーム デザイナを使用して変更してください。  
		//コード エディタは使用しないでください。
		[System.Diagnostics.DebuggerStepThrough()]private void InitializeComponent()
		{
			this.lblDSPParameter1 = new System.Windows.Forms.Label();
			this.lblDSPParameter1A = new System.Windows.Forms.Label();
			this.lblDSPParameter2 = new System.Windows.Forms.Label();
			this.lblDSPParameter2A = new System.Windows.Forms.Label();
			this.lblDSPParameter3 = new System.Windows.Forms.Label();
			this.lblDSPParameter3A = new System.Windows.Forms.Label();
			this.lblConnectUnit = new System.Windows.Forms.Label();
			this.lblConnect = new System.Windows.Forms.Label();
			this.lblConnectA = new System.Windows.Forms.Label();
			this.lblResistance1 = new System.Windows.Forms.Label();
			this.lblResistance1A = new System.Windows.Forms.Label();
			this.lblResistance2 = new System.Windows.Forms.Label();
			this.lblResistance2A = new System.Windows.Forms.Label();
			this.grbConnectStatus = new System.Windows.Forms.GroupBox();
			this.lblStsBandpassFilter = new System.Windows.Forms.Label();
			this.lblStsShiftNumber = new System.Windows.Forms.Label();
			this.lblStsBandpassFilterA = new System.Windows.Forms.Label();
			this.lblStsShiftNumberA = new System.Windows.Forms.Label();
			this.lblStsSSUOverrun = new System.Windows.Forms.Label();
			this.lblStsUart0ErrLong = new System.Windows.Forms.Label();
			this.lblStsDSPReset = new System.Windows.Forms.Label();
			this.lblStsCPUReset = new System.Windows.Forms.Label();
			this.lblStsRPOOverflow = new System.Windows.Forms.Label();
			this.lblStsLPOOverflow = new System.Windows.Forms.Label();
			this.lblStsUart0ErrShort = new System.Windows.Forms.Label();
			this.lblStsDSPParameter = new System.Windows.Forms.Label();
			this.lblStsResistivity = new System.Windows.Forms.Label();
			this.lblStsDSPMode = new System.Windows.Forms.Label();
			this.lblStsSensorConnect = new System.Windows.Forms.Label();
			this.lblStsTemp3Connect = new System.Windows.Forms.Label();
			this.lblStsTemp2Connect = new System.Windows.Forms.Label();
			this.lblStsTemp1Connect = new System.Windows.Forms.Label();
			this.lblStsRPOConnect = new System.Windows.Forms.Label();
			this.lblStsLPOConnect = new System.Windows.Forms.Label();
			this.btnCancel = new System.Windows.Forms.Button();
			this.grbConnectStatus.SuspendLayout();
			this.SuspendLayout();
			//
			//lblDSPParameter1
			//
			this.lblDSPParameter1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblDSPParameter1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.0f);
			this.lblDSPParameter1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 255);
			this.lblDSPParameter1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDSPParameter1.Location = new System.Drawing.Point(168, 16);
			this.lblDSPParameter1.Name = "lblDSPParameter1";
			this.lblDSPParameter1.Size = new System.Drawing.Size(120, 16);
			this.lblDSPParameter1.TabIndex = 4;
			this.lblDSPParameter1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//lblDSPParameter1A
			//
			this.lblDSPParameter1A.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.0f);
			this.lblDSPParameter1A.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDSPParameter1A.Location = new System.Drawing.Point(16, 16);
			this.lblDSPParameter1A.Name = "lblDSPParameter1A";
			this.lblDSPParameter1A.Size = new System.Drawing.Size(144, 16);
			this.lblDSPParameter1A.TabIndex = 3;
			this.lblDSPParameter1A.Text = "DSP Parameter 1";
			this.lblDSPParameter1A.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//lblDSPParameter2
			//
			this.lblDSPParameter2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblDSPParameter2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.0f);
			this.lblDSPParameter2.ForeColor = System.Drawing.Color.FromArgb(0, 0, 255);
			this.lblDSPParameter2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDSPParameter2.Location = new System.Drawing.Point(168, 40);
			this.lblDSPParameter2.Name = "lblDSPParameter2";
			this.lblDSPParameter2.Size = new System.Drawing.Size(120, 16);
			this.lblDSPParameter2.TabIndex = 6;
			this.lblDSPParameter2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//lblDSPParameter2A
			//
			this.lblDSPParameter2A.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.0f);
			this.lblDSPParameter2A.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDSPParameter2A.Location = new System.Drawing.Point(16, 40);
			this.lblDSPParameter2A.Name = "lblDSPParameter2A";
			this.lblDSPParameter2A.Size = new System.Drawing.Size(144, 16);
			this.lblDSPParameter2A.TabIndex = 5;
			this.lblDSPParameter2A.Text = "DSP Parameter 2";
			this.lblDSPParameter2A.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//lblDSPParameter3
			//
			this.lblDSPParameter3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblDSPParameter3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.0f);
			this.lblDSPParameter3.ForeColor = System.Drawing.Color.FromArgb(0, 0, 255);
			this.lblDSPParameter3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDSPParameter3.Location = new System.Drawing.Point(168, 64);
			this.lblDSPParameter3.Name = "lblDSPParameter3";
			this.lblDSPParameter3.Size = new System.Drawing.Size(120, 16);
			this.lblDSPParameter3.TabIndex = 8;
			this.lblDSPParameter3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//lblDSPParameter3A
			//
			this.lblDSPParameter3A.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.0f);
			this.lblDSPParameter3A.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDSPParameter3A.Location = new System.Drawing.Point(16, 64);
			this.lblDSPParameter3A.Name = "lblDSPParameter3A";
			this.lblDSPParameter3A.Size = new System.Drawing.Size(144, 16);
			this.lblDSPParameter3A.TabIndex = 7;
			this.lblDSPParameter3A.Text = "DSP Parameter 3";
			this.lblDSPParameter3A.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//lblConnectUnit
			//
			this.lblConnectUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.0f);
			this.lblConnectUnit.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblConnectUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblConnectUnit.Location = new System.Drawing.Point(296, 88);
			this.lblConnectUnit.Name = "lblConnectUnit";
			this.lblConnectUnit.Size = new System.Drawing.Size(128, 16);
			this.lblConnectUnit.TabIndex = 23;
			this.lblConnectUnit.Text = "H";
			this.lblConnectUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//lblConnect
			//
			this.lblConnect.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblConnect.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.0f);
			this.lblConnect.ForeColor = System.Drawing.Color.FromArgb(0, 0, 255);
			this.lblConnect.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblConnect.Location = new System.Drawing.Point(168, 88);
			this.lblConnect.Name = "lblConnect";
			this.lblConnect.Size = new System.Drawing.Size(120, 16);
			this.lblConnect.TabIndex = 22;
			this.lblConnect.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//lblConnectA
			//
			this.lblConnectA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.0f);
			this.lblConnectA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblConnectA.Location = new System.Drawing.Point(16, 88);
			this.lblConnectA.Name = "lblConnectA";
			this.lblConnectA.Size = new System.Drawing.Size(144, 16);
			this.lblConnectA.TabIndex = 21;
			this.lblConnectA.Text = "Connecting";
			this.lblConnectA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//lblResistance1
			//
			this.lblResistance1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblResistance1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.0f);
			this.lblResistance1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 255);
			this.lblResistance1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblResistance1.Location = new System.Drawing.Point(168, 112);
			this.lblResistance1.Name = "lblResistance1";
			this.lblResistance1.Size = new System.Drawing.Size(120, 16);
			this.lblResistance1.TabIndex = 25;
			this.lblResistance1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//lblResistance1A
			//
			this.lblResistance1A.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.0f);
			this.lblResistance1A.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblResistance1A.Location = new System.Drawing.Point(16, 112);
			this.lblResistance1A.Name = "lblResistance1A";
			this.lblResistance1A.Size = new System.Drawing.Size(144, 16);
			this.lblResistance1A.TabIndex = 24;
			this.lblResistance1A.Text = "Resistance 1";
			this.lblResistance1A.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//lblResistance2
			//
			this.lblResistance2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblResistance2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.0f);
			this.lblResistance2.ForeColor = System.Drawing.Color.FromArgb(0, 0, 255);
			this.lblResistance2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblResistance2.Location = new System.Drawing.Point(168, 136);
			this.lblResistance2.Name = "lblResistance2";
			this.lblResistance2.Size = new System.Drawing.Size(120, 16);
			this.lblResistance2.TabIndex = 27;
			this.lblResistance2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//lblResistance2A
			//
			this.lblResistance2A.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.0f);
			this.lblResistance2A.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblResistance2A.Location = new System.Drawing.Point(16, 136);
			this.lblResistance2A.Name = "lblResistance2A";
			this.lblResistance2A.Size = new System.Drawing.Size(144, 16);
			this.lblResistance2A.TabIndex = 26;
			this.lblResistance2A.Text = "Resistance 2";
			this.lblResistance2A.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//grbConnectStatus
			//
			this.grbConnectStatus.Controls.Add(this.lblStsBandpassFilter);
			this.grbConnectStatus.Controls.Add(this.lblStsShiftNumber);
			this.grbConnectStatus.Controls.Add(this.lblStsBandpassFilterA);
			this.grbConnectStatus.Controls.Add(this.lblStsShiftNumberA);
			this.grbConnectStatus.Controls.Add(this.lblStsSSUOverrun);
			this.grbConnectStatus.Controls.Add(this.lblStsUart0ErrLong);
			this.grbConnectStatus.Controls.Add(this.lblStsDSPReset);
			this.grbConnectStatus.Controls.Add(this.lblStsCPUReset);
			this.grbConnectStatus.Controls.Add(this.lblStsRPOOverflow);
			this.grbConnectStatus.Controls.Add(this.lblStsLPOOverflow);
			this.grbConnectStatus.Controls.Add(this.lblStsUart0ErrShort);
			this.grbConnectStatus.Controls.Add(this.lblStsDSPParameter);
			this.grbConnectStatus.Controls.Add(this.lblStsResistivity);
			this.grbConnectStatus.Controls.Add(this.lblStsDSPMode);
			this.grbConnectStatus.Controls.Add(this.lblStsSensorConnect);
			this.grbConnectStatus.Controls.Add(this.lblStsTemp3Connect);
			this.grbConnectStatus.Controls.Add(this.lblStsTemp2Connect);
			this.grbConnectStatus.Controls.Add(this.lblStsTemp1Connect);
			this.grbConnectStatus.Controls.Add(this.lblStsRPOConnect);
			this.grbConnectStatus.Controls.Add(this.lblStsLPOConnect);
			this.grbConnectStatus.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.grbConnectStatus.Location = new System.Drawing.Point(8, 160);
			this.grbConnectStatus.Name = "grbConnectStatus";
			this.grbConnectStatus.Size = new System.Drawing.Size(424, 280);
			this.grbConnectStatus.TabIndex = 28;
			this.grbConnectStatus.TabStop = false;
			this.grbConnectStatus.Text = "Connect Status";
			//
			//lblStsBandpassFilter
			//
			this.lblStsBandpassFilter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblStsBandpassFilter.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.lblStsBandpassFilter.ForeColor = System.Drawing.Color.FromArgb(0, 0, 255);
			this.lblStsBandpassFilter.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblStsBandpassFilter.Location = new System.Drawing.Point(160, 256);
			this.lblStsBandpassFilter.Name = "lblStsBandpassFilter";
			this.lblStsBandpassFilter.Size = new System.Drawing.Size(120, 16);
			this.lblStsBandpassFilter.TabIndex = 32;
			this.lblStsBandpassFilter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//lblStsShiftNumber
			//
			this.lblStsShiftNumber.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblStsShiftNumber.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.lblStsShiftNumber.ForeColor = System.Drawing.Color.FromArgb(0, 0, 255);
			this.lblStsShiftNumber.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblStsShiftNumber.Location = new System.Drawing.Point(160, 232);
			this.lblStsShiftNumber.Name = "lblStsShiftNumber";
			this.lblStsShiftNumber.Size = new System.Drawing.Size(120, 16);
			this.lblStsShiftNumber.TabIndex = 31;
			this.lblStsShiftNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//lblStsBandpassFilterA
			//
			this.lblStsBandpassFilterA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.lblStsBandpassFilterA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblStsBandpassFilterA.Location = new System.Drawing.Point(8, 256);
			this.lblStsBandpassFilterA.Name = "lblStsBandpassFilterA";
			this.lblStsBandpassFilterA.Size = new System.Drawing.Size(144, 16);
			this.lblStsBandpassFilterA.TabIndex = 30;
			this.lblStsBandpassFilterA.Text = "Bandpass Filter";
			this.lblStsBandpassFilterA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//lblStsShiftNumberA
			//
			this.lblStsShiftNumberA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.lblStsShiftNumberA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblStsShiftNumberA.Location = new System.Drawing.Point(8, 232);
			this.lblStsShiftNumberA.Name = "lblStsShiftNumberA";
			this.lblStsShiftNumberA.Size = new System.Drawing.Size(144, 16);
			this.lblStsShiftNumberA.TabIndex = 29;
			this.lblStsShiftNumberA.Text = "Shift Number";
			this.lblStsShiftNumberA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//lblStsSSUOverrun
			//
			this.lblStsSSUOverrun.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.lblStsSSUOverrun.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblStsSSUOverrun.Location = new System.Drawing.Point(168, 184);
			this.lblStsSSUOverrun.Name = "lblStsSSUOverrun";
			this.lblStsSSUOverrun.Size = new System.Drawing.Size(192, 16);
			this.lblStsSSUOverrun.TabIndex = 28;
			this.lblStsSSUOverrun.Text = "SSU Overrun Error";
			this.lblStsSSUOverrun.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//lblStsUart0ErrLong
			//
			this.lblStsUart0ErrLong.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.lblStsUart0ErrLong.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblStsUart0ErrLong.Location = new System.Drawing.Point(168, 160);
			this.lblStsUart0ErrLong.Name = "lblStsUart0ErrLong";
			this.lblStsUart0ErrLong.Size = new System.Drawing.Size(240, 16);
			this.lblStsUart0ErrLong.TabIndex = 27;
			this.lblStsUart0ErrLong.Text = "Uart0 Long Span Error";
			this.lblStsUart0ErrLong.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//lblStsDSPReset
			//
			this.lblStsDSPReset.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.lblStsDSPReset.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblStsDSPReset.Location = new System.Drawing.Point(168, 136);
			this.lblStsDSPReset.Name = "lblStsDSPReset";
			this.lblStsDSPReset.Size = new System.Drawing.Size(144, 16);
			this.lblStsDSPReset.TabIndex = 26;
			this.lblStsDSPReset.Text = "DSP Reset";
			this.lblStsDSPReset.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//lblStsCPUReset
			//
			this.lblStsCPUReset.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.lblStsCPUReset.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblStsCPUReset.Location = new System.Drawing.Point(168, 112);
			this.lblStsCPUReset.Name = "lblStsCPUReset";
			this.lblStsCPUReset.Size = new System.Drawing.Size(144, 16);
			this.lblStsCPUReset.TabIndex = 25;
			this.lblStsCPUReset.Text = "CPU Reset";
			this.lblStsCPUReset.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//lblStsRPOOverflow
			//
			this.lblStsRPOOverflow.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.lblStsRPOOverflow.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblStsRPOOverflow.Location = new System.Drawing.Point(168, 88);
			this.lblStsRPOOverflow.Name = "lblStsRPOOverflow";
			this.lblStsRPOOverflow.Size = new System.Drawing.Size(144, 16);
			this.lblStsRPOOverflow.TabIndex = 24;
			this.lblStsRPOOverflow.Text = "RPO Overflow";
			this.lblStsRPOOverflow.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//lblStsLPOOverflow
			//
			this.lblStsLPOOverflow.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.lblStsLPOOverflow.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblStsLPOOverflow.Location = new System.Drawing.Point(168, 64);
			this.lblStsLPOOverflow.Name = "lblStsLPOOverflow";
			this.lblStsLPOOverflow.Size = new System.Drawing.Size(144, 16);
			this.lblStsLPOOverflow.TabIndex = 23;
			this.lblStsLPOOverflow.Text = "LPO Overflow";
			this.lblStsLPOOverflow.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//lblStsUart0ErrShort
			//
			this.lblStsUart0ErrShort.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.lblStsUart0ErrShort.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblStsUart0ErrShort.Location = new System.Drawing.Point(168, 40);
			this.lblStsUart0ErrShort.Name = "lblStsUart0ErrShort";
			this.lblStsUart0ErrShort.Size = new System.Drawing.Size(240, 16);
			this.lblStsUart0ErrShort.TabIndex = 22;
			this.lblStsUart0ErrShort.Text = "Uart0 Short Span Error";
			this.lblStsUart0ErrShort.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//lblStsDSPParameter
			//
			this.lblStsDSPParameter.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.lblStsDSPParameter.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblStsDSPParameter.Location = new System.Drawing.Point(168, 16);
			this.lblStsDSPParameter.Name = "lblStsDSPParameter";
			this.lblStsDSPParameter.Size = new System.Drawing.Size(192, 16);
			this.lblStsDSPParameter.TabIndex = 21;
			this.lblStsDSPParameter.Text = "DSP Parameter OK";
			this.lblStsDSPParameter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//lblStsResistivity
			//
			this.lblStsResistivity.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.lblStsResistivity.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblStsResistivity.Location = new System.Drawing.Point(8, 184);
			this.lblStsResistivity.Name = "lblStsResistivity";
			this.lblStsResistivity.Size = new System.Drawing.Size(152, 16);
			this.lblStsResistivity.TabIndex = 20;
			this.lblStsResistivity.Text = "Now Resistivity 1";
			this.lblStsResistivity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//lblStsDSPMode
			//
			this.lblStsDSPMode.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.lblStsDSPMode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblStsDSPMode.Location = new System.Drawing.Point(8, 160);
			this.lblStsDSPMode.Name = "lblStsDSPMode";
			this.lblStsDSPMode.Size = new System.Drawing.Size(144, 16);
			this.lblStsDSPMode.TabIndex = 19;
			this.lblStsDSPMode.Text = "Now Normal Mode";
			this.lblStsDSPMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//lblStsSensorConnect
			//
			this.lblStsSensorConnect.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.lblStsSensorConnect.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblStsSensorConnect.Location = new System.Drawing.Point(8, 136);
			this.lblStsSensorConnect.Name = "lblStsSensorConnect";
			this.lblStsSensorConnect.Size = new System.Drawing.Size(144, 16);
			this.lblStsSensorConnect.TabIndex = 18;
			this.lblStsSensorConnect.Text = "Sensor Connect";
			this.lblStsSensorConnect.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//lblStsTemp3Connect
			//
			this.lblStsTemp3Connect.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.lblStsTemp3Connect.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblStsTemp3Connect.Location = new System.Drawing.Point(8, 112);
			this.lblStsTemp3Connect.Name = "lblStsTemp3Connect";
			this.lblStsTemp3Connect.Size = new System.Drawing.Size(144, 16);
			this.lblStsTemp3Connect.TabIndex = 17;
			this.lblStsTemp3Connect.Text = "Temp3 Connect";
			this.lblStsTemp3Connect.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//lblStsTemp2Connect
			//
			this.lblStsTemp2Connect.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.lblStsTemp2Connect.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblStsTemp2Connect.Location = new System.Drawing.Point(8, 88);
			this.lblStsTemp2Connect.Name = "lblStsTemp2Connect";
			this.lblStsTemp2Connect.Size = new System.Drawing.Size(144, 16);
			this.lblStsTemp2Connect.TabIndex = 16;
			this.lblStsTemp2Connect.Text = "Temp2 Connect";
			this.lblStsTemp2Connect.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//lblStsTemp1Connect
			//
			this.lblStsTemp1Connect.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.lblStsTemp1Connect.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblStsTemp1Connect.Location = new System.Drawing.Point(8, 64);
			this.lblStsTemp1Connect.Name = "lblStsTemp1Connect";
			this.lblStsTemp1Connect.Size = new System.Drawing.Size(144, 16);
			this.lblStsTemp1Connect.TabIndex = 15;
			this.lblStsTemp1Connect.Text = "Temp1 Connect";
			this.lblStsTemp1Connect.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//lblStsRPOConnect
			//
			this.lblStsRPOConnect.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.lblStsRPOConnect.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblStsRPOConnect.Location = new System.Drawing.Point(8, 40);
			this.lblStsRPOConnect.Name = "lblStsRPOConnect";
			this.lblStsRPOConnect.Size = new System.Drawing.Size(144, 16);
			this.lblStsRPOConnect.TabIndex = 13;
			this.lblStsRPOConnect.Text = "RPO Connect";
			this.lblStsRPOConnect.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//lblStsLPOConnect
			//
			this.lblStsLPOConnect.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.lblStsLPOConnect.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblStsLPOConnect.Location = new System.Drawing.Point(8, 16);
			this.lblStsLPOConnect.Name = "lblStsLPOConnect";
			this.lblStsLPOConnect.Size = new System.Drawing.Size(144, 16);
			this.lblStsLPOConnect.TabIndex = 11;
			this.lblStsLPOConnect.Text = "LPO Connect";
			this.lblStsLPOConnect.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//btnCancel
			//
			this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnCancel.Location = new System.Drawing.Point(360, 448);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 29;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(CloseForm);
			//
			//frmProcessDSPParamStatus
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 12.0f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(440, 480);
			this.ControlBox = false;
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.grbConnectStatus);
			this.Controls.Add(this.lblResistance2);
			this.Controls.Add(this.lblResistance2A);
			this.Controls.Add(this.lblResistance1);
			this.Controls.Add(this.lblResistance1A);
			this.Controls.Add(this.lblConnectUnit);
			this.Controls.Add(this.lblConnect);
			this.Controls.Add(this.lblConnectA);
			this.Controls.Add(this.lblDSPParameter3);
			this.Controls.Add(this.lblDSPParameter3A);
			this.Controls.Add(this.lblDSPParameter2);
			this.Controls.Add(this.lblDSPParameter2A);
			this.Controls.Add(this.lblDSPParameter1);
			this.Controls.Add(this.lblDSPParameter1A);
			this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmProcessDSPParamStatus";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "DSP Parameter/Status";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(FormKeyDown);
			this.grbConnectStatus.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
		
		/// <summary>
		/// Menu ID that tags this form's commands; EnableMenuBar, SendCommand and RemoveCmdQue all
		/// use it to address this form's queue.
		/// </summary>
		private ushort uintFormID;
		/// <summary>
		/// Set by StartProcess and cleared on the first sort-2 reply, so the cursor and controls
		/// are restored once per session, not on every poll.
		/// </summary>
		private bool blnFirstDisp;
		
		public frmProcessDSPParamStatus()
		{
			
			//この呼び出しは Windows フォーム デザイナで必要です。
			try {
				InitializeComponent();
				
				//InitializeComponent() 呼び出しの後に初期化を追加します。
				InitFormSetting();
			
			} catch {
				// Releases whatever InitializeComponent had built before rethrowing, so a failed
				// construction does not leave components allocated.
				Dispose();
				throw;
			}
		}
		///-------------------------------------------------------------------------------
		///	<summary>フォーム初期設定を行います。</summary>
		///-------------------------------------------------------------------------------
		private void InitFormSetting()
		{
			// Sets the form ID before anything can send a command, then applies the shared font to
			// the form.
			CControls objCom = null;

			objCom = new CControls();

			// フォームＩＤ決定
			uintFormID = (ushort)(CDrareVex.enmMDIMMenu.DSPParamStatus);
			
			// フォントのセット
			objCom.SetFont((System.Windows.Forms.Form)(this));
		}
		///-------------------------------------------------------------------------------
		///	<summary>送受信設定を行います。</summary>
		///-------------------------------------------------------------------------------
		private void SetSendCommand(byte ubyt1stSortNo, byte ubytSendNum)
		{
			
			byte ubytCmdNo = default(byte);
			byte[] ubytSndData = null;
			byte ubytSortNo = 0;
			byte ubyt1;
			int tstep;
			
			CHart objCom = null;
			CHart.dgtSendToRecv dgt_ReceiveData = null;
			
			// Replies come back through this delegate to ReceiveData, carrying the sort number
			// given to SendCommand.
			objCom = new CHart();	
			dgt_ReceiveData = (CHart.dgtSendToRecv )this.ReceiveData;
			// One 8-byte buffer serves both loop passes; only bytes 0 to 3 are written, so bytes 4
			// to 7 stay zero as allocated.
			ubytSndData = new byte[8];
			
			// ソートＮｏ設定
			ubytSortNo = ubyt1stSortNo;
			
			// 送信コマンド作成をコマンド回数分行う
			for(ubyt1 = 0 ; ubyt1 < ubytSendNum ; ubyt1++, ubytSortNo++) {
				
				// コマンド内容
				tstep = ubytSortNo;
				// With SetSendCommand(1, 2) the loop sends sort 1 and then sort 2, both as command
				// 130 with different four-byte contents.
				switch (tstep) {
					case 1:
						ubytSndData[0] = 15;
						ubytSndData[1] = 16;
						ubytSndData[2] = 18;
						ubytSndData[3] = 17;
						ubytCmdNo = Convert.ToByte(130);
						break;
					case 2:
						ubytSndData[0] = 13;
						ubytSndData[1] = 14;
						ubytSndData[2] = 19;
						ubytSndData[3] = 19;
						ubytCmdNo = Convert.ToByte(130);
						break;
				}
				
				// コマンド送信
				objCom.SendCommand(uintFormID, ubytCmdNo, ubytSndData, dgt_ReceiveData, ubytSortNo);
			}
		}

		///-------------------------------------------------------------------------------
		///	<summary>応答のあったデータを受信します。</summary>
		///-------------------------------------------------------------------------------
		private void ReceiveData(byte ubytSortNo, byte ubytCmdNo, byte ubytResCode)
		{
			int uintStsCode;
			Color[] cMono = null;
			Color[] cResist = null;
			CGeneral objCom = null;
			CHart.dgtSendToRecv dgtRecv = null;
			CHart objHart = null;
			CControls objControl = null;
			
			objHart = new CHart();
			objControl = new CControls();
			objCom = new CGeneral();
			
			//コントロールと別スレッドで実行されているか
			if (this.InvokeRequired) {
				try {
					// Re-enters this method on the UI thread with the same arguments; an
					// ObjectDisposedException is swallowed, so a reply that arrives after the form
					// is disposed is dropped.
					dgtRecv = (CHart.dgtSendToRecv )this.ReceiveData;
					this.Invoke(dgtRecv, new object[]{ubytSortNo, ubytCmdNo, ubytResCode});
				} catch (ObjectDisposedException) {
				}
				
			} else {
				// Index 0 (blue) marks a normal flag and index 1 an abnormal one: red for plain
				// flags, GreenYellow for the two mode flags.
				cMono = new Color[2];
				Color[] withBlock = cMono;
				withBlock[0] = Color.FromArgb(0, 0, 255);
				withBlock[1] = Color.FromArgb(255, 0, 0);
				cResist = new Color[2];
				Color[] withBlock1 = cResist;
				withBlock1[0] = Color.FromArgb(0, 0, 255);
				withBlock1[1] = Color.GreenYellow;
				
				// ソートＮｏの判定
				switch (ubytSortNo) {
					case 1:
						// パラメータ初期設定
						lblDSPParameter1.Text = string.Format(objCom.GetDispFormat(CDrareVex.enmGuideMess.msgProcessReference_3363), CDrareVex.gobjParam[3013]);
						lblDSPParameter2.Text = string.Format(objCom.GetDispFormat(CDrareVex.enmGuideMess.msgProcessReference_3364), CDrareVex.gobjParam[3023]);
						lblDSPParameter3.Text = string.Format(objCom.GetDispFormat(CDrareVex.enmGuideMess.msgProcessReference_3365), CDrareVex.gobjParam[3033]);
						// Displays the raw status word as eight hex digits, before any bits are
						// flipped.
						lblConnect.Text = string.Format("{0:X8}", Convert.ToInt32(CDrareVex.gobjParam[3043]));
						// The next line flips bits 0 to 5 and bit 7 (mask 0xBF) and leaves all
						// other bits alone; the two parts share no bits, so the + acts as OR.
						// Example: raw 0x41 gives 0x40 + 0xBE = 0xFE. LPO (bit 0) becomes 0 and
						// shows blue, bits 1 to 5 become 1 and show red, and bit 6 stays 1 and
						// shows GreenYellow.
						uintStsCode = Convert.ToInt32(CDrareVex.gobjParam[3043]);
						
						// Bit反転(1で異常になる項目のみ)
						uintStsCode = (uintStsCode & ~0xBF) + (~uintStsCode & 0xBF);
						
						// ステータスラベル色変更
						lblStsLPOConnect.ForeColor = cMono[uintStsCode & 0x01];
						// Each flag is masked and shifted down to 0 or 1, which can only index
						// inside the two-element colour arrays.
						lblStsRPOConnect.ForeColor = cMono[(uintStsCode & 0x02) >> 0x01];
						lblStsTemp1Connect.ForeColor = cMono[(uintStsCode & 0x04) >> 0x02];
						lblStsTemp2Connect.ForeColor = cMono[(uintStsCode & 0x08) >> 0x03];
						lblStsTemp3Connect.ForeColor = cMono[(uintStsCode & 0x10) >> 0x04];
						lblStsSensorConnect.ForeColor = cMono[(uintStsCode & 0x20) >> 0x05];
						lblStsDSPMode.ForeColor = cResist[(uintStsCode & 0x40) >> 0x06];
						lblStsResistivity.ForeColor = cResist[(uintStsCode & 0x80) >> 0x07];
						lblStsDSPParameter.ForeColor = cMono[(uintStsCode & 0x100) >> 0x08];
						lblStsUart0ErrShort.ForeColor = cMono[(uintStsCode & 0x200) >> 0x09];
						lblStsLPOOverflow.ForeColor = cMono[(uintStsCode & 0x400) >> 0x0a];
						lblStsRPOOverflow.ForeColor = cMono[(uintStsCode & 0x800) >> 0x0b];
						lblStsCPUReset.ForeColor = cMono[(uintStsCode & 0x1000) >> 0x0c];
						lblStsDSPReset.ForeColor = cMono[(uintStsCode & 0x2000) >> 0x0d];
						lblStsUart0ErrLong.ForeColor = cMono[(uintStsCode & 0x4000) >> 0x0e];
						lblStsSSUOverrun.ForeColor = cMono[(uintStsCode & 0x8000) >> 0x0f];
						
						// バンドパスフィルタ、シフトＮｏ表示
						lblStsBandpassFilter.Text = Convert.ToString((uintStsCode & 0x070000) / 0x10000);
						lblStsShiftNumber.Text = Convert.ToString((uintStsCode & 0x700000) / 0x100000);
						
						// 状態文字列表示
						if ((uintStsCode & 0x0040) >> 0x06 != 0) {
							lblStsDSPMode.Text = "Now Maintenance Mode";
						} else {
							lblStsDSPMode.Text = "Now Normal Mode";
						}
						if ((uintStsCode & 0x0080) >> 0x07 != 0) {
							lblStsResistivity.Text = "Resist 1:2 Selected";
						} else {
							lblStsResistivity.Text = "Resist 0:0 Selected";
						}
						if ((uintStsCode & 0x0100) >> 0x08 != 0) {
							lblStsDSPParameter.Text = "DSP Parameter Error";
						} else {
							lblStsDSPParameter.Text = "DSP Parameter OK";
						}
						break;
						
					case 2:
						// 比抵抗表示
						lblResistance1.Text = string.Format(objCom.GetDispFormat(CDrareVex.enmGuideMess.msgProcessReference_3366), CDrareVex.gobjParam[3013]);
						lblResistance2.Text = string.Format(objCom.GetDispFormat(CDrareVex.enmGuideMess.msgProcessReference_3367), CDrareVex.gobjParam[3023]);
						if (blnFirstDisp == true) {
							this.Cursor = Cursors.Default;
							objControl.EnableControls(this, true);
							btnCancel.Focus();
							blnFirstDisp = false;
						}
						
						// 次のコマンドを送信
						if (this.Visible == true) {
							SetSendCommand(1, 2);
						}
						break;
					// No command is re-sent on this path, so polling stops here until StartProcess
					// runs again.
					case 0:
						objHart.RemoveCmdQue(uintFormID);
						Cursor = System.Windows.Forms.Cursors.Default;
						objControl.EnableControls(this, true);
						btnCancel.Focus();

						objControl.ShowMsgBoxResCode(ubytCmdNo, ubytResCode, Text);
						break;
				}
			}
		}

		///-------------------------------------------------------------------------------
		///	<summary>Escキー押下でフォーム終了を行います。</summary>
		///-------------------------------------------------------------------------------
		private void FormKeyDown(object sender, KeyEventArgs e)
		{
			// KeyPreview is enabled in InitializeComponent, so Escape reaches this handler even
			// when a child control has focus.
			if (e.KeyCode == Keys.Escape) {
				CloseForm(sender, e);
			}
		}
		
		///-------------------------------------------------------------------------------
		///	<summary>DSPパラメータ／ステータス・フォームを開始します。</summary>
		///-------------------------------------------------------------------------------
		public void StartProcess()
		{
			CControls objCtr = null;
			
			objCtr = new CControls();
			
			// メニューバー使用不可
			CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID, false);
			// Must be set before the commands go out, because the first sort-2 reply checks it.
			blnFirstDisp = true;
			
			// フォームの表示
			Visible = true;
			
			// Blanks the values left over from the previous session, so nothing stale shows before
			// the first replies fill them.
			lblDSPParameter1.Text = "";
			lblDSPParameter2.Text = "";
			lblDSPParameter3.Text = "";
			lblConnect.Text = "";
			lblResistance1.Text = "";
			lblResistance2.Text = "";
			lblStsShiftNumber.Text = "";
			lblStsBandpassFilter.Text = "";
			Cursor = System.Windows.Forms.Cursors.WaitCursor;
			// Controls stay disabled until the first sort-2 reply or a sort-0 reply enables them
			// again.
			objCtr.EnableControls(this, false);

			// データ読込指令
			SetSendCommand(1, 2);
		}

		///-------------------------------------------------------------------------------
		///	<summary>DSPパラメータ／ステータス・フォームを終了します。</summary>
		///-------------------------------------------------------------------------------
		public void CloseForm(object sender, System.EventArgs e)
		{
			CHart objHart = null;
			
			// The form is hidden, not disposed, so StartProcess can show the same instance again;
			// removing the queue stops the commands still pending for uintFormID.
			objHart = new CHart();
			
			// フォームを非表示状態にする
			Visible = false;
			
			// メニューの利用を可能にする
			CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID, true);
			
			// コマンドキューをクリアする
			objHart.RemoveCmdQue(uintFormID);
		}
	}
	
}
