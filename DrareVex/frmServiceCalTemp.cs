/*
 * Implements a temperature calibration dialog that talks to a device through CHart command queues
 * and shows the adjustment values it reads back. StartProcess resets the labels, locks the UI and
 * queues a read (sort 3), and ReceiveData fills the six value labels when that reply arrives. OK
 * queues sort 1 or 2 depending on the selected tab, and each reply to those queues a sort 4 status
 * check. Sort 4 is re-queued while BIT0 of parameter 4813 stays set; once it clears, sort 3
 * re-reads the results. Every reply is routed by the sort number that SetSendCommand attached to
 * the command, and uintFormID ties the queued commands and menu-bar state to this form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DrareVex
{
	public class frmServiceCalTemp : Form
	{
		#region " Windows フォーム デザイナで生成されたコード "
		private System.Windows.Forms.TabControl tbcTempCal;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.Label lblCommentA;
		private System.Windows.Forms.Label lblStatus;
		private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private Label lblAdjLowTempUnit;
        private Label lblAdjLowTemp;
        private Label lblAdjLowTempA;
        private Label lblAdjLowTempInnerUnit;
        private Label lblAdjLowTempOuterUnit;
        private Label lblAdjLowTempOuter;
        private Label lblAdjLowTempOuterA;
        private Label lblAdjLowTempInner;
        private Label lblAdjLowTempInnerA;
        private Label lblAdjHighTempUnit;
        private Label lblAdjHighTemp;
        private Label lblAdjHighTempA;
        private Label lblAdjHighTempInnerUnit;
        private Label lblAdjHighTempOuterUnit;
        private Label lblAdjHighTempOuter;
        private Label lblAdjHighTempOuterA;
        private Label lblAdjHighTempInner;
        private Label lblAdjHighTempInnerA;

		/// <summary>
		/// InitializeComponent must run first because InitFormSetting writes to lblCommentA and
		/// applies fonts to controls that only exist after it.
		/// </summary>
		public frmServiceCalTemp() : base()
		{
			InitializeComponent();
			InitFormSetting();
		}

		// フォームがコンポーネントの一覧をクリーンアップするために dispose をオーバーライドします。
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptionsAttribute()]
		protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			// The component container is disposed inside try so that base.Dispose in finally still
			// runs if that disposal throws.
			if (disposing)
			{
				try
				{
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


		//メモ : 以下のプロシージャは Windows フォーム デザイナで必要です。
		//Windows フォーム デザイナを使って変更してください。  
		//コード エディタは使わないでください。
		private System.ComponentModel.Container components = null;

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.tbcTempCal = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.lblAdjLowTempUnit = new System.Windows.Forms.Label();
            this.lblAdjLowTemp = new System.Windows.Forms.Label();
            this.lblAdjLowTempA = new System.Windows.Forms.Label();
            this.lblAdjLowTempInnerUnit = new System.Windows.Forms.Label();
            this.lblAdjLowTempOuterUnit = new System.Windows.Forms.Label();
            this.lblAdjLowTempOuter = new System.Windows.Forms.Label();
            this.lblAdjLowTempOuterA = new System.Windows.Forms.Label();
            this.lblAdjLowTempInner = new System.Windows.Forms.Label();
            this.lblAdjLowTempInnerA = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.lblAdjHighTempUnit = new System.Windows.Forms.Label();
            this.lblAdjHighTemp = new System.Windows.Forms.Label();
            this.lblAdjHighTempA = new System.Windows.Forms.Label();
            this.lblAdjHighTempInnerUnit = new System.Windows.Forms.Label();
            this.lblAdjHighTempOuterUnit = new System.Windows.Forms.Label();
            this.lblAdjHighTempOuter = new System.Windows.Forms.Label();
            this.lblAdjHighTempOuterA = new System.Windows.Forms.Label();
            this.lblAdjHighTempInner = new System.Windows.Forms.Label();
            this.lblAdjHighTempInnerA = new System.Windows.Forms.Label();
            this.lblCommentA = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tbcTempCal.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbcTempCal
            // 
            this.tbcTempCal.Controls.Add(this.tabPage1);
            this.tbcTempCal.Controls.Add(this.tabPage2);
            this.tbcTempCal.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbcTempCal.Location = new System.Drawing.Point(8, 56);
            this.tbcTempCal.Name = "tbcTempCal";
            this.tbcTempCal.SelectedIndex = 0;
            this.tbcTempCal.Size = new System.Drawing.Size(496, 120);
            this.tbcTempCal.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.lblAdjLowTempUnit);
            this.tabPage1.Controls.Add(this.lblAdjLowTemp);
            this.tabPage1.Controls.Add(this.lblAdjLowTempA);
            this.tabPage1.Controls.Add(this.lblAdjLowTempInnerUnit);
            this.tabPage1.Controls.Add(this.lblAdjLowTempOuterUnit);
            this.tabPage1.Controls.Add(this.lblAdjLowTempOuter);
            this.tabPage1.Controls.Add(this.lblAdjLowTempOuterA);
            this.tabPage1.Controls.Add(this.lblAdjLowTempInner);
            this.tabPage1.Controls.Add(this.lblAdjLowTempInnerA);
            this.tabPage1.Location = new System.Drawing.Point(4, 24);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(488, 92);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Low Temp Cal";
            // 
            // lblAdjLowTempUnit
            // 
            this.lblAdjLowTempUnit.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAdjLowTempUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblAdjLowTempUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAdjLowTempUnit.Location = new System.Drawing.Point(352, 64);
            this.lblAdjLowTempUnit.Name = "lblAdjLowTempUnit";
            this.lblAdjLowTempUnit.Size = new System.Drawing.Size(120, 16);
            this.lblAdjLowTempUnit.TabIndex = 29;
            this.lblAdjLowTempUnit.Text = "deg C";
            this.lblAdjLowTempUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAdjLowTemp
            // 
            this.lblAdjLowTemp.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblAdjLowTemp.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAdjLowTemp.ForeColor = System.Drawing.Color.Blue;
            this.lblAdjLowTemp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAdjLowTemp.Location = new System.Drawing.Point(224, 64);
            this.lblAdjLowTemp.Name = "lblAdjLowTemp";
            this.lblAdjLowTemp.Size = new System.Drawing.Size(120, 16);
            this.lblAdjLowTemp.TabIndex = 28;
            this.lblAdjLowTemp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAdjLowTempA
            // 
            this.lblAdjLowTempA.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAdjLowTempA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAdjLowTempA.Location = new System.Drawing.Point(8, 64);
            this.lblAdjLowTempA.Name = "lblAdjLowTempA";
            this.lblAdjLowTempA.Size = new System.Drawing.Size(208, 16);
            this.lblAdjLowTempA.TabIndex = 27;
            this.lblAdjLowTempA.Text = "Adj Low Temp";
            this.lblAdjLowTempA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAdjLowTempInnerUnit
            // 
            this.lblAdjLowTempInnerUnit.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAdjLowTempInnerUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblAdjLowTempInnerUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAdjLowTempInnerUnit.Location = new System.Drawing.Point(352, 16);
            this.lblAdjLowTempInnerUnit.Name = "lblAdjLowTempInnerUnit";
            this.lblAdjLowTempInnerUnit.Size = new System.Drawing.Size(120, 16);
            this.lblAdjLowTempInnerUnit.TabIndex = 26;
            this.lblAdjLowTempInnerUnit.Text = "deg C";
            this.lblAdjLowTempInnerUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAdjLowTempOuterUnit
            // 
            this.lblAdjLowTempOuterUnit.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAdjLowTempOuterUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblAdjLowTempOuterUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAdjLowTempOuterUnit.Location = new System.Drawing.Point(352, 40);
            this.lblAdjLowTempOuterUnit.Name = "lblAdjLowTempOuterUnit";
            this.lblAdjLowTempOuterUnit.Size = new System.Drawing.Size(120, 16);
            this.lblAdjLowTempOuterUnit.TabIndex = 25;
            this.lblAdjLowTempOuterUnit.Text = "deg C";
            this.lblAdjLowTempOuterUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAdjLowTempOuter
            // 
            this.lblAdjLowTempOuter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblAdjLowTempOuter.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAdjLowTempOuter.ForeColor = System.Drawing.Color.Blue;
            this.lblAdjLowTempOuter.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAdjLowTempOuter.Location = new System.Drawing.Point(224, 40);
            this.lblAdjLowTempOuter.Name = "lblAdjLowTempOuter";
            this.lblAdjLowTempOuter.Size = new System.Drawing.Size(120, 16);
            this.lblAdjLowTempOuter.TabIndex = 24;
            this.lblAdjLowTempOuter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAdjLowTempOuterA
            // 
            this.lblAdjLowTempOuterA.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAdjLowTempOuterA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAdjLowTempOuterA.Location = new System.Drawing.Point(8, 40);
            this.lblAdjLowTempOuterA.Name = "lblAdjLowTempOuterA";
            this.lblAdjLowTempOuterA.Size = new System.Drawing.Size(208, 16);
            this.lblAdjLowTempOuterA.TabIndex = 23;
            this.lblAdjLowTempOuterA.Text = "Low Temp Adj Val (Body)";
            this.lblAdjLowTempOuterA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAdjLowTempInner
            // 
            this.lblAdjLowTempInner.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblAdjLowTempInner.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAdjLowTempInner.ForeColor = System.Drawing.Color.Blue;
            this.lblAdjLowTempInner.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAdjLowTempInner.Location = new System.Drawing.Point(224, 16);
            this.lblAdjLowTempInner.Name = "lblAdjLowTempInner";
            this.lblAdjLowTempInner.Size = new System.Drawing.Size(120, 16);
            this.lblAdjLowTempInner.TabIndex = 22;
            this.lblAdjLowTempInner.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAdjLowTempInnerA
            // 
            this.lblAdjLowTempInnerA.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAdjLowTempInnerA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAdjLowTempInnerA.Location = new System.Drawing.Point(8, 16);
            this.lblAdjLowTempInnerA.Name = "lblAdjLowTempInnerA";
            this.lblAdjLowTempInnerA.Size = new System.Drawing.Size(200, 16);
            this.lblAdjLowTempInnerA.TabIndex = 21;
            this.lblAdjLowTempInnerA.Text = "Low Temp Adj Val";
            this.lblAdjLowTempInnerA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage2.Controls.Add(this.lblAdjHighTempUnit);
            this.tabPage2.Controls.Add(this.lblAdjHighTemp);
            this.tabPage2.Controls.Add(this.lblAdjHighTempA);
            this.tabPage2.Controls.Add(this.lblAdjHighTempInnerUnit);
            this.tabPage2.Controls.Add(this.lblAdjHighTempOuterUnit);
            this.tabPage2.Controls.Add(this.lblAdjHighTempOuter);
            this.tabPage2.Controls.Add(this.lblAdjHighTempOuterA);
            this.tabPage2.Controls.Add(this.lblAdjHighTempInner);
            this.tabPage2.Controls.Add(this.lblAdjHighTempInnerA);
            this.tabPage2.Location = new System.Drawing.Point(4, 24);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(488, 92);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "High Temp Cal";
            // 
            // lblAdjHighTempUnit
            // 
            this.lblAdjHighTempUnit.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAdjHighTempUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblAdjHighTempUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAdjHighTempUnit.Location = new System.Drawing.Point(352, 64);
            this.lblAdjHighTempUnit.Name = "lblAdjHighTempUnit";
            this.lblAdjHighTempUnit.Size = new System.Drawing.Size(120, 16);
            this.lblAdjHighTempUnit.TabIndex = 38;
            this.lblAdjHighTempUnit.Text = "deg C";
            this.lblAdjHighTempUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAdjHighTemp
            // 
            this.lblAdjHighTemp.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblAdjHighTemp.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAdjHighTemp.ForeColor = System.Drawing.Color.Blue;
            this.lblAdjHighTemp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAdjHighTemp.Location = new System.Drawing.Point(224, 64);
            this.lblAdjHighTemp.Name = "lblAdjHighTemp";
            this.lblAdjHighTemp.Size = new System.Drawing.Size(120, 16);
            this.lblAdjHighTemp.TabIndex = 37;
            this.lblAdjHighTemp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAdjHighTempA
            // 
            this.lblAdjHighTempA.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAdjHighTempA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAdjHighTempA.Location = new System.Drawing.Point(8, 64);
            this.lblAdjHighTempA.Name = "lblAdjHighTempA";
            this.lblAdjHighTempA.Size = new System.Drawing.Size(200, 16);
            this.lblAdjHighTempA.TabIndex = 36;
            this.lblAdjHighTempA.Text = "Adj High Temp";
            this.lblAdjHighTempA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAdjHighTempInnerUnit
            // 
            this.lblAdjHighTempInnerUnit.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAdjHighTempInnerUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblAdjHighTempInnerUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAdjHighTempInnerUnit.Location = new System.Drawing.Point(352, 16);
            this.lblAdjHighTempInnerUnit.Name = "lblAdjHighTempInnerUnit";
            this.lblAdjHighTempInnerUnit.Size = new System.Drawing.Size(120, 16);
            this.lblAdjHighTempInnerUnit.TabIndex = 35;
            this.lblAdjHighTempInnerUnit.Text = "deg C";
            this.lblAdjHighTempInnerUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAdjHighTempOuterUnit
            // 
            this.lblAdjHighTempOuterUnit.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAdjHighTempOuterUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblAdjHighTempOuterUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAdjHighTempOuterUnit.Location = new System.Drawing.Point(352, 40);
            this.lblAdjHighTempOuterUnit.Name = "lblAdjHighTempOuterUnit";
            this.lblAdjHighTempOuterUnit.Size = new System.Drawing.Size(120, 16);
            this.lblAdjHighTempOuterUnit.TabIndex = 34;
            this.lblAdjHighTempOuterUnit.Text = "deg C";
            this.lblAdjHighTempOuterUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAdjHighTempOuter
            // 
            this.lblAdjHighTempOuter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblAdjHighTempOuter.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAdjHighTempOuter.ForeColor = System.Drawing.Color.Blue;
            this.lblAdjHighTempOuter.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAdjHighTempOuter.Location = new System.Drawing.Point(224, 40);
            this.lblAdjHighTempOuter.Name = "lblAdjHighTempOuter";
            this.lblAdjHighTempOuter.Size = new System.Drawing.Size(120, 16);
            this.lblAdjHighTempOuter.TabIndex = 33;
            this.lblAdjHighTempOuter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAdjHighTempOuterA
            // 
            this.lblAdjHighTempOuterA.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAdjHighTempOuterA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAdjHighTempOuterA.Location = new System.Drawing.Point(8, 40);
            this.lblAdjHighTempOuterA.Name = "lblAdjHighTempOuterA";
            this.lblAdjHighTempOuterA.Size = new System.Drawing.Size(200, 16);
            this.lblAdjHighTempOuterA.TabIndex = 32;
            this.lblAdjHighTempOuterA.Text = "High Temp Adj Val (Body)";
            this.lblAdjHighTempOuterA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAdjHighTempInner
            // 
            this.lblAdjHighTempInner.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblAdjHighTempInner.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAdjHighTempInner.ForeColor = System.Drawing.Color.Blue;
            this.lblAdjHighTempInner.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAdjHighTempInner.Location = new System.Drawing.Point(224, 16);
            this.lblAdjHighTempInner.Name = "lblAdjHighTempInner";
            this.lblAdjHighTempInner.Size = new System.Drawing.Size(120, 16);
            this.lblAdjHighTempInner.TabIndex = 31;
            this.lblAdjHighTempInner.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAdjHighTempInnerA
            // 
            this.lblAdjHighTempInnerA.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAdjHighTempInnerA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAdjHighTempInnerA.Location = new System.Drawing.Point(8, 16);
            this.lblAdjHighTempInnerA.Name = "lblAdjHighTempInnerA";
            this.lblAdjHighTempInnerA.Size = new System.Drawing.Size(192, 16);
            this.lblAdjHighTempInnerA.TabIndex = 30;
            this.lblAdjHighTempInnerA.Text = "High Temp Adj Val";
            this.lblAdjHighTempInnerA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCommentA
            // 
            this.lblCommentA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblCommentA.Location = new System.Drawing.Point(16, 16);
            this.lblCommentA.Name = "lblCommentA";
            this.lblCommentA.Size = new System.Drawing.Size(416, 40);
            this.lblCommentA.TabIndex = 52;
            this.lblCommentA.Text = "Perform 0 and 200 degC calibration.";
            // 
            // lblStatus
            // 
            this.lblStatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblStatus.ForeColor = System.Drawing.Color.Black;
            this.lblStatus.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblStatus.Location = new System.Drawing.Point(0, 216);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(520, 24);
            this.lblStatus.TabIndex = 103;
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnOK
            // 
            this.btnOK.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Location = new System.Drawing.Point(352, 184);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(72, 24);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.SetWriteStart);
            // 
            // btnCancel
            // 
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCancel.Location = new System.Drawing.Point(432, 184);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 24);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Close";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.CloseForm);
            // 
            // frmServiceCalTemp
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 240);
            this.ControlBox = false;
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblCommentA);
            this.Controls.Add(this.tbcTempCal);
            this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmServiceCalTemp";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Temperature cal";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
            this.tbcTempCal.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

		#endregion

		/// <summary>
		/// Key under which this form's commands are queued, removed and reported to the main menu
		/// bar; assigned in InitFormSetting before any command is sent.
		/// </summary>
		private ushort uintFormID;
		//==========================================================================================
		//処  理  名: フォーム設定
		//関  数  名: InitFormSetting
		//引      数: なし
		//戻  り  値: なし
		//処理概要　: フォーム情報初期化します
		//==========================================================================================
		private void InitFormSetting()
		{
			CControls objControls = null;
			CGeneral objGeneral = null;
			objControls = new CControls();
			objGeneral = new CGeneral();
     
			uintFormID = 66;

			// Locale 0 replaces the designer's English text with the Japanese message; any other
			// value keeps an English one.
			switch (CDrareVex.gubytLocale)
			{
				case 0:
					lblCommentA.Text = "ｷｬﾘﾌﾞﾚｰｼｮﾝを実行します。変換器に抵抗をつけて下さい。";
					break;
				default:
					lblCommentA.Text = "Perform 0 and 200 deg C calibration.";
					break;
			}

			//フォントの設定
			objControls.SetFont(this);
		}

		//==========================================================================================
		//処  理  名: アナログ調整情報書き込み開始
		//関  数  名: SetWriteStart
		//引      数: sender As Object - イベント発生オブジェクト
		// 　　　    e As EventArgs - イベント引数
		//戻  り  値: なし
		//処理説明　 : 調整情報書き込み開始
		//==========================================================================================
		private void SetWriteStart(Object sender, EventArgs e)
		{
			CControls objControls = null;
			objControls = new CControls();

			// 確認メッセージを表示
			if ((objControls.ShowMsgBoxConfirmOK(1004, Text) == true))
			{
				// Both parameters take the value of parameter 10 whichever tab is selected, and
				// they are written before the command is queued.
				CDrareVex.gobjParam[2511] = CDrareVex.gobjParam[10];
				CDrareVex.gobjParam[2521] = CDrareVex.gobjParam[10];

				Cursor = Cursors.WaitCursor;

				// Controls stay disabled until ReceiveData handles a reply under sort 0 or sort 3.
				objControls.EnableControls(this, false);

				// The selected tab picks the sort number; for example, the High Temp tab gives
				// SetSendCommand(2, 1), which queues command 252 tagged with sort 2.
				if (tbcTempCal.SelectedTab == tabPage1)
				{
					SetSendCommand(1, 1);
				}
				else
				{
					SetSendCommand(2, 1);
				}
			}
		}

		//==========================================================================================
		//処  理  名: コマンド設定
		//関  数  名: SetSendCommand
		//引      数: ubyt1stSortNo - 1番目のSORT番号
		// 　　　    ubytSendNum - 送信コマンド数
		//戻  り  値: なし
		//処理説明　: 送信コマンド情報を指定し、コマンド送信準備を行います
		//==========================================================================================
		private void SetSendCommand(byte ubyt1stSortNo, byte ubytSendNum)
		{
			byte ubytCmdID = default(byte); //コマンドID
			byte i_ubytTempSortNo; //SORT番号一時保存
			int intCmdIdSwitch;
			byte ubytIndex;

			byte[] ubytSendData; //送信データ
			CHart.dgtSendToRecv objDgtRecv;

			CHart objClsHart = null;
			objDgtRecv = null;
			ubytSendData = null;
			objClsHart = new CHart();

			objDgtRecv = new CHart.dgtSendToRecv(ReceiveData);

			ubytSendData = new byte[8];

			//送信SORT番号一時設定
			i_ubytTempSortNo = ubyt1stSortNo;

			// Queues ubytSendNum commands with consecutive sort numbers from ubyt1stSortNo; every
			// caller in this form passes a count of 1. For example, (3, 1) runs once and sends
			// command 175 tagged with sort 3.
			for (ubytIndex = 0; ubytIndex < ubytSendNum; ubytIndex++)
			{
				intCmdIdSwitch = i_ubytTempSortNo;
				switch (intCmdIdSwitch)
				{
					case 1:
						ubytCmdID = 251;

						break;
					case 2:
						ubytCmdID = 252;

						break;
					case 3:
						ubytCmdID = 175;

						break;
					case 4:
						ubytCmdID = 48;

						break;
				}

				// The sort number travels with the command, so ReceiveData can tell which step a
				// reply belongs to, since the same callback serves every command.
				objClsHart.SendCommand(uintFormID, ubytCmdID, ubytSendData, objDgtRecv, i_ubytTempSortNo);

				//次のSORT番号へ
				i_ubytTempSortNo++;
			}
		}

		//==========================================================================================
		//処  理  名: コマンド受信処理
		//関  数  名: ReceiveData
		//引      数: ubytSortNo - SORT番号
		// 　　　    ubytCmdNo - コマンド番号
		// 　　　    ubytResCode - レスポンスコード
		//戻  り  値: なし
		//処理説明　: SORT番号から処理コマンドを判定し、処理を実行します
		//==========================================================================================
		private void ReceiveData(byte ubytSortNo, byte ubytCmdNo, byte ubytResCode)
		{
			CGeneral objGeneral;
			CControls objControls;

			CHart.dgtSendToRecv objDgtRecv;

			CHart objClsHart = null;
			objControls = null;
			objGeneral = null;
			objDgtRecv = null;
			objClsHart = new CHart();
			objControls = new CControls();
			objGeneral = new CGeneral();

			//(ReceiveDataコールバック経由の時のみ）
			if (this.InvokeRequired == true)
			{
				try
				{
					// Invoke runs the same delegate synchronously on the UI thread, where
					// InvokeRequired is false, so the else branch below does the actual work.
					objDgtRecv = new CHart.dgtSendToRecv(ReceiveData);
					this.Invoke(objDgtRecv, new object[] { ubytSortNo, ubytCmdNo, ubytResCode });
				}
				//破棄済みエラー（アプリケーション終了時にここへ来るため、表示処理は行わない）
				catch(ObjectDisposedException)
				{
				}
			}
			else
			{
				//受信SORT番号から行う処理を判定
				switch (ubytSortNo)
				{
					// Sort 0 clears this form's queue, restores the cursor and controls, and
					// reports the command number and response code in a message box.
					case 0:
						objClsHart.RemoveCmdQue(uintFormID);

						Cursor = Cursors.Default;

						objControls.EnableControls(this, true);

						btnCancel.Focus();

						objControls.ShowMsgBoxResCode(ubytCmdNo, ubytResCode, Text);

						break;
					// After a reply to the low or high calibration command, status polling starts
					// by queueing sort 4.
					case 1:
					case 2:
						// ｷｬﾘﾌﾞﾚｰｼｮﾝ実行
						SetSendCommand(4, 1);
						// 調整待ちのメッセージを表示
						lblStatus.Enabled = true;

						break;
					//④アナログ調整完了情報読込-後処理

					case 3:
						// Each label is formatted with the display format looked up under the same
						// parameter index as the value it shows.
						lblAdjLowTempInner.Text
						   = string.Format(objGeneral.GetDispFormat(1751),
										   CDrareVex.gobjParam[1751]);
						lblAdjLowTempOuter.Text
						   = string.Format(objGeneral.GetDispFormat(1752),
										   CDrareVex.gobjParam[1752]);
						lblAdjLowTemp.Text
						   = string.Format(objGeneral.GetDispFormat(1753),
										   CDrareVex.gobjParam[1753]);

						lblAdjHighTempInner.Text
						   = string.Format(objGeneral.GetDispFormat(1754),
										   CDrareVex.gobjParam[1754]);
						lblAdjHighTempOuter.Text
						   = string.Format(objGeneral.GetDispFormat(1755),
										   CDrareVex.gobjParam[1755]);
						lblAdjHighTemp.Text
						   = string.Format(objGeneral.GetDispFormat(1756),
										   CDrareVex.gobjParam[1756]);

						// This restores the UI after both the initial read from StartProcess and
						// the re-read that ends a calibration.
						Cursor = Cursors.Default;

						objControls.EnableControls(this, true);

						btnOK.Focus();

						break;

					case 4:
						// While BIT0 of parameter 4813 is set, another sort 4 is queued, so
						// polling repeats for as long as the bit stays set.
						if ((Convert.ToByte(CDrareVex.gobjParam[4813])
							 & CDefine.BIT0) != 0)
						{
							switch (CDrareVex.gubytLocale)
							{
								case 0:
									lblStatus.Text = "調整中です。お待ちください。";

									break;
								default:
									lblStatus.Text = "Adjusting. Please wait...";

									break;
							}

							SetSendCommand(4, 1);
						}
						else
						{
							// Once the bit clears, the status text is emptied and sort 3 is queued
							// to read back the new values before the completion message is shown.
							lblStatus.Text = "";

							SetSendCommand(3, 1);

							// 完了メッセージを表示
							objControls.ShowMsgBoxConfirmOK(2004, Text);
						}

						break;
					default:
						break;
				}
			}
		}

		//==========================================================================================
		//処  理  名: [Esc]Key押下時の閉じる
		//関  数  名: FormKeyDown
		//引      数: sender - イベント発生オブジェクト
		//　　      : e - イベント引数
		//戻  り  値: なし
		//処理説明　: [Esc]Keyを押された場合、閉じるの動作と一緒にする
		//==========================================================================================
		private void FormKeyDown(object sender, KeyEventArgs e)
		{
			// KeyPreview is set in InitializeComponent, so Escape reaches this handler even when a
			// child control has focus.
			if ((e.KeyCode == Keys.Escape))
			{
				CloseForm(sender, e);
			}
		}


		/// <summary>
		/// アナログ調整書込み処理関数
		/// </summary>
		public void StartProcess()
		{
			// Opens the dialog for a new run: clears the six value labels, sets every unit label
			// from CDrareVex.gstrUnitDegC, selects the low-temperature tab, shows the form, then
			// locks the menu bar and controls and queues the initial read.
			CControls objControls = null;
			objControls = new CControls();

			lblAdjLowTempInner.Text = "";
			lblAdjLowTempOuter.Text = "";
			lblAdjLowTemp.Text = "";
			lblAdjLowTempInnerUnit.Text = CDrareVex.gstrUnitDegC;
			lblAdjLowTempOuterUnit.Text = CDrareVex.gstrUnitDegC;
			lblAdjLowTempUnit.Text = CDrareVex.gstrUnitDegC;

			lblAdjHighTempInner.Text = "";
			lblAdjHighTempOuter.Text = "";
			lblAdjHighTemp.Text = "";
			lblAdjHighTempInnerUnit.Text = CDrareVex.gstrUnitDegC;
			lblAdjHighTempOuterUnit.Text = CDrareVex.gstrUnitDegC;
			lblAdjHighTempUnit.Text = CDrareVex.gstrUnitDegC;

			lblStatus.Text = "";

			tbcTempCal.SelectedTab = tabPage1;

			Visible = true;

			// The menu bar stays disabled for this form ID until CloseForm enables it again.
			CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID, false);

			Cursor = Cursors.WaitCursor;

			objControls.EnableControls(this, false);

			// The sort 3 reply fills the value labels and re-enables the controls.
			SetSendCommand(3, 1);
		}


		//==========================================================================================
		//処  理  名: フォームを閉じる
		//関  数  名: CloseForm
		//引      数: sender、e - 呼び出し元、イベントデータ
		//戻  り  値: なし
		//処理説明　: フォームを閉じます
		//==========================================================================================
		public void CloseForm(object sender, EventArgs e)
		{
			// Hides the form instead of disposing it, so StartProcess can show the same instance
			// again; Escape and the Close button both come here.
			CHart objClsHart = null;
			objClsHart = new CHart();

			Visible = false;

			// Only entries queued under this form's ID are removed, so commands from other forms
			// remain.
			CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID, true);

			//RemoveCmdQueには自分以外のkeyが入っているため
			objClsHart.RemoveCmdQue(uintFormID);
		}
	}
}
