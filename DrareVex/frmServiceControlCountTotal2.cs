/*
 * Maintenance dialog that shows the forward, reverse and difference readings of counter 2 and its
 * totalizer, and lets the operator start, pause and reset counting through device commands.
 * StartProcess shows the form and sends request sort 1. Each reply arrives in ReceiveData, which
 * picks the next request by its sort number: sort 1, then sort 2 or 3, then sorts 4 through 7,
 * restarting at sort 1 while the form is visible, which makes a polling loop. Start, Stop and
 * Reset write a mode value to gobjParam[1521] and send sorts 8, 9 or 10, whose replies update the
 * status label and its colour. Controls stay disabled, with a wait cursor, from each request until
 * its reply re-enables them.
 */
#pragma warning disable 1591

using System;

namespace DrareVex
{
	
	public class frmServiceControlCountTotal2 : System.Windows.Forms.Form
	{
		/// <summary>
		/// The layout must exist before InitFormSetting, which overwrites lblCommentA's text and
		/// applies fonts to the controls created here.
		/// </summary>
		public frmServiceControlCountTotal2()
		{
			this.InitializeComponent();
			
			this.InitFormSetting();
		}
		
		/// <summary>
		/// Managed components are released only on an explicit dispose, not during finalization.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				this.DisposeComponents();
			}
			base.Dispose(disposing);
		}
		
		private void DisposeComponents()
		{
			if (this.components != null)
			{
				this.components.Dispose();
			}
		}
		
		private System.Windows.Forms.GroupBox grbCount2;
		private System.Windows.Forms.Label lblDiffCount2;
		private System.Windows.Forms.Label lblDiffCount2A;
		private System.Windows.Forms.Label lblReverseCount2;
		private System.Windows.Forms.Label lblReverseCount2A;
		private System.Windows.Forms.Label lblForwardCount2;
		private System.Windows.Forms.Label lblForwardCount2A;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnReset;
		private System.Windows.Forms.Button btnStatus;
		private System.Windows.Forms.Label lblCommentA;
		private System.Windows.Forms.Label lblDiffCount2Unit;
		private System.Windows.Forms.Label lblReverseCount2Unit;
		private System.Windows.Forms.Label lblForwardCount2Unit;
		private System.Windows.Forms.GroupBox grbTotal2;
		private System.Windows.Forms.Label lblReverseTotal2Unit;
		private System.Windows.Forms.Label lblReverseTotal2;
		private System.Windows.Forms.Label lblReverseTotal2A;
		private System.Windows.Forms.Label lblForwardTotal2Unit;
		private System.Windows.Forms.Label lblForwardTotal2;
		private System.Windows.Forms.Label lblForwardTotal2A;
		private System.Windows.Forms.Label lblDiffTotal2Unit;
		private System.Windows.Forms.Label lblDiffTotal2;
		private System.Windows.Forms.Label lblDiffTotal2A;
		private System.Windows.Forms.Label lblCountStatus;
		private System.Windows.Forms.Button btnStop;

		private System.Windows.Forms.Button btnStart;
		
		private System.ComponentModel.Container components = null;
		/// <summary>
		///  変数が宣言されています。
		/// </summary>
		private ushort uintFormID;
		/// <summary>
		/// True from StartProcess until the first sort 7 reply, which is when the controls are
		/// first enabled.
		/// </summary>
		private bool blnFirstDisp;
		private bool blnCountStop;
		
		/// <summary>
		/// Set by CloseForm so that the sort 8 reply removes this form's queued commands instead of
		/// re-enabling controls; StartProcess clears it.
		/// </summary>
		private bool blnCloseForm;
		/// <summary>
		/// Factor between raw counts and totals, loaded by the sort 2 or sort 3 reply. Counts are
		/// divided by it when gobjParam[1671] is 0 and multiplied by it otherwise.
		/// </summary>
		private double dblPulseWeight2;
		/// <summary>
		/// The forward and reverse totals are recomputed from gobjParam[2002] and [2032] on every
		/// polling pass.
		/// </summary>
		private double dblForwardTotal2;
		private double dblReverseTotal2;
		private void InitializeComponent()
		{
			this.grbCount2 = new System.Windows.Forms.GroupBox();
			this.lblDiffCount2Unit = new System.Windows.Forms.Label();
			this.lblReverseCount2Unit = new System.Windows.Forms.Label();
			this.lblForwardCount2Unit = new System.Windows.Forms.Label();
			this.lblDiffCount2 = new System.Windows.Forms.Label();
			this.lblDiffCount2A = new System.Windows.Forms.Label();
			this.lblReverseCount2 = new System.Windows.Forms.Label();
			this.lblReverseCount2A = new System.Windows.Forms.Label();
			this.lblForwardCount2 = new System.Windows.Forms.Label();
			this.lblForwardCount2A = new System.Windows.Forms.Label();
			this.btnStatus = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnReset = new System.Windows.Forms.Button();
			this.lblCommentA = new System.Windows.Forms.Label();
			this.grbTotal2 = new System.Windows.Forms.GroupBox();
			this.lblReverseTotal2Unit = new System.Windows.Forms.Label();
			this.lblReverseTotal2 = new System.Windows.Forms.Label();
			this.lblReverseTotal2A = new System.Windows.Forms.Label();
			this.lblForwardTotal2Unit = new System.Windows.Forms.Label();
			this.lblForwardTotal2 = new System.Windows.Forms.Label();
			this.lblForwardTotal2A = new System.Windows.Forms.Label();
			this.lblDiffTotal2Unit = new System.Windows.Forms.Label();
			this.lblDiffTotal2 = new System.Windows.Forms.Label();
			this.lblDiffTotal2A = new System.Windows.Forms.Label();
			this.lblCountStatus = new System.Windows.Forms.Label();
			this.btnStop = new System.Windows.Forms.Button();
			this.btnStart = new System.Windows.Forms.Button();
			this.grbCount2.SuspendLayout();
			this.grbTotal2.SuspendLayout();
			this.SuspendLayout();
			// 
			// grbCount2
			// 
			this.grbCount2.Controls.Add(this.lblDiffCount2Unit);
			this.grbCount2.Controls.Add(this.lblReverseCount2Unit);
			this.grbCount2.Controls.Add(this.lblForwardCount2Unit);
			this.grbCount2.Controls.Add(this.lblDiffCount2);
			this.grbCount2.Controls.Add(this.lblDiffCount2A);
			this.grbCount2.Controls.Add(this.lblReverseCount2);
			this.grbCount2.Controls.Add(this.lblReverseCount2A);
			this.grbCount2.Controls.Add(this.lblForwardCount2);
			this.grbCount2.Controls.Add(this.lblForwardCount2A);
			this.grbCount2.Location = new System.Drawing.Point(8, 104);
			this.grbCount2.Name = "grbCount2";
			this.grbCount2.Size = new System.Drawing.Size(440, 120);
			this.grbCount2.TabIndex = 15;
			this.grbCount2.TabStop = false;
			// 
			// lblDiffCount2Unit
			// 
			this.lblDiffCount2Unit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblDiffCount2Unit.ForeColor = System.Drawing.Color.Black;
			this.lblDiffCount2Unit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDiffCount2Unit.Location = new System.Drawing.Point(336, 88);
			this.lblDiffCount2Unit.Name = "lblDiffCount2Unit";
			this.lblDiffCount2Unit.Size = new System.Drawing.Size(88, 24);
			this.lblDiffCount2Unit.TabIndex = 22;
			this.lblDiffCount2Unit.Text = "pulses";
			this.lblDiffCount2Unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblReverseCount2Unit
			// 
			this.lblReverseCount2Unit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblReverseCount2Unit.ForeColor = System.Drawing.Color.Black;
			this.lblReverseCount2Unit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblReverseCount2Unit.Location = new System.Drawing.Point(336, 56);
			this.lblReverseCount2Unit.Name = "lblReverseCount2Unit";
			this.lblReverseCount2Unit.Size = new System.Drawing.Size(88, 24);
			this.lblReverseCount2Unit.TabIndex = 21;
			this.lblReverseCount2Unit.Text = "pulses";
			this.lblReverseCount2Unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblForwardCount2Unit
			// 
			this.lblForwardCount2Unit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblForwardCount2Unit.ForeColor = System.Drawing.Color.Black;
			this.lblForwardCount2Unit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblForwardCount2Unit.Location = new System.Drawing.Point(336, 24);
			this.lblForwardCount2Unit.Name = "lblForwardCount2Unit";
			this.lblForwardCount2Unit.Size = new System.Drawing.Size(88, 24);
			this.lblForwardCount2Unit.TabIndex = 20;
			this.lblForwardCount2Unit.Text = "pulses";
			this.lblForwardCount2Unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblDiffCount2
			// 
			this.lblDiffCount2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblDiffCount2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblDiffCount2.ForeColor = System.Drawing.Color.Black;
			this.lblDiffCount2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDiffCount2.Location = new System.Drawing.Point(176, 88);
			this.lblDiffCount2.Name = "lblDiffCount2";
			this.lblDiffCount2.Size = new System.Drawing.Size(152, 24);
			this.lblDiffCount2.TabIndex = 16;
			this.lblDiffCount2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblDiffCount2A
			// 
			this.lblDiffCount2A.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblDiffCount2A.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDiffCount2A.Location = new System.Drawing.Point(8, 88);
			this.lblDiffCount2A.Name = "lblDiffCount2A";
			this.lblDiffCount2A.Size = new System.Drawing.Size(144, 24);
			this.lblDiffCount2A.TabIndex = 15;
			this.lblDiffCount2A.Text = "Counter 2";
			this.lblDiffCount2A.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblReverseCount2
			// 
			this.lblReverseCount2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblReverseCount2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblReverseCount2.ForeColor = System.Drawing.Color.Black;
			this.lblReverseCount2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblReverseCount2.Location = new System.Drawing.Point(176, 56);
			this.lblReverseCount2.Name = "lblReverseCount2";
			this.lblReverseCount2.Size = new System.Drawing.Size(152, 24);
			this.lblReverseCount2.TabIndex = 14;
			this.lblReverseCount2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblReverseCount2A
			// 
			this.lblReverseCount2A.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblReverseCount2A.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblReverseCount2A.Location = new System.Drawing.Point(8, 56);
			this.lblReverseCount2A.Name = "lblReverseCount2A";
			this.lblReverseCount2A.Size = new System.Drawing.Size(144, 24);
			this.lblReverseCount2A.TabIndex = 13;
			this.lblReverseCount2A.Text = "Counter 2 - Reverse";
			this.lblReverseCount2A.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblForwardCount2
			// 
			this.lblForwardCount2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblForwardCount2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblForwardCount2.ForeColor = System.Drawing.Color.Black;
			this.lblForwardCount2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblForwardCount2.Location = new System.Drawing.Point(176, 24);
			this.lblForwardCount2.Name = "lblForwardCount2";
			this.lblForwardCount2.Size = new System.Drawing.Size(152, 24);
			this.lblForwardCount2.TabIndex = 12;
			this.lblForwardCount2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblForwardCount2A
			// 
			this.lblForwardCount2A.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblForwardCount2A.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblForwardCount2A.Location = new System.Drawing.Point(8, 24);
			this.lblForwardCount2A.Name = "lblForwardCount2A";
			this.lblForwardCount2A.Size = new System.Drawing.Size(144, 24);
			this.lblForwardCount2A.TabIndex = 11;
			this.lblForwardCount2A.Text = "Counter 2 - Forward";
			this.lblForwardCount2A.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnStatus
			// 
			this.btnStatus.BackColor = System.Drawing.Color.LimeGreen;
			this.btnStatus.Enabled = false;
			this.btnStatus.Location = new System.Drawing.Point(464, 200);
			this.btnStatus.Name = "btnStatus";
			this.btnStatus.Size = new System.Drawing.Size(80, 48);
			this.btnStatus.TabIndex = 4;
			this.btnStatus.UseVisualStyleBackColor = false;
			// 
			// btnCancel
			// 
			this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnCancel.Location = new System.Drawing.Point(488, 360);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 0;
			this.btnCancel.Text = "Close";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.CloseForm);
			// 
			// btnReset
			// 
			this.btnReset.Location = new System.Drawing.Point(408, 360);
			this.btnReset.Name = "btnReset";
			this.btnReset.Size = new System.Drawing.Size(72, 24);
			this.btnReset.TabIndex = 3;
			this.btnReset.Text = "Reset";
			this.btnReset.UseVisualStyleBackColor = true;
			this.btnReset.Click += new System.EventHandler(this.CountReset);
			// 
			// lblCommentA
			// 
			this.lblCommentA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblCommentA.Location = new System.Drawing.Point(16, 16);
			this.lblCommentA.Name = "lblCommentA";
			this.lblCommentA.Size = new System.Drawing.Size(504, 80);
			this.lblCommentA.TabIndex = 61;
			this.lblCommentA.Text = "Warning:  Closing this screen will resume Counting, regardless of the current sta" + "te.";
			// 
			// grbTotal2
			// 
			this.grbTotal2.Controls.Add(this.lblReverseTotal2Unit);
			this.grbTotal2.Controls.Add(this.lblReverseTotal2);
			this.grbTotal2.Controls.Add(this.lblReverseTotal2A);
			this.grbTotal2.Controls.Add(this.lblForwardTotal2Unit);
			this.grbTotal2.Controls.Add(this.lblForwardTotal2);
			this.grbTotal2.Controls.Add(this.lblForwardTotal2A);
			this.grbTotal2.Controls.Add(this.lblDiffTotal2Unit);
			this.grbTotal2.Controls.Add(this.lblDiffTotal2);
			this.grbTotal2.Controls.Add(this.lblDiffTotal2A);
			this.grbTotal2.Location = new System.Drawing.Point(8, 232);
			this.grbTotal2.Name = "grbTotal2";
			this.grbTotal2.Size = new System.Drawing.Size(440, 120);
			this.grbTotal2.TabIndex = 62;
			this.grbTotal2.TabStop = false;
			// 
			// lblReverseTotal2Unit
			// 
			this.lblReverseTotal2Unit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblReverseTotal2Unit.ForeColor = System.Drawing.Color.Blue;
			this.lblReverseTotal2Unit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblReverseTotal2Unit.Location = new System.Drawing.Point(336, 56);
			this.lblReverseTotal2Unit.Name = "lblReverseTotal2Unit";
			this.lblReverseTotal2Unit.Size = new System.Drawing.Size(96, 24);
			this.lblReverseTotal2Unit.TabIndex = 25;
			this.lblReverseTotal2Unit.Text = "Total Unit";
			this.lblReverseTotal2Unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblReverseTotal2
			// 
			this.lblReverseTotal2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblReverseTotal2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblReverseTotal2.ForeColor = System.Drawing.Color.Black;
			this.lblReverseTotal2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblReverseTotal2.Location = new System.Drawing.Point(176, 56);
			this.lblReverseTotal2.Name = "lblReverseTotal2";
			this.lblReverseTotal2.Size = new System.Drawing.Size(152, 24);
			this.lblReverseTotal2.TabIndex = 24;
			this.lblReverseTotal2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblReverseTotal2A
			// 
			this.lblReverseTotal2A.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblReverseTotal2A.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblReverseTotal2A.Location = new System.Drawing.Point(8, 56);
			this.lblReverseTotal2A.Name = "lblReverseTotal2A";
			this.lblReverseTotal2A.Size = new System.Drawing.Size(160, 24);
			this.lblReverseTotal2A.TabIndex = 23;
			this.lblReverseTotal2A.Text = "Totalizer 2 - Reverse";
			this.lblReverseTotal2A.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblForwardTotal2Unit
			// 
			this.lblForwardTotal2Unit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblForwardTotal2Unit.ForeColor = System.Drawing.Color.Blue;
			this.lblForwardTotal2Unit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblForwardTotal2Unit.Location = new System.Drawing.Point(336, 24);
			this.lblForwardTotal2Unit.Name = "lblForwardTotal2Unit";
			this.lblForwardTotal2Unit.Size = new System.Drawing.Size(96, 24);
			this.lblForwardTotal2Unit.TabIndex = 22;
			this.lblForwardTotal2Unit.Text = "Total Unit";
			this.lblForwardTotal2Unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblForwardTotal2
			// 
			this.lblForwardTotal2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblForwardTotal2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblForwardTotal2.ForeColor = System.Drawing.Color.Black;
			this.lblForwardTotal2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblForwardTotal2.Location = new System.Drawing.Point(176, 24);
			this.lblForwardTotal2.Name = "lblForwardTotal2";
			this.lblForwardTotal2.Size = new System.Drawing.Size(152, 24);
			this.lblForwardTotal2.TabIndex = 21;
			this.lblForwardTotal2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblForwardTotal2A
			// 
			this.lblForwardTotal2A.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblForwardTotal2A.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblForwardTotal2A.Location = new System.Drawing.Point(8, 24);
			this.lblForwardTotal2A.Name = "lblForwardTotal2A";
			this.lblForwardTotal2A.Size = new System.Drawing.Size(160, 24);
			this.lblForwardTotal2A.TabIndex = 20;
			this.lblForwardTotal2A.Text = "Totalizer 2 - Forward";
			this.lblForwardTotal2A.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblDiffTotal2Unit
			// 
			this.lblDiffTotal2Unit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblDiffTotal2Unit.ForeColor = System.Drawing.Color.Blue;
			this.lblDiffTotal2Unit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDiffTotal2Unit.Location = new System.Drawing.Point(336, 88);
			this.lblDiffTotal2Unit.Name = "lblDiffTotal2Unit";
			this.lblDiffTotal2Unit.Size = new System.Drawing.Size(96, 24);
			this.lblDiffTotal2Unit.TabIndex = 19;
			this.lblDiffTotal2Unit.Text = "Total Unit";
			this.lblDiffTotal2Unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblDiffTotal2
			// 
			this.lblDiffTotal2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblDiffTotal2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblDiffTotal2.ForeColor = System.Drawing.Color.Black;
			this.lblDiffTotal2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDiffTotal2.Location = new System.Drawing.Point(176, 88);
			this.lblDiffTotal2.Name = "lblDiffTotal2";
			this.lblDiffTotal2.Size = new System.Drawing.Size(152, 24);
			this.lblDiffTotal2.TabIndex = 18;
			this.lblDiffTotal2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblDiffTotal2A
			// 
			this.lblDiffTotal2A.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblDiffTotal2A.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDiffTotal2A.Location = new System.Drawing.Point(8, 88);
			this.lblDiffTotal2A.Name = "lblDiffTotal2A";
			this.lblDiffTotal2A.Size = new System.Drawing.Size(144, 24);
			this.lblDiffTotal2A.TabIndex = 17;
			this.lblDiffTotal2A.Text = "Totalizer 2";
			this.lblDiffTotal2A.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblCountStatus
			// 
			this.lblCountStatus.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblCountStatus.ForeColor = System.Drawing.Color.Black;
			this.lblCountStatus.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblCountStatus.Location = new System.Drawing.Point(464, 256);
			this.lblCountStatus.Name = "lblCountStatus";
			this.lblCountStatus.Size = new System.Drawing.Size(80, 24);
			this.lblCountStatus.TabIndex = 65;
			this.lblCountStatus.Text = "Counting";
			this.lblCountStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnStop
			// 
			this.btnStop.Location = new System.Drawing.Point(328, 360);
			this.btnStop.Name = "btnStop";
			this.btnStop.Size = new System.Drawing.Size(72, 24);
			this.btnStop.TabIndex = 2;
			this.btnStop.Text = "Stop";
			this.btnStop.UseVisualStyleBackColor = true;
			this.btnStop.Click += new System.EventHandler(this.CountStop);
			// 
			// btnStart
			// 
			this.btnStart.Location = new System.Drawing.Point(248, 360);
			this.btnStart.Name = "btnStart";
			this.btnStart.Size = new System.Drawing.Size(72, 24);
			this.btnStart.TabIndex = 1;
			this.btnStart.Text = "Start";
			this.btnStart.UseVisualStyleBackColor = true;
			this.btnStart.Click += new System.EventHandler(this.CountStart);
			// 
			// frmServiceControlCountTotal2
			// 
			this.AcceptButton = this.btnCancel;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(568, 392);
			this.ControlBox = false;
			this.Controls.Add(this.btnStop);
			this.Controls.Add(this.btnStart);
			this.Controls.Add(this.lblCountStatus);
			this.Controls.Add(this.grbTotal2);
			this.Controls.Add(this.lblCommentA);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnStatus);
			this.Controls.Add(this.btnReset);
			this.Controls.Add(this.grbCount2);
			this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmServiceControlCountTotal2";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Counter/Totalizer Control 2";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
			this.grbCount2.ResumeLayout(false);
			this.grbTotal2.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		
		private void InitFormSetting()
		{
			CControls objControls = null;
			objControls = new CControls();
			// The ID 72 identifies this form to the menu bar and to the command queue, and goes
			// with every request and with RemoveCmdQue.
			this.uintFormID = Convert.ToUInt16(72);
			//画面ID
			//  表示文字列のオーバーライド           ●●●
			this.lblCommentA.Text = Convert.ToString(((CDrareVex.gubytLocale == 0)? "画面を閉じると、一時停止状態は解除されます。" + "\r\n" + "ｾﾞﾛにｶｳﾝﾀ/積算値をﾘｾｯﾄし、ｶｳﾝﾄを再開して下さい。" : "<WARNING>" + "\r\n" + "Closing this window resumes counting, even if in a Paused state." + "\r\n" + "Reset button zeroes the counter/totalizer and resumes counting."));
			
			//   全Control設定(ファントサイズ、大文字変換、フォーマットチェック等)
			objControls.SetFont(this);
			
		}
		
		
		//----エスケープキー処理-----
		private void FormKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Escape)
			{
				this.CloseForm(sender, e);
			}
		}
		
		/// <summary>
		///  フォームを表示し、送信を開始します。
		/// </summary>
		public void StartProcess()
		{
			CControls objControls = null;
			objControls = new CControls();
			
			// CloseForm only hides the form, so each StartProcess call must clear whatever a
			// previous showing left behind.
			this.blnFirstDisp = true;
			this.blnCountStop = false;
			this.blnCloseForm = false;
			
			// The readings stay blank until the replies to sorts 4 to 7 fill them in.
			this.lblForwardCount2.Text = "";
			this.lblReverseCount2.Text = "";
			this.lblDiffCount2.Text = "";
			this.lblForwardTotal2.Text = "";
			this.lblReverseTotal2.Text = "";
			this.lblDiffTotal2.Text = "";
			this.lblForwardTotal2Unit.Text = "";
			this.lblReverseTotal2Unit.Text = "";
			this.lblDiffTotal2Unit.Text = "";
			
			this.lblCountStatus.Text = "Counting";
			this.btnStatus.BackColor = System.Drawing.Color.LimeGreen;
			this.dblPulseWeight2 = 0;
			this.dblForwardTotal2 = 0;
			this.dblReverseTotal2 = 0;
			
			this.Visible = true;
			// Disables this form's entry in the main window's menu bar; CloseForm enables it
			// again.
			CDrareVex.frmNMDIMain.EnableMenuBar(this.uintFormID, false);
			
			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			// Controls stay disabled until the first sort 7 reply, or until a reply with sort
			// number 0.
			objControls.EnableControls(this, false);
			
			//通信処理の送信処理開始
			this.SetSendCommand(1, 1);
		}
		
		//---Startボタン処理---
		private void CountStart(object sender, System.EventArgs e)
		{
			CControls objControls = null;
			objControls = new CControls();
			
			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			objControls.EnableControls(this, false);
			
			this.blnCountStop = false;
			
			// A value of 1 here means start; Stop writes 2 and Reset writes 4.
			CDrareVex.gobjParam[1521] = 1;
			
			//通信処理の送信処理開始
			this.SetSendCommand(8, 1);
		}
		
		//---Stopボタン処理---
		private void CountStop(object sender, System.EventArgs e)
		{
			CControls objControls = null;
			objControls = new CControls();
			
			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			objControls.EnableControls(this, false);
			
			this.blnCountStop = true;
			
			// Sort 9's reply shows Paused, leaving Start, Reset and Close as the ways out.
			CDrareVex.gobjParam[1521] = 2;
			
			//通信処理の送信処理開始
			this.SetSendCommand(9, 1);
		}
		
		//---Resetボタン処理---
		private void CountReset(object sender, System.EventArgs e)
		{
			CControls objControls = null;
			objControls = new CControls();
			
			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			objControls.EnableControls(this, false);
			
			// Reset does not touch blnCountStop here; its sort 10 reply clears it and shows
			// Counting again.
			CDrareVex.gobjParam[1521] = 4;
			
			//通信処理の送信処理開始
			this.SetSendCommand(10, 1);
		}
		
		public void CloseForm(object sender, System.EventArgs e)
		{
			this.Visible = false;
			CDrareVex.frmNMDIMain.EnableMenuBar(this.uintFormID, true);
			
			this.blnCloseForm = true;
			
			// After enabling controls, every reply handler except the sort 9 (Stop) case disables
			// Start, so this branch runs when counting is paused. It resumes counting, and the
			// sort 8 reply then sees blnCloseForm. When counting is already running, nothing is
			// sent, and polling ends at the next sort 7 reply because the form is no longer
			// visible.
			if (this.btnStart.Enabled)
			{
				CDrareVex.gobjParam[1521] = 1;
				
				//通信処理の送信処理開始
				this.SetSendCommand(8, 1);
			}
		}
		
		
		///<summary>
		/// 通信要求(コマンド)を送信キューに格納・送信要求します。
		/// 通信要求は、SortNoごとにコマンドを送信します。
		/// 通信要求完了後は、処理結果をReceiveData()から受信してください。
		/// </summary>
		///<param name="ubyt1stSortNo">
		/// カウンター画面のソート＿ＮＯ＿１
		///</param>
		///<param name="ubytSendNum">
		/// コマンドの送信回数を指定してください。
		///</param>
		
		private void SetSendCommand(byte ubyt1stSortNo, byte ubytSendNum)
		{
			byte ubytCommandNo = 0;
			byte ubytSortNo;
			int intI;
			byte ubytn; //コマンドの送信回数分ループする値
			byte[] ubytCommandData = null; //コマンドデータ
			CHart.dgtSendToRecv delSendToRecv = null;
			CHart objHart = null;
			delSendToRecv = null;
			ubytCommandData = null;
			
			objHart = new CHart();
			
			//通信処理の送信処理設定
			delSendToRecv = new CHart.dgtSendToRecv(this.ReceiveData);
			//通信処理に送信処理呼出し(要求のみ)
			ubytCommandData = new byte[8];
			
			ubytSortNo = ubyt1stSortNo;
			// Sends ubytSendNum requests with consecutive sort numbers starting at ubyt1stSortNo.
			// For example, (4, 4) sends sorts 4, 5, 6 and 7, which are commands 200, 203, 204 and
			// 205, and each reply returns to ReceiveData with its own sort number.
			for (ubytn = 0; ubytn < ubytSendNum; ubytn ++, ubytSortNo ++)
			{
				//ソートNo
				//送信要求
				//呼出し側画面のソート毎にコマンドを設定
				intI = ubytSortNo ;
				switch (intI)
				{
					case 1:	//延長ケーブル長取得
						ubytCommandNo = Convert.ToByte(167);
						break;
					case 2:	//カウンター１入力方式読込
						ubytCommandNo = Convert.ToByte(142);
						break;
					case 3:	//カウンター２入力方式読込
						// Only sort 3 writes a data byte (channel 1) into the buffer; every other
						// sort leaves the eight freshly allocated bytes at zero.
						ubytCommandData[0] = 1; //チャンネル
						ubytCommandNo = Convert.ToByte(163);
						break;
					case 4:
						ubytCommandNo = Convert.ToByte(200);
						break;
					case 5:
						ubytCommandNo = Convert.ToByte(203);
						break;
					case 6:
						ubytCommandNo = Convert.ToByte(204);
						break;
					case 7:
						ubytCommandNo = Convert.ToByte(205);
						break;
					
					// Sorts 8, 9 and 10 send the same command 152. They differ only in the value
					// stored in gobjParam[1521] before the call and in how ReceiveData handles
					// each reply.
					case 8:	//リセット情報の送受
						ubytCommandNo = Convert.ToByte(152);
						break;
					case 9:	//リセット情報の送受
						ubytCommandNo = Convert.ToByte(152);
						break;
					case 10:	//リセット情報の送受
						ubytCommandNo = Convert.ToByte(152);
						break;
				}
				
				// The delegate routes the reply to ReceiveData, tagged with this sort number so
				// the chain knows which step finished.
				objHart.SendCommand(this.uintFormID, ubytCommandNo, ubytCommandData, delSendToRecv, ubytSortNo);
			}
		}
		
		//----通信結果によるデータ処理分岐-----
		//       通信要求完了後応答
		//       ubytSortNo                   :要求時に指定したソート番号
		//       ubytCmdNo                    :処理したコマンド番号
		//----処理分岐-----
		private void ReceiveData(byte ubytSortNo, byte ubytCmdNo, byte ubytResCode)
		{
			CControls objControls;
			CGeneral objGeneral;
			
			CHart objHart = null;
			objControls = null;
			objGeneral = null;
			
			CHart.dgtSendToRecv delSendToRecv = null;
			objHart = new CHart();
			objControls = new CControls();
			objGeneral = new CGeneral();
			
			//画面が破棄されていたらInvokeが例外起動されるので、ここで受ける
			if (this.InvokeRequired)
			{
				// A reply arriving off the UI thread calls this method again through Invoke, which
				// blocks until the UI thread has run it.
				try
				{
					delSendToRecv = new CHart.dgtSendToRecv(this.ReceiveData);
					this.Invoke(delSendToRecv, new object[]{ubytSortNo, ubytCmdNo, ubytResCode});
				}
				catch (ObjectDisposedException)
				{
				}
			}
			else
			{
				//以下スレッド外の画面要素にアクセスOK
				int intWork;
				
				intWork = ubytSortNo;
				switch (intWork)
				{
					// Sort 0 returns the display to the Counting state, re-enables the controls
					// with Start disabled, and shows the command's response code.
					case 0:
						//値異常のためコントロール初期値設定
						this.lblCountStatus.Text = "Counting";
						this.btnStatus.BackColor = System.Drawing.Color.LimeGreen;
						this.blnCountStop = false;
						this.Cursor = System.Windows.Forms.Cursors.Default;
						objControls.EnableControls(this, true);
						this.btnStatus.Enabled = false;
						this.btnStart.Enabled = false;
						this.btnCancel.Focus();
						
						//２，画面通信で発生したｴﾗｰには次の処理を行ってください。
						//        ①、エラーメッセージを表示してください。
						objControls.ShowMsgBoxResCode(ubytCmdNo, ubytResCode, this.Text);
						break;
					case 1:
						// gobjParam[1671] decides where the pulse weight comes from: 0 requests
						// sort 3 (command 163), and any other value requests sort 2 (command 142).
						if (Convert.ToByte(CDrareVex.gobjParam[1671]) == 0)
						{
							this.SetSendCommand(3, 1);
						}
						else
						{
							this.SetSendCommand(2, 1);
						}
						break;
					case 2:
						// Sorts 2 and 3 both continue with the four reading requests, sorts 4 to
						// 7.
						this.dblPulseWeight2 = objGeneral.CountToTotalConvert(1);
						this.SetSendCommand(4, 4);
						break;
					case 3:
						this.dblPulseWeight2 = Convert.ToDouble(CDrareVex.gobjParam[6304]);
						this.SetSendCommand(4, 4);
						break;
					case 4:
						this.lblForwardCount2.Text = System.String.Format(objGeneral.GetDispFormat(2002), CDrareVex.gobjParam[2002]);
						
						//正転カウント(CCW)
						//正ﾊﾟﾙｽﾚｰﾄを再計算(単位がﾊﾟﾙｽ → CustomUnitを除き)
						if (Convert.ToByte(CDrareVex.gobjParam[1671]) == 0)
						{
							// With gobjParam[2002] = 1000 and a weight of 4, the total is 1000 / 4
							// = 250 when gobjParam[1671] is 0, and 1000 * 4 = 4000 otherwise. A
							// weight of 0 gives a double Infinity, or NaN for a zero count, rather
							// than an exception.
							this.dblForwardTotal2 = Convert.ToDouble(CDrareVex.gobjParam[2002]) / this.dblPulseWeight2;
						}
						else
						{
							this.dblForwardTotal2 = Convert.ToDouble(CDrareVex.gobjParam[2002]) * this.dblPulseWeight2;
						}
						//カウント単位が|または無し|でない場合，
						//トータル単位がパルス場合と判断してます
						this.lblForwardTotal2.Text = System.String.Format(objGeneral.GetDispFormat(2054), this.dblForwardTotal2);
						break;
					case 5:
						// Works like sort 4 but uses the reverse count gobjParam[2032], formatted
						// with the forward count's format 2002.
						this.lblReverseCount2.Text = System.String.Format(objGeneral.GetDispFormat(2002), CDrareVex.gobjParam[2032]);
						
						//逆転カウント(CW)
						//逆ﾊﾟﾙｽﾚｰﾄを再計算(単位がﾊﾟﾙｽ or ""の場合 → CustomUnitを除き)
						if (Convert.ToByte(CDrareVex.gobjParam[1671]) == 0)
						{
							this.dblReverseTotal2 = Convert.ToDouble(CDrareVex.gobjParam[2032]) / this.dblPulseWeight2;
						}
						else
						{
							this.dblReverseTotal2 = Convert.ToDouble(CDrareVex.gobjParam[2032]) * this.dblPulseWeight2;
						}
						//カウント単位が|または無し|でない場合，
						//トータル単位がパルス場合と判断してます
						this.lblReverseTotal2.Text = System.String.Format(objGeneral.GetDispFormat(2054), this.dblReverseTotal2);
						break;
					case 6:
						//フラッシュカウンタ差分
						this.lblDiffCount2.Text = System.String.Format(objGeneral.GetDispFormat(2042), CDrareVex.gobjParam[2042]);
						break;
					case 7:
						
						//トータル単位
						//共通コード2点変換
						//正転トータル積算値Unit表示
						//逆転トータル積算値Unit表示
						this.lblForwardTotal2Unit.Text = objControls.CommonCodeToString("1003", CDrareVex.gobjParam[2053]);
						// All three total unit labels are converted from the single code in
						// gobjParam[2053].
						this.lblReverseTotal2Unit.Text = objControls.CommonCodeToString("1003", CDrareVex.gobjParam[2053]);
						
						//差分トータル積算値表示
						//差分トータル積算値Unit表示
						this.lblDiffTotal2.Text = System.String.Format(objGeneral.GetDispFormat(2054), CDrareVex.gobjParam[2054]);
						this.lblDiffTotal2Unit.Text = objControls.CommonCodeToString("1003", CDrareVex.gobjParam[2053]);
						
						
						//--初回表示時の処理
						if (this.blnFirstDisp)
						{
							// Controls are enabled only once, after the first full pass of sorts 1
							// to 7; later passes only refresh the labels.
							this.Cursor = System.Windows.Forms.Cursors.Default;
							objControls.EnableControls(this, true);
							this.btnStatus.Enabled = false;
							this.btnStart.Enabled = false;
							this.btnCancel.Focus();
							this.blnFirstDisp = false;
						}
						
						
						//表示中はタイムアウト【ＳｏｒｔＮｏ　１】アイテムを【１秒】にセットしてください。
						if (this.Visible)
						{
							// Restarting at sort 1 keeps the polling loop going. Once CloseForm
							// hides the form, the loop stops after the pass already in flight.
							this.SetSendCommand(1, 1);
						}
						
						break;
					case 8:
						//〔共通〕
						//フラッシュカウンタ表示状態
						//アイコンＢＧＣ設定
						this.lblCountStatus.Text = "Counting";
						this.btnStatus.BackColor = System.Drawing.Color.LimeGreen;
						
						//--カウント開始・停止・リセットからコール
						//画面非表示処理 前の処理に戻る
						if (this.blnCloseForm)
						{
							// After CloseForm, any requests still queued for this form are
							// removed, which ends the exchange.
							objHart.RemoveCmdQue(this.uintFormID);
						}
						else
						{
							this.Cursor = System.Windows.Forms.Cursors.Default;
							objControls.EnableControls(this, true);
							this.btnStatus.Enabled = false;
							this.btnStart.Enabled = false;
							this.btnCancel.Focus();
						}
						
						break;
					case 9:
						//〔共通〕
						//フラッシュカウンタ表示状態
						//アイコンＢＧＣ設定
						this.lblCountStatus.Text = "Paused";
						this.btnStatus.BackColor = System.Drawing.Color.Red;
						
						//--カウント開始・停止・リセットからコール
						this.Cursor = System.Windows.Forms.Cursors.Default;
						objControls.EnableControls(this, true);
						this.btnStatus.Enabled = false;
						// Stop is disabled while paused and Start is left enabled; CloseForm
						// checks Start to decide whether to resume counting.
						this.btnStop.Enabled = false;
						this.btnCancel.Focus();
						
						break;
					case 10:
						//〔共通〕
						//フラッシュカウンタ表示状態
						//アイコンＢＧＣ設定
						this.lblCountStatus.Text = "Counting";
						this.btnStatus.BackColor = System.Drawing.Color.LimeGreen;
						this.blnCountStop = false;
						
						//--カウント開始・停止・リセットからコール
						this.Cursor = System.Windows.Forms.Cursors.Default;
						objControls.EnableControls(this, true);
						this.btnStatus.Enabled = false;
						this.btnStart.Enabled = false;
						this.btnCancel.Focus();
						
						break;
					
					default:
						
						break;
				}
			}
		}
	}
}
#pragma warning restore 1591
