#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace DrareVex
{
	public partial class frmProcessChart4SDriveOutput : Form
	{
		#region Constructor

		public frmProcessChart4SDriveOutput()
		{
			bool blnInitialized = false;
			try
			{
				InitFormSetting();
				InitializeComponent();
				blnInitialized = true;
			}
			finally
			{
				if (!blnInitialized)
				{
					base.Dispose(true);
				}
			}
		}
		#endregion

		#region Dispose

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.picChart = new PictureBox();
			this.grbScale = new GroupBox();
			this.btnOK = new Button();
			this.lblYScaleMinA = new Label();
			this.lblYScaleMaxA = new Label();
			this.lblScaleUnit = new Label();
			this.txtYScaleMin = new TextBox();
			this.txtYScaleMax = new TextBox();
			this.sbrStatus = new StatusStrip();
			this.slbVariable = new ToolStripStatusLabel();
			((ISupportInitialize)(this.picChart)).BeginInit();
			this.grbScale.SuspendLayout();
			this.sbrStatus.SuspendLayout();
			this.SuspendLayout();

			// picChart
			//
			picChart.BackColor = SystemColors.ControlLightLight;
			picChart.BorderStyle = BorderStyle.FixedSingle;
			picChart.Location = new Point(0, 0);
			picChart.Margin = new Padding(0);
			picChart.Name = "picChart";
			picChart.Size = new Size(568, 344);
			picChart.TabIndex = 1;
			picChart.TabStop = false;

			// grbScale
			//
			grbScale.Controls.Add(this.btnOK);
			grbScale.Controls.Add(this.lblYScaleMinA);
			grbScale.Controls.Add(this.lblYScaleMaxA);
			grbScale.Controls.Add(this.lblScaleUnit);
			grbScale.Controls.Add(this.txtYScaleMin);
			grbScale.Controls.Add(this.txtYScaleMax);
			grbScale.Font = new Font("ＭＳ ゴシック", 9F, FontStyle.Bold, GraphicsUnit.Point, Convert.ToByte(128));
			grbScale.Location = new Point(216, 352);
			grbScale.Name = "grbScale";
			grbScale.Size = new Size(344, 96);
			grbScale.TabIndex = 11;
			grbScale.TabStop = false;
			grbScale.Text = "Scale";

			// btnOK
			//
			this.btnOK.Font = new Font("ＭＳ ゴシック", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.btnOK.Location = new Point(216, 64);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(72, 24);
			this.btnOK.TabIndex = 26;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new EventHandler(this.UpdateScale);

			// lblYScaleMinA
			//
			lblYScaleMinA.Font = new Font("ＭＳ ゴシック", 9F);
			lblYScaleMinA.ImeMode = ImeMode.NoControl;
			lblYScaleMinA.Location = new Point(8, 40);
			lblYScaleMinA.Name = "lblYScaleMinA";
			lblYScaleMinA.Size = new Size(80, 16);
			lblYScaleMinA.TabIndex = 16;
			lblYScaleMinA.Text = "Minimum";
			lblYScaleMinA.TextAlign = ContentAlignment.MiddleLeft;

			// lblYScaleMaxA
			//
			lblYScaleMaxA.Font = new Font("ＭＳ ゴシック", 9F);
			lblYScaleMaxA.ImeMode = ImeMode.NoControl;
			lblYScaleMaxA.Location = new Point(8, 16);
			lblYScaleMaxA.Name = "lblYScaleMaxA";
			lblYScaleMaxA.Size = new Size(80, 16);
			lblYScaleMaxA.TabIndex = 15;
			lblYScaleMaxA.Text = "Maximum";
			lblYScaleMaxA.TextAlign = ContentAlignment.MiddleLeft;

			// lblScaleUnit
			//
			lblScaleUnit.Font = new Font("ＭＳ ゴシック", 9F);
			lblScaleUnit.ForeColor = Color.Black;
			lblScaleUnit.ImeMode = ImeMode.NoControl;
			lblScaleUnit.Location = new Point(224, 40);
			lblScaleUnit.Name = "lblScaleUnit";
			lblScaleUnit.Size = new Size(112, 16);
			lblScaleUnit.TabIndex = 13;
			lblScaleUnit.Text = "Unit";
			lblScaleUnit.TextAlign = ContentAlignment.MiddleLeft;

			// txtYScaleMin
			//
			txtYScaleMin.Font = new Font("ＭＳ ゴシック", 9F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(128));
			txtYScaleMin.Location = new Point(96, 40);
			txtYScaleMin.MaxLength = 16;
			txtYScaleMin.Name = "txtYScaleMin";
			txtYScaleMin.Size = new Size(120, 19);
			txtYScaleMin.TabIndex = 12;
			txtYScaleMin.KeyPress += new KeyPressEventHandler(this.LimitKeyInput);
			txtYScaleMin.Enter += new EventHandler(this.SelectAllText);

			// txtYScaleMax
			//
			txtYScaleMax.Font = new Font("ＭＳ ゴシック", 9F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(128));
			txtYScaleMax.Location = new Point(96, 16);
			txtYScaleMax.MaxLength = 16;
			txtYScaleMax.Name = "txtYScaleMax";
			txtYScaleMax.Size = new Size(120, 19);
			txtYScaleMax.TabIndex = 11;
			txtYScaleMax.KeyPress += new KeyPressEventHandler(this.LimitKeyInput);
			txtYScaleMax.Enter += new EventHandler(this.SelectAllText);

			// sbrStatus
			//
			this.sbrStatus.Items.AddRange(new ToolStripItem[] { this.slbVariable });
			this.sbrStatus.Location = new Point(0, 470);
			this.sbrStatus.Name = "sbrStatus";
			this.sbrStatus.Size = new Size(568, 23);
			this.sbrStatus.TabIndex = 12;
			this.sbrStatus.Text = "statusStrip1";

			// slbVariable
			//
			this.slbVariable.Name = "slbVariable";
			this.slbVariable.Size = new Size(32, 18);
			this.slbVariable.Text = "Max";

			// frmProcessChart4SDriveOutput
			//
			this.AcceptButton = this.btnOK;
			this.AutoScaleMode = AutoScaleMode.None;
			this.ClientSize = new Size(568, 493);
			this.Controls.Add(this.sbrStatus);
			this.Controls.Add(this.grbScale);
			this.Controls.Add(this.picChart);
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmProcessChart4SDriveOutput";
			this.StartPosition = FormStartPosition.Manual;
			this.Text = "Drive Gain";
			this.FormClosing += new FormClosingEventHandler(this.CloseNotExit);
			this.Resize += new EventHandler(this.MoveControls);
			this.KeyDown += new KeyEventHandler(this.FormKeyDown);
			((ISupportInitialize)(this.picChart)).EndInit();
			this.grbScale.ResumeLayout(false);
			this.grbScale.PerformLayout();
			this.sbrStatus.ResumeLayout(false);
			this.sbrStatus.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		#region General Function

		private void InitFormSetting()
		{
			CControls clsComFnc = null;

			clsComFnc = new CControls();

			CmChartInfo = new CChartInfo();
			CmChartInfo.asngRawVal = new float[1, 256];
			{
				var withBlock = CmChartInfo;
				withBlock.ulngDrawCnt = 0;
				withBlock.sngYScaleMax = 15;
				withBlock.sngYScaleMin = 0;
				withBlock.strUnit = "V";

				withBlock.astrNote = new string[1];
				withBlock.astrName = new string[4];
				withBlock.astrName[0] = "";
				withBlock.astrNote[0] = "";
			}

			this.MinimumSize = new Size(368, 368);
			clsComFnc.SetFont(this);
		}



		#endregion

		#region Event Procdure

		private void UpdateScale(object sender, System.EventArgs e)
		{
			CControls clsComFnc = null;

			clsComFnc = new CControls();

			if (clsComFnc.ExistsInvalidText(this))
			{
				clsComFnc.ShowMsgBoxConfirmOK(2100, Text);
				return;
			}

			CmChartInfo.sngYScaleMax = Convert.ToSingle(txtYScaleMax.Text);
			CmChartInfo.sngYScaleMin = Convert.ToSingle(txtYScaleMin.Text);

			uint ulngSaveCnt = CmChartInfo.ulngDrawCnt;
			if (CmChartInfo.ulngDrawCnt > 0)
			{
				CmChartInfo.ulngDrawCnt = CmChartInfo.ulngDrawCnt - 1;
			}
			CForms.frmNProcessChartRecord.DrawChart(picChart, CmChartInfo);
			CmChartInfo.ulngDrawCnt = ulngSaveCnt;

		}
		private void SelectAllText(object sender, System.EventArgs e)
		{
			TextBox objTextBox = null;

			objTextBox = (TextBox)sender;
			objTextBox.SelectAll();

		}
		private void LimitKeyInput(object sender, KeyPressEventArgs e)
		{
			CControls clsComFnc = null;

			clsComFnc = new CControls();

			e.KeyChar = char.ToUpper(e.KeyChar);
			e.Handled = clsComFnc.IsInvalidKey((TextBox)sender, e);
		}
		private void MoveControls(object sender, System.EventArgs e)
		{
			picChart.Width = this.ClientSize.Width;
			picChart.Height = this.ClientSize.Height - 149;

			grbScale.Left = this.ClientSize.Width - 352;
			grbScale.Top = this.ClientSize.Height - 141;

			uint ulngSaveCnt = CmChartInfo.ulngDrawCnt;
			if (CmChartInfo.ulngDrawCnt > 0)
			{
				CmChartInfo.ulngDrawCnt = CmChartInfo.ulngDrawCnt - 1;
			}
			CForms.frmNProcessChartRecord.DrawChart(picChart, CmChartInfo);
			CmChartInfo.ulngDrawCnt = ulngSaveCnt;

		}
		private void CloseNotExit(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			if (e.CloseReason == CloseReason.UserClosing)
			{
				e.Cancel = true;
				CloseForm();
			}
		}
		private void FormKeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				CloseForm();
			}
		}
		#endregion
	}
}
