/*
 * Shows a live chart of one or two amplitude series in a picture box, with a status line giving
 * each series' maximum, minimum and current value and a box for editing the Y scale. StartProcess
 * shows the form and seeds the first sample. RelayDrawChart is then called for each new reading;
 * it stores the reading in CmChartInfo's sample buffer and redraws through
 * frmNProcessChartRecord.DrawChart. UpdateScale and MoveControls redraw the same buffer without
 * adding a sample. When the user closes the window, it is only hidden.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DrareVex
{
	public partial class frmProcessChart4SAmp : Form
	{
		public frmProcessChart4SAmp()
		{
			// CmChartInfo is built before the controls so the handlers wired up in
			// InitializeComponent, which all read it, never find it null.
			this.InitFormSetting();
			this.InitializeComponent();
		}

		private void InitFormSetting()
		{
			CControls cControls = new CControls();
			this.CmChartInfo = new CChartInfo();
			this.CmChartInfo.asngRawVal = new float[2, 256];
			this.CmChartInfo.ulngDrawCnt = 0u;
			this.CmChartInfo.sngYScaleMax = 1f;
			this.CmChartInfo.sngYScaleMin = 0f;
			this.CmChartInfo.strUnit = "V";
			this.CmChartInfo.astrNote = new string[2];
			this.CmChartInfo.astrName = new string[4];
			this.CmChartInfo.astrName[0] = "Right";
			this.CmChartInfo.astrName[1] = "";
			this.CmChartInfo.astrName[2] = "Left";
			this.CmChartInfo.astrName[3] = "";
			this.CmChartInfo.astrNote[0] = "Right Pickoff";
			this.CmChartInfo.astrNote[1] = "Left Pickoff";
			this.asngValMax = new float[2];
			this.asngValMin = new float[2];
			this.MinimumSize = new Size(368, 388);
			cControls.SetFont(this);
		}

		private void UpdateScale(object sender, EventArgs e)
		{
			CControls cControls = new CControls();
			if (cControls.ExistsInvalidText(this))
			{
				cControls.ShowMsgBoxConfirmOK(2100, this.Text);
			}
			else
			{
				this.CmChartInfo.sngYScaleMax = Convert.ToSingle(this.txtYScaleMax.Text);
				this.CmChartInfo.sngYScaleMin = Convert.ToSingle(this.txtYScaleMin.Text);
				// After RelayDrawChart, ulngDrawCnt sits one past the newest sample. It is lowered
				// by one so the redraw matches the last draw, then restored so the next sample
				// lands in the right slot.
				uint ulngSaveCnt = this.CmChartInfo.ulngDrawCnt;
				if (this.CmChartInfo.ulngDrawCnt > 0u)
				{
					this.CmChartInfo.ulngDrawCnt -= 1u;
				}
				CForms.frmNProcessChartRecord.DrawChart(this.picChart, this.CmChartInfo);
				this.CmChartInfo.ulngDrawCnt = ulngSaveCnt;
			}
		}

		private void SelectAllText(object sender, EventArgs e)
		{
			TextBox textBox = (TextBox)sender;
			textBox.SelectAll();
		}

		private void LimitKeyInput(object sender, KeyPressEventArgs e)
		{
			CControls cControls = new CControls();
			e.KeyChar = char.ToUpper(e.KeyChar);
			e.Handled = cControls.IsInvalidKey((TextBox)sender, e);
		}

		private void MoveControls(object sender, EventArgs e)
		{
			this.picChart.Width = base.ClientSize.Width;
			// The 172 and 164 offsets keep the scale box in the 8-pixel-separated strip below the
			// chart, held to the lower right of the client area.
			this.picChart.Height = base.ClientSize.Height - 172;
			this.grbScale.Left = base.ClientSize.Width - 352;
			this.grbScale.Top = base.ClientSize.Height - 164;
			uint ulngSaveCnt = this.CmChartInfo.ulngDrawCnt;
			if (this.CmChartInfo.ulngDrawCnt > 0u)
			{
				this.CmChartInfo.ulngDrawCnt -= 1u;
			}
			CForms.frmNProcessChartRecord.DrawChart(this.picChart, this.CmChartInfo);
			this.CmChartInfo.ulngDrawCnt = ulngSaveCnt;
		}

		private void CloseNotExit(object sender, FormClosingEventArgs e)
		{
			if (e.CloseReason == CloseReason.UserClosing)
			{
				// Cancelling keeps the form object alive for reuse, and CloseForm hides it
				// instead. Other close reasons, such as application shutdown, still close it.
				e.Cancel = true;
				this.CloseForm();
			}
		}

		private void FormKeyDown(object sender, KeyEventArgs e)
		{
			// KeyPreview is set, so Escape hides the form whichever control has focus.
			if (e.KeyCode == Keys.Escape)
			{
				this.CloseForm();
			}
		}

		public void StartProcess()
		{
			CGeneral cgeneral = null;
			CControls cControls = new CControls();
			cgeneral = new CGeneral();
			base.Visible = true;
			this.slbVariable.Text = "";
			// The count stays zero after this draw, so the first RelayDrawChart overwrites this
			// seeded sample and resets the maximum and minimum from its own values.
			this.CmChartInfo.ulngDrawCnt = 0u;
			this.txtYScaleMax.Text = string.Format(cgeneral.GetDispFormat(3356u), this.CmChartInfo.sngYScaleMax);
			this.txtYScaleMin.Text = string.Format(cgeneral.GetDispFormat(3357u), this.CmChartInfo.sngYScaleMin);
			if ((int)CDrareVex.gbytChartIntervalTime < 2)
			{
				this.CmChartInfo.asngRawVal = new float[1, 256];
				this.CmChartInfo.asngRawVal[0, (int)this.CmChartInfo.ulngDrawCnt] = Convert.ToSingle(CDrareVex.gobjParam[3357]);
			}
			else
			{
				this.CmChartInfo.asngRawVal = new float[2, 256];
				this.CmChartInfo.asngRawVal[0, (int)this.CmChartInfo.ulngDrawCnt] = Convert.ToSingle(CDrareVex.gobjParam[3357]);
				this.CmChartInfo.asngRawVal[1, (int)this.CmChartInfo.ulngDrawCnt] = Convert.ToSingle(CDrareVex.gobjParam[3356]);
			}
			this.lblScaleUnit.Text = this.CmChartInfo.strUnit;
			CForms.frmNProcessChartRecord.DrawChart(this.picChart, this.CmChartInfo);
		}

		public void RelayDrawChart(float[] asngVal, string strUnit)
		{
			CControls cControls = new CControls();
			CGeneral cgeneral = null;
			string text = null;
			cgeneral = new CGeneral();
			this.CmChartInfo.strUnit = strUnit;
			// A change of unit resets the count, so samples in different units are never drawn
			// together.
			if (!this.lblScaleUnit.Text.Equals(this.CmChartInfo.strUnit))
			{
				this.CmChartInfo.ulngDrawCnt = 0u;
				this.lblScaleUnit.Text = this.CmChartInfo.strUnit;
			}
			if ((int)CDrareVex.gbytChartIntervalTime < 2)
			{
				if (this.CmChartInfo.asngRawVal.GetLength(0) != 1)
				{
					this.CmChartInfo.asngRawVal = new float[1, 256];
					this.CmChartInfo.ulngDrawCnt = 0u;
					// Dropping to one row removes the second status line, so the form shrinks by
					// 17 pixels; going to two rows grows it by the same amount. The count restarts
					// because the buffer was replaced.
					base.Height -= 17;
				}
			}
			else if (this.CmChartInfo.asngRawVal.GetLength(0) != 2)
			{
				this.CmChartInfo.asngRawVal = new float[2, 256];
				this.CmChartInfo.ulngDrawCnt = 0u;
				base.Height += 17;
			}
			ushort num = (ushort)this.CmChartInfo.asngRawVal.GetLength(0);
			// asngVal must hold at least two values even when one row is charted, because index 1
			// is read here.
			if (this.CmChartInfo.ulngDrawCnt == 0u)
			{
				this.asngValMax[0] = asngVal[0];
				this.asngValMin[0] = asngVal[0];
				this.asngValMax[1] = asngVal[1];
				this.asngValMin[1] = asngVal[1];
			}
			text = "";
			// num2 keeps the count from before the loop, so the second row still scrolls after the
			// first row has already clamped ulngDrawCnt to 32.
			uint num2 = this.CmChartInfo.ulngDrawCnt;
			for (int i = 0; i < (int)num; i++)
			{
				if ((double)this.asngValMax[i] < (double)asngVal[i])
				{
					this.asngValMax[i] = asngVal[i];
				}
				if ((double)this.asngValMin[i] > (double)asngVal[i])
				{
					this.asngValMin[i] = asngVal[i];
				}
				if (i == 0)
				{
					if ((int)num > 1)
					{
						text = "[" + this.CmChartInfo.astrNote[i] + "]  ";
					}
					text = string.Concat(new string[]
					{
						text,
						"Maximum: ",
						string.Format(cgeneral.GetDispFormat(3357u), this.asngValMax[i]),
						"  ",
						"Minimum: ",
						string.Format(cgeneral.GetDispFormat(3357u), this.asngValMin[i]),
						"  ",
						"Current: ",
						string.Format(cgeneral.GetDispFormat(3357u), asngVal[i])
					});
				}
				else
				{
					text = string.Concat(new string[]
					{
						text,
						"\r\n",
						"[",
						this.CmChartInfo.astrNote[i],
						"]",
						"  ",
						"Maximum: ",
						string.Format(cgeneral.GetDispFormat(3356u), this.asngValMax[i]),
						"  ",
						"Minimum: ",
						string.Format(cgeneral.GetDispFormat(3356u), this.asngValMin[i]),
						"  ",
						"Current: ",
						string.Format(cgeneral.GetDispFormat(3356u), asngVal[i])
					});
				}
				// Once slots 0 to 32 are filled, each call shifts slots 1 to 32 down by one and
				// writes the new value into slot 32, so the chart scrolls. For example, with a
				// count of 33 the count is clamped to 32, the row is shifted, the value goes to
				// slot 32, and the increment below brings the count back to 33.
				if (num2 > 32u)
				{
					this.CmChartInfo.ulngDrawCnt = 32u;
					for (int j = 0; j < 32; j++)
					{
						this.CmChartInfo.asngRawVal[i, j] = this.CmChartInfo.asngRawVal[i, j + 1];
					}
				}
				this.CmChartInfo.asngRawVal[i, (int)this.CmChartInfo.ulngDrawCnt] = asngVal[i];
			}
			this.slbVariable.Text = text;
			CForms.frmNProcessChartRecord.DrawChart(this.picChart, this.CmChartInfo);
			// The increment comes after drawing, so DrawChart receives the index of the newest
			// sample.
			this.CmChartInfo.ulngDrawCnt += 1u;
		}

		public void CloseForm()
		{
			base.Visible = false;
			// The form is only hidden, so the main form is told to restore its chart menu and
			// toolbar for it.
			CDrareVex.frmNMDIMain.RestoreChartMenuToolBar(this);
		}

		private CChartInfo CmChartInfo;

		/// <summary>
		/// Running maximum per row, reset from the incoming values whenever the count is zero.
		/// </summary>
		private float[] asngValMax;

		private float[] asngValMin;
	}
}
