/*
 * Keeps the chart-and-record toolbars and their matching Process menu items in step in the MDI
 * main window. InitChartMenuToolBar shows or hides one of two toolbars, resets its record buttons
 * to the stopped state and clears its chart toggles, then copies toolbar button states onto the
 * menu items, so the menu mirrors the toolbar. RestoreChartMenuToolBar goes the other way for a
 * single chart window: given the form, it unchecks the button and menu item tied to it.
 */
using System.Windows.Forms;
using System.Xml.Serialization;

namespace DrareVex
{
    partial class frmMDIMain
    {



        /// <summary>
        /// 驱动输出图
        /// </summary>
        /// <summary>
        /// 驱动频率图
        /// </summary>
        /// <summary>
        /// 振幅图
        /// </summary>

        /// <summary>
        /// 相位差图
        /// </summary>
        /// <summary>
        /// 相位差
        /// </summary>

        // Chart and Record Tool Bar Visibility
        public void InitChartMenuToolBar(byte ubytKind, bool blnVisible)
        {
            // ubytKind 0 selects the standard toolbar and 1 the service toolbar; any other value
            // changes nothing.
            if (ubytKind == 0)
            {
                // Chart & Record
                tlbChartRecord.Visible = blnVisible;
                // Recording always resets to the stopped state, with Start unchecked and Stop
                // checked, whether the toolbar is being shown or hidden.
                tbtRecordStart.Checked = false;
                tbtRecordStop.Checked = true;

                tbtChartMassFlow.Checked = false;
                tbtChartVolFlow.Checked = false;
                tbtChartDens.Checked = false;
                tbtChartTemp.Checked = false;
                // The service chart buttons are cleared here as well, so the service menu items
                // synced below also end up unchecked.
                tbtChart4SAmp.Checked = false;
                tbtChart4SDriveFreq.Checked = false;
                tbtChart4SDriveOutput.Checked = false;
                tbtChart4SPhaseDiff.Checked = false;

                // Menu state is read back from the toolbar after the resets above, so these
                // assignments must stay after them; moved earlier, they would copy the previous
                // checks.
                mnuProcessChartRecordActive.Checked = tlbChartRecord.Visible;
                // The record and chart submenus can be used only while the toolbar is shown.
                mnuProcessRecord.Enabled = blnVisible;
                mnuProcessChart.Enabled = blnVisible;

                mnuProcessRecordStart.Checked = tbtRecordStart.Checked;
                mnuProcessRecordStop.Checked = tbtRecordStop.Checked;

                mnuProcessChartMassFlow.Checked = tbtChartMassFlow.Checked;
                mnuProcessChartVolFlow.Checked = tbtChartVolFlow.Checked;
                mnuProcessChartDens.Checked = tbtChartDens.Checked;
                mnuProcessChartTemp.Checked = tbtChartTemp.Checked;

                mnuProcessChart4SAmp.Checked = tbtChart4SAmp.Checked;
                mnuProcessChart4SDriveFreq.Checked = tbtChart4SDriveFreq.Checked;
                mnuProcessChart4SDriveOutput.Checked = tbtChart4SPhaseDiff.Checked;
                mnuProcessChart4SPhaseDiff.Checked = tbtChart4SPhaseDiff.Checked;

            }
            else if (ubytKind == 1)
            {
                // Chart & Record for Service
                tlbChartRecord4Service.Visible = blnVisible;
                // Same stopped-state reset as the standard branch, applied to the service record
                // buttons.
                tbtRecord4SStart.Checked = false;
                tbtRecord4SStop.Checked = true;

                tbtChart4SAmp.Checked = false;
                tbtChart4SDriveFreq.Checked = false;
                tbtChart4SDriveOutput.Checked = false;
                tbtChart4SPhaseDiff.Checked = false;

                // The service toolbar has its own temperature button, which the standard branch
                // does not touch.
                tbtChart4STemp.Checked = false;

                mnuProcessChartRecord4SActive.Checked = tlbChartRecord4Service.Visible;
                mnuProcessRecord4S.Enabled = blnVisible;
                mnuProcessChart4S.Enabled = blnVisible;

                mnuProcessRecord4SStart.Checked = tbtRecord4SStart.Checked;
                mnuProcessRecord4SStop.Checked = tbtRecord4SStop.Checked;

                mnuProcessChart4SAmp.Checked = tbtChart4SAmp.Checked;
                mnuProcessChart4SDriveFreq.Checked = tbtChart4SDriveFreq.Checked;
                mnuProcessChart4SDriveOutput.Checked = tbtChart4SPhaseDiff.Checked;
                mnuProcessChart4SPhaseDiff.Checked = tbtChart4SPhaseDiff.Checked;
                mnuProcessChart4STemp.Checked = tbtChart4STemp.Checked;

                // While the service toolbar is shown, the standard chart-and-record menu is
                // disabled, and hiding the service toolbar enables it again; for example,
                // blnVisible true gives Enabled false.
                mnuProcessChartRecord.Enabled = blnVisible ? false : true;
            }
        }

        // Restore Chart and Record Menu & Tool Bar
        public void RestoreChartMenuToolBar(Form frmForm)
        {
            // Each test compares by reference against a chart form held on CForms. The tests are
            // independent ifs, so a form equal to several fields clears each matching pair, and a
            // null argument matches any field that is also null.
            if (frmForm == CForms.frmNProcessChartMassFlow)
            {
                tbtChartMassFlow.Checked = false;
                mnuProcessChartMassFlow.Checked = false;
            }
            if (frmForm == CForms.frmNProcessChartVolFlow)
            {
                tbtChartVolFlow.Checked = false;
                mnuProcessChartVolFlow.Checked = false;
            }
            if (frmForm == CForms.frmNProcessChartDens)
            {
                tbtChartDens.Checked = false;
                mnuProcessChartDens.Checked = false;
            }
            // This chart form is tied to both the standard and the service temperature items, so
            // both are cleared.
            if (frmForm == CForms.frmNProcessChartTemp)
            {
                tbtChartTemp.Checked = false;
                mnuProcessChartTemp.Checked = false;

                tbtChart4STemp.Checked = false;
                mnuProcessChart4STemp.Checked = false;
            }
            if (frmForm == CForms.frmNProcessChart4SAmp)
            {
                tbtChart4SAmp.Checked = false;
                mnuProcessChart4SAmp.Checked = false;
            }
            if (frmForm == CForms.frmNProcessChart4SDriveFreq)
            {
                tbtChart4SDriveFreq.Checked = false;
                mnuProcessChart4SDriveFreq.Checked = false;
            }
            if (frmForm == CForms.frmNProcessChart4SDriveOutput)
            {
                tbtChart4SDriveOutput.Checked = false;
                mnuProcessChart4SDriveOutput.Checked = false;
            }
            if (frmForm == CForms.frmNProcessChart4SPhaseDiff)
            {
                tbtChart4SPhaseDiff.Checked = false;
                mnuProcessChart4SPhaseDiff.Checked = false;
            }
        }
    }
}
