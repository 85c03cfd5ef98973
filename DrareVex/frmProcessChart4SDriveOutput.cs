/*
 * Draws a rolling chart of one value in the picture box, using the shared CmChartInfo as sample
 * buffer, count, scale and unit. StartProcess shows the form, resets the count and fills the scale
 * boxes. Each RelayDrawChart call adds a sample, updates the running maximum and minimum kept in
 * Module1 and redraws. CloseForm hides the form rather than disposing it.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

#endregion

namespace DrareVex
{
	public partial class frmProcessChart4SDriveOutput : Form
	{
		#region Common Declaration

		/// <summary>
		/// Created in InitFormSetting and handed to DrawChart on every redraw, so its count and
		/// buffer must stay consistent between calls.
		/// </summary>
		private CChartInfo CmChartInfo;
		#endregion

		#region Controls

		private PictureBox picChart;
		private GroupBox grbScale;
		private Label lblYScaleMinA;
		private Label lblYScaleMaxA;
		private Label lblScaleUnit;
		private TextBox txtYScaleMin;
		private TextBox txtYScaleMax;
		private Button btnOK;
		private StatusStrip sbrStatus;
		private ToolStripStatusLabel slbVariable;
		private System.ComponentModel.Container components;
		#endregion

		#region Start Process

		public void StartProcess()
		{
			CGeneral clsFnc = null;
			CControls clsComFnc = null;

			clsComFnc = new CControls();
			clsFnc = new CGeneral();

			Visible = true;
			slbVariable.Text = "";

			CmChartInfo.ulngDrawCnt = 0;
			txtYScaleMax.Text = string.Format(clsFnc.GetDispFormat(3360), CmChartInfo.sngYScaleMax);
			txtYScaleMin.Text = string.Format(clsFnc.GetDispFormat(3360), CmChartInfo.sngYScaleMin);
			// Seeds index 0 but leaves the count at 0, so the first RelayDrawChart overwrites this
			// sample.
			CmChartInfo.asngRawVal[0, CmChartInfo.ulngDrawCnt] = Convert.ToSingle(CDrareVex.gobjParam[3360]);
			lblScaleUnit.Text = CmChartInfo.strUnit;

			CForms.frmNProcessChartRecord.DrawChart(picChart, CmChartInfo);
		}
		#endregion

		#region Relay Function

		public void RelayDrawChart(float sngVal, string strUnit)
		{
			uint lngIndex;
			CGeneral clsFnc = null;
			CControls clsComFnc = null;

			clsFnc = new CGeneral();
			clsComFnc = new CControls();

			CmChartInfo.strUnit = strUnit;
			// A unit change resets the count, which drops older samples and restarts the max/min
			// below.
			if (lblScaleUnit.Text != CmChartInfo.strUnit)
			{
				CmChartInfo.ulngDrawCnt = 0;
				lblScaleUnit.Text = CmChartInfo.strUnit;
			}
			if (CmChartInfo.ulngDrawCnt == 0)
			{
				Module1.sngMaxVal = sngVal;
				Module1.sngMinVal = sngVal;
			}
			if (Module1.sngMaxVal < sngVal)
			{
				Module1.sngMaxVal = sngVal;
			}
			if (Module1.sngMinVal > sngVal)
			{
				Module1.sngMinVal = sngVal;
			}
			slbVariable.Text = "Maximum: " + string.Format(clsFnc.GetDispFormat(3360), Module1.sngMaxVal) + "  " + "Minimum: " + string.Format(clsFnc.GetDispFormat(3360), Module1.sngMinVal) + "  " + "Current: " + string.Format(clsFnc.GetDispFormat(3360), sngVal);
			// Keeps a 33-point window: on entry with count 33 it becomes 32, indices 1..32 shift
			// to 0..31 and the new sample lands at 32.
			if ((CmChartInfo.ulngDrawCnt > 32))
			{
				CmChartInfo.ulngDrawCnt = 32;
				for (lngIndex = 0; lngIndex <= 32 - 1; lngIndex++)
				{
					CmChartInfo.asngRawVal[0, lngIndex] = CmChartInfo.asngRawVal[0, lngIndex + 1];
				}
			}

			CmChartInfo.asngRawVal[0, CmChartInfo.ulngDrawCnt] = sngVal;
			// DrawChart sees the count before the increment, i.e. the index of the newest sample.
			CForms.frmNProcessChartRecord.DrawChart(picChart, CmChartInfo);
			CmChartInfo.ulngDrawCnt = CmChartInfo.ulngDrawCnt + 1;
		}
		#endregion

		#region Exit Procedure
		public void CloseForm()
		{
			// Hiding keeps the buffer and scale for the next StartProcess.
			this.Visible = false;
			CDrareVex.frmNMDIMain.RestoreChartMenuToolBar(this);
		}
		#endregion
	}
}
