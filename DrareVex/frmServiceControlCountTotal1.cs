/*
 * Shows the forward, reverse and net pulse counts and their converted totals for one counter, and
 * lets the user start, pause or reset counting. StartProcess opens the form and sends the first
 * command. Every reply comes back through ReceiveData, which reads results from the shared
 * CDrareVex.gobjParam table, fills the labels and picks the next sort number to pass to
 * SetSendCommand. Sorts 1 to 7 form a polling loop that repeats while the form stays visible, and
 * sorts 8 to 10 carry the start, stop and reset requests. CloseForm hides the form, which ends the
 * loop, and sends a start if the Start button is enabled, as it is after a pause.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DrareVex
{
	public class frmServiceControlCountTotal1 : Form
	{
		private System.Windows.Forms.GroupBox grbCount1;

		private System.Windows.Forms.Label lblDiffCount1;

		private System.Windows.Forms.Label lblDiffCount1A;

		private System.Windows.Forms.Label lblReverseCount1;

		private System.Windows.Forms.Label lblReverseCount1A;

		private System.Windows.Forms.Label lblForwardCount1;

		private System.Windows.Forms.Label lblForwardCount1A;

		private System.Windows.Forms.Button btnReset;

		private System.Windows.Forms.Button btnCancel;

		private System.Windows.Forms.Button btnStatus;

		private System.Windows.Forms.Label lblCommentA;

		private System.Windows.Forms.Label lblDiffCount1Unit;

		private System.Windows.Forms.Label lblReverseCount1Unit;

		private System.Windows.Forms.Label lblForwardCount1Unit;

		private System.Windows.Forms.GroupBox grbTotal1;

		private System.Windows.Forms.Label lblReverseTotal1Unit;

		private System.Windows.Forms.Label lblReverseTotal1;

		private System.Windows.Forms.Label lblReverseTotal1A;

		private System.Windows.Forms.Label lblForwardTotal1Unit;

		private System.Windows.Forms.Label lblForwardTotal1;

		private System.Windows.Forms.Label lblForwardTotal1A;

		private System.Windows.Forms.Label lblDiffTotal1Unit;

		private System.Windows.Forms.Label lblDiffTotal1;

		private System.Windows.Forms.Label lblDiffTotal1A;

		private System.Windows.Forms.Button btnStart;

		private System.Windows.Forms.Button btnStop;

		private System.Windows.Forms.Label lblCountStatus;

		private Container components;

		/// <summary>
		/// Form number passed to CHart with every command and to the main menu bar; set to 71 in
		/// InitFormSetting.
		/// </summary>
		private ushort uintFormID;

		/// <summary>
		/// True until the first full poll cycle reaches sort 7; the controls stay disabled until
		/// then.
		/// </summary>
		private bool blnFirstDisp;

		private bool blnCountStop;

		/// <summary>
		/// Set by CloseForm so that the sort 8 reply clears this form's command queue instead of
		/// re-enabling the controls.
		/// </summary>
		private bool blnCloseForm;

		/// <summary>
		/// Factor between pulse counts and totals. Sort 2 or 3 sets it on each poll, and sorts 4
		/// and 5 use it.
		/// </summary>
		private double dblPulseWeight1;

		private double dblForwardTotal1;

		private double dblReverseTotal1;

		public frmServiceControlCountTotal1()
		{
			// If setup throws, the partly built form is disposed before the exception is rethrown.
			try
			{
				this.InitializeComponent();
				this.InitFormSetting();
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}

		private void DisposeComponents()
		{
			if (this.components != null)
			{
				this.components.Dispose();
			}
		}

		private void InitializeComponent()
		{
			this.grbCount1 = new System.Windows.Forms.GroupBox();
			this.lblDiffCount1Unit = new System.Windows.Forms.Label();
			this.lblReverseCount1Unit = new System.Windows.Forms.Label();
			this.lblForwardCount1Unit = new System.Windows.Forms.Label();
			this.lblDiffCount1 = new System.Windows.Forms.Label();
			this.lblDiffCount1A = new System.Windows.Forms.Label();
			this.lblReverseCount1 = new System.Windows.Forms.Label();
			this.lblReverseCount1A = new System.Windows.Forms.Label();
			this.lblForwardCount1 = new System.Windows.Forms.Label();
			this.lblForwardCount1A = new System.Windows.Forms.Label();
			this.btnStatus = new System.Windows.Forms.Button();
			this.btnReset = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.lblCommentA = new System.Windows.Forms.Label();
			this.grbTotal1 = new System.Windows.Forms.GroupBox();
			this.lblReverseTotal1Unit = new System.Windows.Forms.Label();
			this.lblReverseTotal1 = new System.Windows.Forms.Label();
			this.lblReverseTotal1A = new System.Windows.Forms.Label();
			this.lblForwardTotal1Unit = new System.Windows.Forms.Label();
			this.lblForwardTotal1 = new System.Windows.Forms.Label();
			this.lblForwardTotal1A = new System.Windows.Forms.Label();
			this.lblDiffTotal1Unit = new System.Windows.Forms.Label();
			this.lblDiffTotal1 = new System.Windows.Forms.Label();
			this.lblDiffTotal1A = new System.Windows.Forms.Label();
			this.btnStart = new System.Windows.Forms.Button();
			this.btnStop = new System.Windows.Forms.Button();
			this.lblCountStatus = new System.Windows.Forms.Label();
			this.grbCount1.SuspendLayout();
			this.grbTotal1.SuspendLayout();
			this.SuspendLayout();
			this.grbCount1.Controls.Add(this.lblDiffCount1Unit);
			this.grbCount1.Controls.Add(this.lblReverseCount1Unit);
			this.grbCount1.Controls.Add(this.lblForwardCount1Unit);
			this.grbCount1.Controls.Add(this.lblDiffCount1);
			this.grbCount1.Controls.Add(this.lblDiffCount1A);
			this.grbCount1.Controls.Add(this.lblReverseCount1);
			this.grbCount1.Controls.Add(this.lblReverseCount1A);
			this.grbCount1.Controls.Add(this.lblForwardCount1);
			this.grbCount1.Controls.Add(this.lblForwardCount1A);
			this.grbCount1.Location = new System.Drawing.Point(8, 104);
			this.grbCount1.Name = "grbCount1";
			this.grbCount1.Size = new System.Drawing.Size(440, 120);
			this.grbCount1.TabIndex = 14;
			this.grbCount1.TabStop = false;
			this.lblDiffCount1Unit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f);
			this.lblDiffCount1Unit.ForeColor = System.Drawing.Color.Black;
			this.lblDiffCount1Unit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDiffCount1Unit.Location = new System.Drawing.Point(336, 88);
			this.lblDiffCount1Unit.Name = "lblDiffCount1Unit";
			this.lblDiffCount1Unit.Size = new System.Drawing.Size(72, 24);
			this.lblDiffCount1Unit.TabIndex = 25;
			this.lblDiffCount1Unit.Text = "pulses";
			this.lblDiffCount1Unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblReverseCount1Unit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f);
			this.lblReverseCount1Unit.ForeColor = System.Drawing.Color.Black;
			this.lblReverseCount1Unit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblReverseCount1Unit.Location = new System.Drawing.Point(336, 56);
			this.lblReverseCount1Unit.Name = "lblReverseCount1Unit";
			this.lblReverseCount1Unit.Size = new System.Drawing.Size(72, 24);
			this.lblReverseCount1Unit.TabIndex = 24;
			this.lblReverseCount1Unit.Text = "pulses";
			this.lblReverseCount1Unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblForwardCount1Unit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f);
			this.lblForwardCount1Unit.ForeColor = System.Drawing.Color.Black;
			this.lblForwardCount1Unit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblForwardCount1Unit.Location = new System.Drawing.Point(336, 24);
			this.lblForwardCount1Unit.Name = "lblForwardCount1Unit";
			this.lblForwardCount1Unit.Size = new System.Drawing.Size(72, 24);
			this.lblForwardCount1Unit.TabIndex = 23;
			this.lblForwardCount1Unit.Text = "pulses";
			this.lblForwardCount1Unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDiffCount1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblDiffCount1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f);
			this.lblDiffCount1.ForeColor = System.Drawing.Color.Black;
			this.lblDiffCount1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDiffCount1.Location = new System.Drawing.Point(176, 88);
			this.lblDiffCount1.Name = "lblDiffCount1";
			this.lblDiffCount1.Size = new System.Drawing.Size(152, 24);
			this.lblDiffCount1.TabIndex = 16;
			this.lblDiffCount1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblDiffCount1A.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f);
			this.lblDiffCount1A.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDiffCount1A.Location = new System.Drawing.Point(8, 88);
			this.lblDiffCount1A.Name = "lblDiffCount1A";
			this.lblDiffCount1A.Size = new System.Drawing.Size(144, 24);
			this.lblDiffCount1A.TabIndex = 15;
			this.lblDiffCount1A.Text = "Counter 1";
			this.lblDiffCount1A.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblReverseCount1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblReverseCount1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f);
			this.lblReverseCount1.ForeColor = System.Drawing.Color.Black;
			this.lblReverseCount1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblReverseCount1.Location = new System.Drawing.Point(176, 56);
			this.lblReverseCount1.Name = "lblReverseCount1";
			this.lblReverseCount1.Size = new System.Drawing.Size(152, 24);
			this.lblReverseCount1.TabIndex = 14;
			this.lblReverseCount1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblReverseCount1A.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f);
			this.lblReverseCount1A.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblReverseCount1A.Location = new System.Drawing.Point(8, 56);
			this.lblReverseCount1A.Name = "lblReverseCount1A";
			this.lblReverseCount1A.Size = new System.Drawing.Size(144, 24);
			this.lblReverseCount1A.TabIndex = 13;
			this.lblReverseCount1A.Text = "Counter 1 - Reverse";
			this.lblReverseCount1A.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblForwardCount1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblForwardCount1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f);
			this.lblForwardCount1.ForeColor = System.Drawing.Color.Black;
			this.lblForwardCount1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblForwardCount1.Location = new System.Drawing.Point(176, 24);
			this.lblForwardCount1.Name = "lblForwardCount1";
			this.lblForwardCount1.Size = new System.Drawing.Size(152, 24);
			this.lblForwardCount1.TabIndex = 12;
			this.lblForwardCount1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblForwardCount1A.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f);
			this.lblForwardCount1A.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblForwardCount1A.Location = new System.Drawing.Point(8, 24);
			this.lblForwardCount1A.Name = "lblForwardCount1A";
			this.lblForwardCount1A.Size = new System.Drawing.Size(144, 24);
			this.lblForwardCount1A.TabIndex = 11;
			this.lblForwardCount1A.Text = "Counter 1 - Forward";
			this.lblForwardCount1A.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnStatus.BackColor = System.Drawing.Color.LimeGreen;
			this.btnStatus.Enabled = false;
			this.btnStatus.Location = new System.Drawing.Point(464, 200);
			this.btnStatus.Name = "btnStatus";
			this.btnStatus.Size = new System.Drawing.Size(80, 48);
			this.btnStatus.TabIndex = 4;
			this.btnStatus.UseVisualStyleBackColor = false;
			this.btnReset.Location = new System.Drawing.Point(408, 360);
			this.btnReset.Name = "btnReset";
			this.btnReset.Size = new System.Drawing.Size(72, 24);
			this.btnReset.TabIndex = 3;
			this.btnReset.Text = "Reset";
			this.btnReset.UseVisualStyleBackColor = true;
			this.btnReset.Click += new System.EventHandler(this.CountReset);
			this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnCancel.Location = new System.Drawing.Point(488, 360);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 0;
			this.btnCancel.Text = "Close";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.CloseForm);
			this.lblCommentA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
			this.lblCommentA.Location = new System.Drawing.Point(16, 16);
			this.lblCommentA.Name = "lblCommentA";
			this.lblCommentA.Size = new System.Drawing.Size(512, 80);
			this.lblCommentA.TabIndex = 60;
			this.lblCommentA.Text = "Warning:  Closing this screen will resume Counting, regardless of the current state.";
			this.grbTotal1.Controls.Add(this.lblReverseTotal1Unit);
			this.grbTotal1.Controls.Add(this.lblReverseTotal1);
			this.grbTotal1.Controls.Add(this.lblReverseTotal1A);
			this.grbTotal1.Controls.Add(this.lblForwardTotal1Unit);
			this.grbTotal1.Controls.Add(this.lblForwardTotal1);
			this.grbTotal1.Controls.Add(this.lblForwardTotal1A);
			this.grbTotal1.Controls.Add(this.lblDiffTotal1Unit);
			this.grbTotal1.Controls.Add(this.lblDiffTotal1);
			this.grbTotal1.Controls.Add(this.lblDiffTotal1A);
			this.grbTotal1.Location = new System.Drawing.Point(8, 232);
			this.grbTotal1.Name = "grbTotal1";
			this.grbTotal1.Size = new System.Drawing.Size(440, 120);
			this.grbTotal1.TabIndex = 61;
			this.grbTotal1.TabStop = false;
			this.lblReverseTotal1Unit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f);
			this.lblReverseTotal1Unit.ForeColor = System.Drawing.Color.Blue;
			this.lblReverseTotal1Unit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblReverseTotal1Unit.Location = new System.Drawing.Point(336, 56);
			this.lblReverseTotal1Unit.Name = "lblReverseTotal1Unit";
			this.lblReverseTotal1Unit.Size = new System.Drawing.Size(96, 24);
			this.lblReverseTotal1Unit.TabIndex = 25;
			this.lblReverseTotal1Unit.Text = "Total Unit";
			this.lblReverseTotal1Unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblReverseTotal1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblReverseTotal1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f);
			this.lblReverseTotal1.ForeColor = System.Drawing.Color.Black;
			this.lblReverseTotal1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblReverseTotal1.Location = new System.Drawing.Point(176, 56);
			this.lblReverseTotal1.Name = "lblReverseTotal1";
			this.lblReverseTotal1.Size = new System.Drawing.Size(152, 24);
			this.lblReverseTotal1.TabIndex = 24;
			this.lblReverseTotal1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblReverseTotal1A.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f);
			this.lblReverseTotal1A.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblReverseTotal1A.Location = new System.Drawing.Point(8, 56);
			this.lblReverseTotal1A.Name = "lblReverseTotal1A";
			this.lblReverseTotal1A.Size = new System.Drawing.Size(160, 24);
			this.lblReverseTotal1A.TabIndex = 23;
			this.lblReverseTotal1A.Text = "Totalizer 1 - Reverse";
			this.lblReverseTotal1A.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblForwardTotal1Unit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f);
			this.lblForwardTotal1Unit.ForeColor = System.Drawing.Color.Blue;
			this.lblForwardTotal1Unit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblForwardTotal1Unit.Location = new System.Drawing.Point(336, 24);
			this.lblForwardTotal1Unit.Name = "lblForwardTotal1Unit";
			this.lblForwardTotal1Unit.Size = new System.Drawing.Size(96, 24);
			this.lblForwardTotal1Unit.TabIndex = 22;
			this.lblForwardTotal1Unit.Text = "Total Unit";
			this.lblForwardTotal1Unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblForwardTotal1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblForwardTotal1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f);
			this.lblForwardTotal1.ForeColor = System.Drawing.Color.Black;
			this.lblForwardTotal1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblForwardTotal1.Location = new System.Drawing.Point(176, 24);
			this.lblForwardTotal1.Name = "lblForwardTotal1";
			this.lblForwardTotal1.Size = new System.Drawing.Size(152, 24);
			this.lblForwardTotal1.TabIndex = 21;
			this.lblForwardTotal1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblForwardTotal1A.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f);
			this.lblForwardTotal1A.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblForwardTotal1A.Location = new System.Drawing.Point(8, 24);
			this.lblForwardTotal1A.Name = "lblForwardTotal1A";
			this.lblForwardTotal1A.Size = new System.Drawing.Size(160, 24);
			this.lblForwardTotal1A.TabIndex = 20;
			this.lblForwardTotal1A.Text = "Totalizer 1 - Forward";
			this.lblForwardTotal1A.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDiffTotal1Unit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f);
			this.lblDiffTotal1Unit.ForeColor = System.Drawing.Color.Blue;
			this.lblDiffTotal1Unit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDiffTotal1Unit.Location = new System.Drawing.Point(336, 88);
			this.lblDiffTotal1Unit.Name = "lblDiffTotal1Unit";
			this.lblDiffTotal1Unit.Size = new System.Drawing.Size(96, 24);
			this.lblDiffTotal1Unit.TabIndex = 19;
			this.lblDiffTotal1Unit.Text = "Total Unit";
			this.lblDiffTotal1Unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDiffTotal1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblDiffTotal1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f);
			this.lblDiffTotal1.ForeColor = System.Drawing.Color.Black;
			this.lblDiffTotal1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDiffTotal1.Location = new System.Drawing.Point(176, 88);
			this.lblDiffTotal1.Name = "lblDiffTotal1";
			this.lblDiffTotal1.Size = new System.Drawing.Size(152, 24);
			this.lblDiffTotal1.TabIndex = 18;
			this.lblDiffTotal1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblDiffTotal1A.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f);
			this.lblDiffTotal1A.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDiffTotal1A.Location = new System.Drawing.Point(8, 88);
			this.lblDiffTotal1A.Name = "lblDiffTotal1A";
			this.lblDiffTotal1A.Size = new System.Drawing.Size(144, 24);
			this.lblDiffTotal1A.TabIndex = 17;
			this.lblDiffTotal1A.Text = "Totalizer 1";
			this.lblDiffTotal1A.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnStart.Location = new System.Drawing.Point(248, 360);
			this.btnStart.Name = "btnStart";
			this.btnStart.Size = new System.Drawing.Size(72, 24);
			this.btnStart.TabIndex = 1;
			this.btnStart.Text = "Start";
			this.btnStart.UseVisualStyleBackColor = true;
			this.btnStart.Click += new System.EventHandler(this.CountStart);
			this.btnStop.Location = new System.Drawing.Point(328, 360);
			this.btnStop.Name = "btnStop";
			this.btnStop.Size = new System.Drawing.Size(72, 24);
			this.btnStop.TabIndex = 2;
			this.btnStop.Text = "Stop";
			this.btnStop.UseVisualStyleBackColor = true;
			this.btnStop.Click += new System.EventHandler(this.CountStop);
			this.lblCountStatus.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
			this.lblCountStatus.ForeColor = System.Drawing.Color.Black;
			this.lblCountStatus.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblCountStatus.Location = new System.Drawing.Point(464, 256);
			this.lblCountStatus.Name = "lblCountStatus";
			this.lblCountStatus.Size = new System.Drawing.Size(80, 24);
			this.lblCountStatus.TabIndex = 64;
			this.lblCountStatus.Text = "Counting";
			this.lblCountStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			base.AcceptButton = this.btnCancel;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(568, 392);
			base.ControlBox = false;
			base.Controls.Add(this.lblCountStatus);
			base.Controls.Add(this.btnStop);
			base.Controls.Add(this.btnStart);
			base.Controls.Add(this.grbTotal1);
			base.Controls.Add(this.lblCommentA);
			base.Controls.Add(this.btnCancel);
			base.Controls.Add(this.btnStatus);
			base.Controls.Add(this.btnReset);
			base.Controls.Add(this.grbCount1);
			base.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			base.KeyPreview = true;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "frmServiceControlCountTotal1";
			base.ShowInTaskbar = false;
			base.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			base.Text = "Counter/Totalizer Control 1";
			base.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
			this.grbCount1.ResumeLayout(false);
			this.grbTotal1.ResumeLayout(false);
			base.ResumeLayout(false);
		}

		private void InitFormSetting()
		{
			CControls objControls = null;
			objControls = new CControls();
			this.uintFormID = 71;
			// Locale 0 gets the Japanese warning; any other value gets the English one. Either
			// replaces the designer text.
			if (CDrareVex.gubytLocale == 0)
			{
				this.lblCommentA.Text = "画面を閉じると、一時停止状態は解除されます。" + "\r\n" + "ｾﾞﾛにｶｳﾝﾀ/積算値をﾘｾｯﾄし、ｶｳﾝﾄを再開して下さい。";
			}
			else
			{
				this.lblCommentA.Text = "<WARNING>" + "\r\n" + "Closing this window resumes counting, even if in a Paused state." + "\r\n" + "Reset button zeroes the counter/totalizer and resumes counting.";
			}
			objControls.SetFont(this);
		}

		private void CountStart(object sender, EventArgs e)
		{
			CControls objControls = null;
			objControls = new CControls();
			this.Cursor = Cursors.WaitCursor;
			objControls.EnableControls(this, false);
			this.blnCountStop = false;
			// Sorts 8, 9 and 10 all map to command 146, so the value stored here is all that tells
			// start (1), stop (2) and reset (4) apart.
			CDrareVex.gobjParam[1461] = 1;
			this.SetSendCommand(8, 1);
		}

		private void CountStop(object sender, EventArgs e)
		{
			CControls objControls = null;
			objControls = new CControls();
			this.Cursor = Cursors.WaitCursor;
			objControls.EnableControls(this, false);
			this.blnCountStop = true;
			CDrareVex.gobjParam[1461] = 2;
			this.SetSendCommand(9, 1);
		}

		private void CountReset(object sender, EventArgs e)
		{
			CControls objControls = null;
			objControls = new CControls();
			this.Cursor = Cursors.WaitCursor;
			objControls.EnableControls(this, false);
			CDrareVex.gobjParam[1461] = 4;
			this.SetSendCommand(10, 1);
		}

		private void SetSendCommand(byte ubyt1stSortNo, byte ubytSendNum)
		{
			byte ubytCmdNo = 0;
			byte ubytCount = 0;
			CHart objHart = null;
			CHart.dgtSendToRecv dgtRecv = null;
			byte[] aubytData = null;
			objHart = new CHart();
			dgtRecv = new CHart.dgtSendToRecv(this.ReceiveData);
			aubytData = new byte[8];
			// Sends ubytSendNum consecutive sorts starting at ubyt1stSortNo. For example, (4, 4)
			// sends sorts 4, 5, 6 and 7 as commands 200, 203, 204 and 205, each with its own sort
			// number so ReceiveData can tell the replies apart.
			for (byte ubytSortNo = ubyt1stSortNo; ubytCount < ubytSendNum; ubytSortNo += 1)
			{
				switch (ubytSortNo - 1)
				{
				case 0:
					ubytCmdNo = 167;
					break;
				case 1:
					ubytCmdNo = 139;
					break;
				case 2:
					// The 8-byte data buffer is shared by every send in one call. Only sort 3
					// writes into it.
					aubytData[0] = 0;
					ubytCmdNo = 163;
					break;
				case 3:
					ubytCmdNo = 200;
					break;
				case 4:
					ubytCmdNo = 203;
					break;
				case 5:
					ubytCmdNo = 204;
					break;
				case 6:
					ubytCmdNo = 205;
					break;
				case 7:
					ubytCmdNo = 146;
					break;
				case 8:
					ubytCmdNo = 146;
					break;
				case 9:
					ubytCmdNo = 146;
					break;
				}
				objHart.SendCommand(this.uintFormID, ubytCmdNo, aubytData, dgtRecv, ubytSortNo);
				ubytCount += 1;
			}
		}

		private void ReceiveData(byte ubytSortNo, byte ubytCmdNo, byte ubytResCode)
		{
			CControls objControls = null;
			CGeneral objGeneral = null;
			object[] aobjArgs = null;
			CHart.dgtSendToRecv dgtRecv = null;
			CHart objHart = null;
			objHart = new CHart();
			objControls = new CControls();
			objGeneral = new CGeneral();
			// CHart may call back on another thread, so the call is re-posted onto the UI thread
			// with the same arguments before any control is touched.
			if (this.InvokeRequired)
			{
				try
				{
					dgtRecv = new CHart.dgtSendToRecv(this.ReceiveData);
					aobjArgs = new object[3]
					{
						ubytSortNo,
						ubytCmdNo,
						ubytResCode
					};
					base.Invoke(dgtRecv, aobjArgs);
				}
				catch (ObjectDisposedException)
				{
				}
				return;
			}
			switch (ubytSortNo)
			{
			// Sort 0 puts the form back in the counting state and shows a message for the
			// command's response code.
			case 0:
				this.lblCountStatus.Text = "Counting";
				this.btnStatus.BackColor = Color.LimeGreen;
				this.blnCountStop = false;
				this.Cursor = Cursors.Default;
				objControls.EnableControls(this, true);
				this.btnStatus.Enabled = false;
				this.btnStart.Enabled = false;
				this.btnCancel.Focus();
				objControls.ShowMsgBoxResCode(ubytCmdNo, ubytResCode, this.Text);
				break;
			case 1:
				// Parameter 1671 chooses the source of the pulse weight: zero goes to sort 3,
				// which reads it from parameter 6303, and anything else goes to sort 2, which gets
				// it from CountToTotalConvert.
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
				this.dblPulseWeight1 = objGeneral.CountToTotalConvert(0);
				this.SetSendCommand(4, 4);
				break;
			case 3:
				this.dblPulseWeight1 = Convert.ToDouble(CDrareVex.gobjParam[6303]);
				this.SetSendCommand(4, 4);
				break;
			case 4:
				this.lblForwardCount1.Text = string.Format(objGeneral.GetDispFormat(2001), CDrareVex.gobjParam[2001]);
				// The same parameter sets the direction of the conversion. With a count of 500 and
				// a weight of 10, zero divides to give 50, and anything else multiplies to give
				// 5000.
				if (Convert.ToByte(CDrareVex.gobjParam[1671]) == 0)
				{
					this.dblForwardTotal1 = Convert.ToDouble(CDrareVex.gobjParam[2001]) / this.dblPulseWeight1;
				}
				else
				{
					this.dblForwardTotal1 = Convert.ToDouble(CDrareVex.gobjParam[2001]) * this.dblPulseWeight1;
				}
				this.lblForwardTotal1.Text = string.Format(objGeneral.GetDispFormat(2052), this.dblForwardTotal1);
				break;
			case 5:
				this.lblReverseCount1.Text = string.Format(objGeneral.GetDispFormat(2001), CDrareVex.gobjParam[2031]);
				if (Convert.ToByte(CDrareVex.gobjParam[1671]) == 0)
				{
					this.dblReverseTotal1 = Convert.ToDouble(CDrareVex.gobjParam[2031]) / this.dblPulseWeight1;
				}
				else
				{
					this.dblReverseTotal1 = Convert.ToDouble(CDrareVex.gobjParam[2031]) * this.dblPulseWeight1;
				}
				this.lblReverseTotal1.Text = string.Format(objGeneral.GetDispFormat(2052), this.dblReverseTotal1);
				break;
			case 6:
				this.lblDiffCount1.Text = string.Format(objGeneral.GetDispFormat(2041), CDrareVex.gobjParam[2041]);
				break;
			case 7:
				this.lblForwardTotal1Unit.Text = objControls.CommonCodeToString("1003", CDrareVex.gobjParam[2051]);
				this.lblReverseTotal1Unit.Text = objControls.CommonCodeToString("1003", CDrareVex.gobjParam[2051]);
				// Unlike the forward and reverse totals, the net total is shown straight from
				// parameter 2052 rather than computed here.
				this.lblDiffTotal1.Text = string.Format(objGeneral.GetDispFormat(2052), CDrareVex.gobjParam[2052]);
				this.lblDiffTotal1Unit.Text = objControls.CommonCodeToString("1003", CDrareVex.gobjParam[2051]);
				// On the first cycle only, the wait cursor is cleared and the controls are
				// enabled. Start stays disabled because counting is assumed to be running.
				if (this.blnFirstDisp)
				{
					this.Cursor = Cursors.Default;
					objControls.EnableControls(this, true);
					this.btnStatus.Enabled = false;
					this.btnStart.Enabled = false;
					this.btnCancel.Focus();
					this.blnFirstDisp = false;
				}
				// Sending sort 1 again restarts the poll. Once CloseForm hides the form, the loop
				// stops here.
				if (base.Visible)
				{
					this.SetSendCommand(1, 1);
				}
				break;
			case 8:
				this.lblCountStatus.Text = "Counting";
				this.btnStatus.BackColor = Color.LimeGreen;
				// A start sent by CloseForm arrives after the form is hidden, so the pending
				// commands for this form are removed instead of the controls being restored.
				if (this.blnCloseForm)
				{
					objHart.RemoveCmdQue(this.uintFormID);
				}
				else
				{
					this.Cursor = Cursors.Default;
					objControls.EnableControls(this, true);
					this.btnStatus.Enabled = false;
					this.btnStart.Enabled = false;
					this.btnCancel.Focus();
				}
				break;
			case 9:
				// Pausing leaves Start enabled and disables Stop. CloseForm checks the Start
				// button to decide whether to resume.
				this.lblCountStatus.Text = "Paused";
				this.btnStatus.BackColor = Color.Red;
				this.Cursor = Cursors.Default;
				objControls.EnableControls(this, true);
				this.btnStatus.Enabled = false;
				this.btnStop.Enabled = false;
				this.btnCancel.Focus();
				break;
			case 10:
				this.lblCountStatus.Text = "Counting";
				this.btnStatus.BackColor = Color.LimeGreen;
				this.blnCountStop = false;
				this.Cursor = Cursors.Default;
				objControls.EnableControls(this, true);
				this.btnStatus.Enabled = false;
				this.btnStart.Enabled = false;
				this.btnCancel.Focus();
				break;
			}
		}

		/// <summary>
		/// KeyPreview is on, so Escape closes the form from any control.
		/// </summary>
		private void FormKeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				this.CloseForm(sender, e);
			}
		}

		/// <summary>
		/// Resets the flags, values and labels, shows the form, locks the main menu bar and starts
		/// the poll at sort 1.
		/// </summary>
		public void StartProcess()
		{
			CControls objControls = null;
			objControls = new CControls();
			this.blnFirstDisp = true;
			this.blnCountStop = false;
			this.blnCloseForm = false;
			this.lblForwardCount1.Text = "";
			this.lblReverseCount1.Text = "";
			this.lblDiffCount1.Text = "";
			this.lblForwardTotal1.Text = "";
			this.lblReverseTotal1.Text = "";
			this.lblDiffTotal1.Text = "";
			this.lblForwardTotal1Unit.Text = "";
			this.lblReverseTotal1Unit.Text = "";
			this.lblDiffTotal1Unit.Text = "";
			this.lblCountStatus.Text = "Counting";
			this.btnStatus.BackColor = Color.LimeGreen;
			this.dblPulseWeight1 = 0.0;
			this.dblForwardTotal1 = 0.0;
			this.dblReverseTotal1 = 0.0;
			// The form is made visible before the first send because sort 7 continues the poll
			// only while the form is visible.
			base.Visible = true;
			CDrareVex.frmNMDIMain.EnableMenuBar(this.uintFormID, false);
			this.Cursor = Cursors.WaitCursor;
			objControls.EnableControls(this, false);
			this.SetSendCommand(1, 1);
		}

		/// <summary>
		/// Called from the Close button, from Enter through AcceptButton and from Escape. The form
		/// is hidden, not disposed, so StartProcess can show it again.
		/// </summary>
		public void CloseForm(object sender, EventArgs e)
		{
			base.Visible = false;
			CDrareVex.frmNMDIMain.EnableMenuBar(this.uintFormID, true);
			this.blnCloseForm = true;
			if (this.btnStart.Enabled)
			{
				CDrareVex.gobjParam[1461] = 1;
				this.SetSendCommand(8, 1);
			}
		}

		/// <summary>
		/// Frees the designer components only on an explicit dispose; the base form is disposed in
		/// both cases.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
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
			{
				base.Dispose(false);
			}
		}
	}
}
