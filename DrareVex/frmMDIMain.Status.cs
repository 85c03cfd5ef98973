/*
 * Handles the main MDI form's status display. It builds the window title from the edition and
 * admin-report globals, and it shows communication status text in a status bar label. It also
 * enables or disables the process-chart menu items and toolbar buttons to match the integration
 * interval. DispCommStatus may be called from any thread, because it re-invokes itself on the UI
 * thread before touching the label. IntervalChange closes any visible chart form that the new
 * interval does not support before disabling its controls, and Dispose releases this form's own
 * resources before running the base disposal.
 */
using System.Windows.Forms;
using System.Drawing.Printing;

namespace DrareVex
{
    public partial class frmMDIMain : Form
    {
        //タイトル
        public void CreateAppTitle(byte ubytKind)
        {
            string strAppTitle;
            CControls clsFunc = null;

            strAppTitle = null;
            clsFunc = new CControls();

            // Only the EDT_MTR edition adds an edition word to the title; when the admin-report
            // flag is not BLANK, that word is fixed as Calibration instead of gstrEdition.
            if (CDrareVex.gubytEdition == ((byte)EEdition.EDT_MTR))
            {
                if (CDrareVex.gbytAdminReport != ((short)EAdminReport.BLANK))
                {
                    strAppTitle = Application.ProductName + " " + "Calibration" + " " + "Edition";
                }
                else
                {
                    strAppTitle = Application.ProductName + " " + CDrareVex.gstrEdition + " " + "Edition";
                }
            }
            else
            {
                strAppTitle = Application.ProductName;
            }

            // In MON mode a suffix in parentheses is appended, made by CommonCodeToString from
            // code A021 and gobjParam[1501].
            if (ubytKind == (byte)EMode.MON)
            {
                strAppTitle = strAppTitle + " (" + clsFunc.CommonCodeToString("A021", CDrareVex.gobjParam[1501]) + ")";
            }

            // The title is set on the form held in CDrareVex.frmNMDIMain, not on this instance
            // directly.
            CDrareVex.frmNMDIMain.Text = strAppTitle;
        }

        //通信状態表示
        public void DispCommStatus(string strStatus)
        {
            object[] objParam;
            //デリゲート
            dgtDispCommStatus objDlgt = null;

            // From a non-UI thread the method wraps itself in the delegate and calls Invoke, which
            // blocks until the UI thread runs it; that second call takes the else branch and sets
            // the label.
            if (this.InvokeRequired == true)
            {
                objDlgt = new dgtDispCommStatus(this.DispCommStatus);
                objParam = new object[1];
                objParam[0] = strStatus;
                this.Invoke(objDlgt, objParam);
            }
            else
            {
                this.slbComm.Text = strStatus;
            }
        }

        //積算間隔
        public void IntervalChange(byte ubytIntervalValue)
        {
            // A value matching no case leaves every menu item and toolbar button unchanged.
            switch (ubytIntervalValue)
            {
                // ITV_OTHER allows no process charts, so every visible chart form is closed and
                // all four menu items and buttons are disabled.
                case (byte)EIntervalValue.ITV_OTHER:
                    if (CForms.frmNProcessChartVolFlow.Visible)
                    {
                        CForms.frmNProcessChartVolFlow.CloseForm();
                    }
                    if (CForms.frmNProcessChartDens.Visible)
                    {
                        CForms.frmNProcessChartDens.CloseForm();
                    }
                    if (CForms.frmNProcessChartTemp.Visible)
                    {
                        CForms.frmNProcessChartTemp.CloseForm();
                    }
                    if (CForms.frmNProcessChart4SPhaseDiff.Visible)
                    {
                        CForms.frmNProcessChart4SPhaseDiff.CloseForm();
                    }
                    mnuProcessChartVolFlow.Enabled = false;
                    mnuProcessChartDens.Enabled = false;
                    mnuProcessChartTemp.Enabled = false;
                    mnuProcessChart4SPhaseDiff.Enabled = false;
                    tbtChartVolFlow.Enabled = false;
                    tbtChartDens.Enabled = false;
                    tbtChartTemp.Enabled = false;
                    tbtChart4SPhaseDiff.Enabled = false;
                    break;

                // At this interval the three basic charts are allowed but the 4S phase-difference
                // chart is not, so it is closed if visible and its controls disabled.
                case (byte)EIntervalValue.ITV_5MIN:
                    if (CForms.frmNProcessChart4SPhaseDiff.Visible)
                    {
                        CForms.frmNProcessChart4SPhaseDiff.CloseForm();
                    }
                    // A menu item is enabled only when its chart form is not visible; otherwise it
                    // keeps its current state, while toolbar buttons are enabled either way.
                    if (CForms.frmNProcessChartVolFlow.Visible == false)
                    {
                        mnuProcessChartVolFlow.Enabled = true;
                    }
                    if (CForms.frmNProcessChartDens.Visible == false)
                    {
                        mnuProcessChartDens.Enabled = true;
                    }
                    if (CForms.frmNProcessChartTemp.Visible == false)
                    {
                        mnuProcessChartTemp.Enabled = true;
                    }
                    mnuProcessChart4SPhaseDiff.Enabled = false;
                    tbtChartVolFlow.Enabled = true;
                    tbtChartDens.Enabled = true;
                    tbtChartTemp.Enabled = true;
                    tbtChart4SPhaseDiff.Enabled = false;
                    break;

                // These intervals allow all four charts, so no form is closed.
                case (byte)EIntervalValue.ITV_5MIN4SD:
                case (byte)EIntervalValue.ITV_10MIN:
                case (byte)EIntervalValue.ITV_15MIN:
                case (byte)EIntervalValue.ITV_20MIN:
                case (byte)EIntervalValue.ITV_30MIN:
                case (byte)EIntervalValue.ITV_60MIN:
                case (byte)EIntervalValue.ITV_CUSTOM4SD:
                case (byte)EIntervalValue.ITV_OTHER4SD:
                    if (CForms.frmNProcessChartVolFlow.Visible == false)
                    {
                        mnuProcessChartVolFlow.Enabled = true;
                    }
                    if (CForms.frmNProcessChartDens.Visible == false)
                    {
                        mnuProcessChartDens.Enabled = true;
                    }
                    if (CForms.frmNProcessChartTemp.Visible == false)
                    {
                        mnuProcessChartTemp.Enabled = true;
                    }
                    if (CForms.frmNProcessChart4SPhaseDiff.Visible == false)
                    {
                        mnuProcessChart4SPhaseDiff.Enabled = true;
                    }
                    tbtChartVolFlow.Enabled = true;
                    tbtChartDens.Enabled = true;
                    tbtChartTemp.Enabled = true;
                    tbtChart4SPhaseDiff.Enabled = true;
                    break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // On explicit disposal DisposeResources runs first, and the finally block makes
            // base.Dispose(true) run even if that call throws.
            if (disposing)
            {
                try
                {
                    DisposeResources();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                // On the finalizer path only the base class cleans up; DisposeResources is not
                // called.
                base.Dispose(false);
            }
        }
    }
}
