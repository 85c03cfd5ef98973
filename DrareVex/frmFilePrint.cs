/*
 * Renders a two-page report of device parameters, read from CDrareVex.gobjParam, into a scrolling
 * preview and sends the same pages to a printer. StartProcess disables this form's menu entry,
 * shows the form and draws page 1 into a new bitmap held by picPrintPreview, and TurnImage redraws
 * the other page on demand. StartPrint binds a PrintDialog to pdcPrint, whose PrintPage handler
 * draws each page in turn, counting pages in the shared Module1.ubytPageNo. All drawing goes
 * through DrawImage, which places bordered label and value cells with DrawItem and DrawValue at
 * 16-pixel row steps. Closing only hides the form, so one instance is reused across openings.
 */
using System;

using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;

namespace DrareVex
{
    public partial class frmFilePrint : System.Windows.Forms.Form
    {
        /// <summary>
        /// Identifier passed to CDrareVex.frmNMDIMain.EnableMenuBar, both when the preview opens
        /// (StartProcess) and when it closes (CloseForm), so the two calls refer to the same menu
        /// entry.
        /// </summary>
        private ushort uintFormID;
        /// <summary>
        /// Page shown in the on-screen preview, 1 or 2. It is separate from Module1.ubytPageNo, so
        /// flipping the preview never changes which page a print job starts on.
        /// </summary>
        private byte ubytPageCnt;
        /// <summary>
        /// Edition switch supplied by StartProcess. DrawImage reads it for the header suffix, which
        /// needs any non-zero value, and for the calibration block on page 2, which needs exactly
        /// 1.
        /// </summary>
        private Int16 intPrintEdition;

        /// <summary>
        /// InitializeComponent must run first because InitFormSetting resizes and moves the
        /// controls it creates; before that call those fields are still null.
        /// </summary>
        public frmFilePrint()
        {
            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            InitializeComponent();

            // Replaces the designer's sizes with layout derived from the fixed page size, and sets
            // the form ID that StartProcess and CloseForm rely on.
            InitFormSetting();
        }

        /// <summary>
        /// Sizes the picture to a fixed page image, then derives the panel, form and buttons from
        /// it, top-down. With the panel's left at 16, a 796-wide picture gives a panel of 850, a
        /// form 16 + 850 + 24 = 890 wide and 16 + 600 + 64 = 680 high.
        /// </summary>
        private void InitFormSetting()
        {
            // Used here only for SetFont; DrawImage creates its own instance on every draw.
            CControls objCommonControl = new CControls();

            // Assigned in the constructor path, so it is set before StartProcess can pass it to
            // EnableMenuBar.
            uintFormID = 8;

            //文字フォント指定
            objCommonControl.SetFont(this);

            // 796x1136 is also the size of every bitmap StartProcess and TurnImage draw into, so
            // every coordinate DrawImage uses has to fall inside it. Being far larger than the
            // panel, the picture makes the AutoScroll panel show scroll bars.
            picPrintPreview.Width = 796;
            picPrintPreview.Height = (1136) + 0;

            // The panel is 54 pixels wider than the picture (796 + 54 = 850); the picture sits at
            // x 16 inside it.
            pnlBase.Width = picPrintPreview.Width + 54;
            // Fixed height, well under the picture's 1136, so the user scrolls vertically to see
            // the lower part of a page.
            pnlBase.Height = 600;

            // The form's outer size follows from the panel: 24 pixels to its right and 64 below it
            // for the button row.
            this.Width = pnlBase.Left + pnlBase.Width + 24;
            this.Height = pnlBase.Top + pnlBase.Height + 64;

            // Buttons are placed right to left from the form's right edge, each 8 pixels below the
            // panel: Close at 890 - 72 - 22 = 796, top 16 + 600 + 8 = 624.
            btnCancel.Left = this.Width - btnCancel.Width - 22;
            btnCancel.Top = pnlBase.Top + pnlBase.Height + 8;

            // Print sits one button width plus 8 to the left of Close: 796 - 72 - 8 = 716. It
            // subtracts btnCancel.Width, and both buttons are 72 wide.
            btnPrint.Left = btnCancel.Left - btnCancel.Width - 8;
            btnPrint.Top = pnlBase.Top + pnlBase.Height + 8;

            // The page button gets a 32-pixel gap: 716 - 72 - 32 = 612. MoveControls repeats these
            // offsets on each handled resize.
            btnTurn.Left = btnPrint.Left - btnPrint.Width - 32;
            btnTurn.Top = pnlBase.Top + pnlBase.Height + 8;

            return;
        }

        /// <summary>
        /// Lets the user pick a printer and settings through a PrintDialog bound to pdcPrint. Only
        /// an OK result starts a job. Cancel leaves the document untouched and prints nothing.
        /// </summary>
        private void StartPrint(object sender, EventArgs e)
        {
            PrintDialog objPrintDialog = null;

            // A new dialog is created on each click. Setting Document makes the chosen printer
            // settings apply to pdcPrint itself rather than to a copy held by the dialog.
            objPrintDialog = new PrintDialog();
            objPrintDialog.Document = pdcPrint;

            // Any result other than OK, including closing the dialog, skips printing.
            if (objPrintDialog.ShowDialog() == DialogResult.OK)
            {
                // Print raises PrintPage once per page until a handler sets HasMorePages to false;
                // with Module1.ubytPageNo at 1 that means two calls.
                pdcPrint.Print();
            }

            return;
        }

        /// <summary>
        /// Draws one printed page and decides whether another follows, using the shared counter
        /// Module1.ubytPageNo. Trace from 1: draw page 1, counter becomes 2, HasMorePages true;
        /// draw page 2, counter becomes 3, which is over 2, so HasMorePages false and the counter
        /// is reset to 1 for the next job.
        /// </summary>
        private void PrintPage(object sender, PrintPageEventArgs e)
        {
            // Same DrawImage layout as the preview, drawn onto the Graphics the printing system
            // supplies for this page.
            DrawImage(e.Graphics, Module1.ubytPageNo);

            // The counter is advanced only after drawing, so the page drawn is the value held on
            // entry.
            Module1.ubytPageNo += 1;
            // Both pages print only if the counter is 1 when a job starts. Starting at 2 prints
            // page 2 alone; starting at 0 gives a header-only first page, since DrawImage has no
            // content for page 0.
            if (Module1.ubytPageNo > 2)
            {
                e.HasMorePages = false;
                // Resetting to 1 at the end of a full job leaves the counter ready for the next
                // Print call.
                Module1.ubytPageNo = 1;
            }
            else
            {
                // Tells the printing system to call PrintPage again for the page now held in the
                // counter.
                e.HasMorePages = true;
            }

            return;
        }

        /// <summary>
        /// Flips the preview between pages 1 and 2 and redraws it. The caption names what the next
        /// click will do: after moving to page 2 it reads "Prev Page", after returning to page 1
        /// "Next Page".
        /// </summary>
        private void TurnImage(object sender, EventArgs e)
        {
            Graphics grpPrintPreview=null;

            // Byte arithmetic: from 1 the value becomes 2, showing page 2; from 2 it becomes 3,
            // which the test below wraps back to 1.
            ubytPageCnt = (byte)(ubytPageCnt + 1);
            if (ubytPageCnt > 2)
            {
                ubytPageCnt = 1;
                // Back on page 1, so the next click moves forward; this matches the caption
                // StartProcess sets.
                btnTurn.Text = "Next Page";
            }
            else
            {
                btnTurn.Text = "Prev Page";
            }
            // A fresh bitmap the size of the picture is created on every flip; assigning it to
            // Image makes the picture box show whatever DrawImage paints into it.
            picPrintPreview.Image = new Bitmap(picPrintPreview.Width, picPrintPreview.Height);
            // This Graphics draws into the bitmap now held by the picture box, so the new page
            // replaces the old one on screen.
            grpPrintPreview = Graphics.FromImage(picPrintPreview.Image);
            // Same drawing path as printing, so the preview and the printout share one layout.
            DrawImage(grpPrintPreview, ubytPageCnt);

            return;
        }

        /// <summary>
        /// Draws one full page onto any Graphics, either the preview bitmap or a printer page. It
        /// writes a header line, then, for page 1 or 2, a fixed sequence of bordered rows filled
        /// from CDrareVex.gobjParam, moving 16 pixels down per row and leaving a blank row between
        /// sections. Three locals carry the layout: uintX is the label column's left edge, uintY
        /// the current row's top, and uintY2 the x position of the value column. Several sections
        /// are conditional, so the y positions of everything after them depend on the global flags
        /// tested here.
        /// </summary>
        private void DrawImage(Graphics grpObject, byte ubytPage)
        {
            CControls objCommonControl = null;
            CGeneral objCommon = null;

            string strDisp;
            uint uintValue;

            Font objFontNormal;
            Brush objBrush;

            // Placeholder text, set below, drawn instead of revision numbers when
            // CDrareVex.gbytFileSelect is 1.
            string strDisp2 = null;

            // Both helpers are created on every call. CommonCodeToString(key, value) supplies the
            // text drawn for coded parameters, and GetDispFormat(n) supplies the format string
            // passed to String.Format for numeric ones.
            objCommonControl = new CControls();

            objCommon = new CGeneral();

            // A new Bitmap starts fully transparent, so clearing to white gives the page its
            // background. On a reused surface it also erases the previous page.
            grpObject.Clear(Color.White);

            // Used only for the header text; DrawItem and DrawValue create their own brush for the
            // rows.
            objBrush = new SolidBrush(Color.Black);

            strDisp2 = "--------";

            // Header font only (9-point bold). Row text uses a smaller regular font created inside
            // DrawItem and DrawValue.
            objFontNormal = new Font("Arial Narrow", 9, FontStyle.Bold);

            // Called at the start of every draw, before any parameter is read, so each preview
            // flip and each printed page runs it again.
            Module.FileInfoCommon.GetFileInfoCommon();

            ushort uintX;
            ushort uintY;
            ushort uintY2;

            // Left margin of the label column. Labels span 22 to 202 (180 wide), and values start
            // at 202.
            uintX = 22;
            // uintY2 holds an x coordinate: the left edge of the value cells in the current
            // column.
            uintY2 = 202;

            // Header row at 22 + 8 = 30. The rows start 32 lower, at 62, which is also the y that
            // page 2's second column returns to.
            uintY = 22;
            uintY += 8;

            //========================================================================
            strDisp = "ValvoMex EZ-Link";
            // Any non-zero edition adds an " for ... Edition" clause. CDrareVex.gbytAdminReport
            // then chooses between gstrEdition (when it is 0) and the fixed word "Calibration".
            // With intPrintEdition 0 the header is the product name followed by " Ver." and the
            // version.
            if (intPrintEdition != 0)
            {
                if (CDrareVex.gbytAdminReport == 0)
                {
                    strDisp += " for ";
                    strDisp += CDrareVex.gstrEdition;
                    strDisp += " Edition";
                }
                else
                {
                    strDisp += " for ";
                    strDisp += "Calibration";
                    strDisp += " Edition";
                }
            }
            strDisp += " Ver.";
            // Application.ProductVersion is the running application's product version string.
            strDisp += System.Windows.Forms.Application.ProductVersion;
            // Title at the left margin; the timestamp shares this line.
            grpObject.DrawString(strDisp, objFontNormal, objBrush, uintX, uintY);

            // Taken at draw time, so the preview and each printed page show the moment they were
            // drawn. The "g" pattern is the current culture's short date plus short time, placed
            // at x 22 + 580 = 602.
            DateTime dtmNow = System.DateTime.Now;
            grpObject.DrawString(dtmNow.ToString("g"), objFontNormal, objBrush, uintX + 580, uintY);
            // Moves from the header at 30 to the first row at 62.
            uintY += 32;

            // Only 1 and 2 have content; any other value leaves the header alone on the page.
            switch (ubytPage)
            {
                // Page 1 fills a left column at x 22 from y 62, then a right column at x 409 from
                // y 270.
                case 1:
                    //========================================================================

                    DrawItem(grpObject, "Device Information", uintX, uintY, 0, 0);
                    // Each section heading above its rows is drawn with a cell length of 0, which
                    // gives text without a border. Each row then moves down 16.
                    uintY += 16;
                    // Label cells are 180 wide. Device Information values use a 276-wide cell (202
                    // to 478), wider than the 186 used in later sections, which is why the right
                    // column starts below this block.
                    DrawItem(grpObject, "Tag", uintX, uintY, 180, 0);
                    // Plain text parameters are drawn with ToString; a null entry in gobjParam
                    // would throw here.
                    DrawItem(grpObject, CDrareVex.gobjParam[131].ToString(), uintY2, uintY, 276, 0);
                    uintY += 16;
                    DrawItem(grpObject, "Tag Long Text", uintX, uintY, 180, 0);
                    DrawItem(grpObject, CDrareVex.gobjParam[201].ToString(), uintY2, uintY, 276, 0);
                    uintY += 16;
                    DrawItem(grpObject, "Sensor Descriptor", uintX, uintY, 180, 0);
                    DrawItem(grpObject, CDrareVex.gobjParam[132].ToString(), uintY2, uintY, 276, 0);
                    uintY += 16;
                    DrawItem(grpObject, "Message", uintX, uintY, 180, 0);
                    DrawItem(grpObject, CDrareVex.gobjParam[121].ToString(), uintY2, uintY, 276, 0);
                    uintY += 16;
                    // gubytLocale 0 joins parameters 135, 134 and 133 under the YY/MM/DD label;
                    // any other value orders them 134, 133, 135 under MM/DD/YY. Each part gets its
                    // own GetDispFormat string before the parts are joined with "/".
                    if (CDrareVex.gubytLocale == 0)
                    {
                        DrawItem(grpObject, "Date (YY/MM/DD)", uintX, uintY, 180, 0);
                        strDisp = String.Format(objCommon.GetDispFormat(135), CDrareVex.gobjParam[135]) + "/"
                                + String.Format(objCommon.GetDispFormat(134), CDrareVex.gobjParam[134]) + "/"
                                + String.Format(objCommon.GetDispFormat(133), CDrareVex.gobjParam[133]);
                    }
                    else
                    {
                        DrawItem(grpObject, "Date (MM/DD/YY)", uintX, uintY, 180, 0);
                        strDisp = String.Format(objCommon.GetDispFormat(134), CDrareVex.gobjParam[134]) + "/"
                                + String.Format(objCommon.GetDispFormat(133), CDrareVex.gobjParam[133]) + "/"
                                + String.Format(objCommon.GetDispFormat(135), CDrareVex.gobjParam[135]);
                    }
                    // The composed date goes into the same 276-wide value cell as the rows above.
                    DrawItem(grpObject, strDisp, uintY2, uintY, 276, 0);
                    uintY += 16;
                    DrawItem(grpObject, "Device ID", uintX, uintY, 180, 0);
                    DrawItem(grpObject, String.Format(objCommon.GetDispFormat(10), CDrareVex.gobjParam[30]), uintY2, uintY, 276, 0);
                    uintY += 16;
                    DrawItem(grpObject, "Assembly number", uintX, uintY, 180, 0);
                    DrawItem(grpObject, CDrareVex.gobjParam[161].ToString(), uintY2, uintY, 276, 0);
                    uintY += 16;
                    DrawItem(grpObject, "Sensor Serial Number", uintX, uintY, 180, 0);
                    DrawItem(grpObject, String.Format(objCommon.GetDispFormat(141), CDrareVex.gobjParam[141]), uintY2, uintY, 276, 0);
                    uintY += 16;
                    DrawItem(grpObject, "Sensor Model", uintX, uintY, 180, 0);
                    DrawItem(grpObject, CDrareVex.gobjParam[1286].ToString(), uintY2, uintY, 276, 0);
                    uintY += 16;
                    DrawItem(grpObject, "Flange Material", uintX, uintY, 180, 0);
                    // Coded values are shown as the string CommonCodeToString returns for a table
                    // key ("1009" here) and the raw parameter. The same pattern with other keys
                    // runs through both pages.
                    DrawItem(grpObject, objCommonControl.CommonCodeToString("1009", CDrareVex.gobjParam[1281]), uintY2, uintY, 276, 0);
                    uintY += 16;
                    DrawItem(grpObject, "Sensor Material", uintX, uintY, 180, 0);
                    DrawItem(grpObject, objCommonControl.CommonCodeToString("1010", CDrareVex.gobjParam[1287]), uintY2, uintY, 276, 0);
                    uintY += 16;
                    // The second increment leaves one blank row; every section ends with this
                    // double step, or with a single step of 32.
                    uintY += 16;
                    //========================================================================

                    DrawItem(grpObject, "HART Communication", uintX, uintY, 0, 0);
                    uintY += 16;
                    DrawItem(grpObject, "Polling Address", uintX, uintY, 180, 0);
                    // DrawValue pads the number to 8 characters; with an empty unit it still
                    // appends one trailing space.
                    DrawValue(grpObject, String.Format(objCommon.GetDispFormat(61), CDrareVex.gobjParam[63]), "", uintY2, uintY, 186, 0);
                    uintY += 16;
                    DrawItem(grpObject, "Loop Current Mode", uintX, uintY, 180, 0);
                    // From the HART section on, value cells are 186 wide, ending at 202 + 186 =
                    // 388, clear of the right column at 409.
                    DrawItem(grpObject, objCommonControl.CommonCodeToString("1040", CDrareVex.gobjParam[64]), uintY2, uintY, 186, 0);
                    uintY += 16;
                    uintY += 16;
                    //========================================================================

                    DrawItem(grpObject, "Revision Numbers", uintX, uintY, 0, 0);
                    uintY += 16;
                    DrawItem(grpObject, "Main CPU", uintX, uintY, 180, 0);
                    // Each CPU revision joins two parameters with "." If both formats render the
                    // values plainly, 3 and 12 give "3.12".
                    strDisp = String.Format(objCommon.GetDispFormat(3491), CDrareVex.gobjParam[3491]) + "."
                            + String.Format(objCommon.GetDispFormat(3492), CDrareVex.gobjParam[3492]);
                    // When gbytFileSelect is 1 the row shows "--------". strDisp is still built
                    // but not drawn. The same test repeats for every revision row below.
                    if (CDrareVex.gbytFileSelect == 1)
                    {
                        DrawItem(grpObject, strDisp2, uintY2, uintY, 186, 0);
                    }
                    else
                    {
                        DrawItem(grpObject, strDisp, uintY2, uintY, 186, 0);
                    }
                    uintY += 16;
                    DrawItem(grpObject, "LCD CPU", uintX, uintY, 180, 0);
                    strDisp = String.Format(objCommon.GetDispFormat(3493), CDrareVex.gobjParam[3493]) + "."
                            + String.Format(objCommon.GetDispFormat(3494), CDrareVex.gobjParam[3494]);
                    if (CDrareVex.gbytFileSelect == 1)
                    {
                        DrawItem(grpObject, strDisp2, uintY2, uintY, 186, 0);
                    }
                    else
                    {
                        DrawItem(grpObject, strDisp, uintY2, uintY, 186, 0);
                    }
                    uintY += 16;
                    DrawItem(grpObject, "Input/Output CPU", uintX, uintY, 180, 0);
                    strDisp = String.Format(objCommon.GetDispFormat(3495), CDrareVex.gobjParam[3495]) + "."
                            + String.Format(objCommon.GetDispFormat(3496), CDrareVex.gobjParam[3496]);
                    if (CDrareVex.gbytFileSelect == 1)
                    {
                        DrawItem(grpObject, strDisp2, uintY2, uintY, 186, 0);
                    }
                    else
                    {
                        DrawItem(grpObject, strDisp, uintY2, uintY, 186, 0);
                    }
                    uintY += 16;
                    DrawItem(grpObject, "Maintenance CPU", uintX, uintY, 180, 0);
                    strDisp = String.Format(objCommon.GetDispFormat(3497), CDrareVex.gobjParam[3497]) + "."
                            + String.Format(objCommon.GetDispFormat(3498), CDrareVex.gobjParam[3498]);
                    if (CDrareVex.gbytFileSelect == 1)
                    {
                        DrawItem(grpObject, strDisp2, uintY2, uintY, 186, 0);
                    }
                    else
                    {
                        DrawItem(grpObject, strDisp, uintY2, uintY, 186, 0);
                    }
                    uintY += 16;
                    DrawItem(grpObject, "DSP", uintX, uintY, 180, 0);
                    uintValue = Convert.ToUInt32(CDrareVex.gobjParam[2271]);
                    strDisp = String.Format(objCommon.GetDispFormat(2271), ((uintValue >> 24) & 0xFF)) + "."
                            + String.Format(objCommon.GetDispFormat(2271), ((uintValue >> 16) & 0xFF)) + "."
                            + String.Format(objCommon.GetDispFormat(2271), ((uintValue >> 8) & 0xFF)) + "."
                            + String.Format(objCommon.GetDispFormat(2271), (uintValue & 0xFF));
                    if (CDrareVex.gbytFileSelect == 1)
                    {
                        DrawItem(grpObject, strDisp2, uintY2, uintY, 186, 0);
                    }
                    else
                    {
                        DrawItem(grpObject, strDisp, uintY2, uintY, 186, 0);
                    }
                    uintY += 16;
                    DrawItem(grpObject, "Flow CPU", uintX, uintY, 180, 0);
                    // Same byte unpacking as the DSP row, with parameter and format 2272.
                    uintValue = Convert.ToUInt32(CDrareVex.gobjParam[2272]);
                    strDisp = String.Format(objCommon.GetDispFormat(2272), ((uintValue >> 24) & 0xFF)) + "."
                            + String.Format(objCommon.GetDispFormat(2272), ((uintValue >> 16) & 0xFF)) + "."
                            + String.Format(objCommon.GetDispFormat(2272), ((uintValue >> 8) & 0xFF)) + "."
                            + String.Format(objCommon.GetDispFormat(2272), (uintValue & 0xFF));
                    if (CDrareVex.gbytFileSelect == 1)
                    {
                        DrawItem(grpObject, strDisp2, uintY2, uintY, 186, 0);
                    }
                    else
                    {
                        DrawItem(grpObject, strDisp, uintY2, uintY, 186, 0);
                    }
                    uintY += 16;
                    DrawItem(grpObject, "Hardware", uintX, uintY, 180, 0);
                    // Shown as parameter 8's ToString text, with no format and no dash
                    // placeholder.
                    DrawItem(grpObject, CDrareVex.gobjParam[8].ToString(), uintY2, uintY, 186, 0);
                    uintY += 16;
                    uintY += 16;
                    //========================================================================

                    DrawItem(grpObject, "Sensor Type", uintX, uintY, 0, 0);
                    uintY += 16;
                    // The section heading and this row share the text "Sensor Type"; the heading
                    // has no border, the row does.
                    DrawItem(grpObject, "Sensor Type", uintX, uintY, 180, 0);
                    DrawItem(grpObject, objCommonControl.CommonCodeToString("A021", CDrareVex.gobjParam[1501]), uintY2, uintY, 186, 0);
                    uintY += 16;

                    // A sub-heading with a 366-wide box spans both the label (180) and value (186)
                    // cells, so it reads as a full-width band above its Upper/Lower pair.
                    DrawItem(grpObject, "Mass Flow Rate Limit Values", uintX, uintY, 366, 0);
                    uintY += 16;
                    DrawItem(grpObject, "Upper", uintX, uintY, 180, 0);
                    // Upper and Lower take their values from separate parameters but share one
                    // unit text, taken from parameter 3531 through table "1001". Each limit group
                    // below follows the same pairing with its own unit parameter.
                    DrawValue(grpObject, String.Format(objCommon.GetDispFormat(3544), CDrareVex.gobjParam[3544]), objCommonControl.CommonCodeToString("1001", CDrareVex.gobjParam[3531]), uintY2, uintY, 186, 0);
                    uintY += 16;
                    DrawItem(grpObject, "Lower", uintX, uintY, 180, 0);
                    DrawValue(grpObject, String.Format(objCommon.GetDispFormat(3549), CDrareVex.gobjParam[3549]), objCommonControl.CommonCodeToString("1001", CDrareVex.gobjParam[3531]), uintY2, uintY, 186, 0);
                    uintY += 16;

                    DrawItem(grpObject, "Volume Flow Rate Limit Values", uintX, uintY, 366, 0);
                    uintY += 16;
                    DrawItem(grpObject, "Upper", uintX, uintY, 180, 0);
                    DrawValue(grpObject, String.Format(objCommon.GetDispFormat(3556), CDrareVex.gobjParam[3556]), objCommonControl.CommonCodeToString("1005", CDrareVex.gobjParam[3532]), uintY2, uintY, 186, 0);
                    uintY += 16;
                    DrawItem(grpObject, "Lower", uintX, uintY, 180, 0);
                    DrawValue(grpObject, String.Format(objCommon.GetDispFormat(3557), CDrareVex.gobjParam[3557]), objCommonControl.CommonCodeToString("1005", CDrareVex.gobjParam[3532]), uintY2, uintY, 186, 0);
                    uintY += 16;

                    DrawItem(grpObject, "Density Limit Values", uintX, uintY, 366, 0);
                    uintY += 16;
                    DrawItem(grpObject, "Upper", uintX, uintY, 180, 0);
                    DrawValue(grpObject, String.Format(objCommon.GetDispFormat(3558), CDrareVex.gobjParam[3558]), objCommonControl.CommonCodeToString("1004", CDrareVex.gobjParam[3533]), uintY2, uintY, 186, 0);
                    uintY += 16;
                    DrawItem(grpObject, "Lower", uintX, uintY, 180, 0);
                    DrawValue(grpObject, String.Format(objCommon.GetDispFormat(3559), CDrareVex.gobjParam[3559]), objCommonControl.CommonCodeToString("1004", CDrareVex.gobjParam[3533]), uintY2, uintY, 186, 0);
                    uintY += 16;

                    DrawItem(grpObject, "Temperature Limit Values", uintX, uintY, 366, 0);
                    uintY += 16;
                    DrawItem(grpObject, "Upper", uintX, uintY, 180, 0);
                    DrawValue(grpObject, String.Format(objCommon.GetDispFormat(3545), CDrareVex.gobjParam[3545]), objCommonControl.CommonCodeToString("1002", CDrareVex.gobjParam[3534]), uintY2, uintY, 186, 0);
                    uintY += 16;
                    DrawItem(grpObject, "Lower", uintX, uintY, 180, 0);
                    DrawValue(grpObject, String.Format(objCommon.GetDispFormat(3550), CDrareVex.gobjParam[3550]), objCommonControl.CommonCodeToString("1002", CDrareVex.gobjParam[3534]), uintY2, uintY, 186, 0);
                    uintY += 16;
                    uintY += 16;
                    //========================================================================

                    DrawItem(grpObject, "Flow", uintX, uintY, 0, 0);
                    uintY += 16;
                    DrawItem(grpObject, "Mass Flow Rate Unit", uintX, uintY, 180, 0);
                    // The unit rows in this section show the same unit texts used as suffixes on
                    // the limit values above.
                    DrawItem(grpObject, objCommonControl.CommonCodeToString("1001", CDrareVex.gobjParam[3531]), uintY2, uintY, 186, 0);
                    uintY += 16;
                    DrawItem(grpObject, "Volume Flow Rate Unit", uintX, uintY, 180, 0);
                    DrawItem(grpObject, objCommonControl.CommonCodeToString("1005", CDrareVex.gobjParam[3532]), uintY2, uintY, 186, 0);
                    uintY += 16;
                    DrawItem(grpObject, "Flow Direction", uintX, uintY, 180, 0);
                    DrawItem(grpObject, objCommonControl.CommonCodeToString("1014", CDrareVex.gobjParam[1311]), uintY2, uintY, 186, 0);
                    uintY += 16;
                    DrawItem(grpObject, "Flow Rate Damping", uintX, uintY, 180, 0);
                    // Fixed unit strings are used where the code supplies no unit parameter.
                    DrawValue(grpObject, String.Format(objCommon.GetDispFormat(3551), CDrareVex.gobjParam[3551]), "sec", uintY2, uintY, 186, 0);
                    uintY += 16;
                    DrawItem(grpObject, "Flow Rate Cutoff", uintX, uintY, 180, 0);
                    DrawValue(grpObject, String.Format(objCommon.GetDispFormat(1315), CDrareVex.gobjParam[1315]), "% of Sensor Upper Limit", uintY2, uintY, 186, 0);
                    uintY += 16;
                    DrawItem(grpObject, "Volume Flow Rate Meter Factor", uintX, uintY, 180, 0);
                    DrawValue(grpObject, String.Format(objCommon.GetDispFormat(1406), CDrareVex.gobjParam[1406]), "", uintY2, uintY, 186, 0);
                    uintY += 16;
                    uintY += 16;
                    //========================================================================

                    DrawItem(grpObject, "Density", uintX, uintY, 0, 0);
                    uintY += 16;
                    DrawItem(grpObject, "Density Unit", uintX, uintY, 180, 0);
                    DrawItem(grpObject, objCommonControl.CommonCodeToString("1004", CDrareVex.gobjParam[3533]), uintY2, uintY, 186, 0);
                    uintY += 16;
                    DrawItem(grpObject, "Density Damping", uintX, uintY, 180, 0);
                    DrawValue(grpObject, String.Format(objCommon.GetDispFormat(3552), CDrareVex.gobjParam[3552]), "sec", uintY2, uintY, 186, 0);
                    uintY += 16;
                    DrawItem(grpObject, "Slug Flow Low Limit", uintX, uintY, 180, 0);
                    DrawValue(grpObject, String.Format(objCommon.GetDispFormat(1313), CDrareVex.gobjParam[1313]), "g/mL", uintY2, uintY, 186, 0);
                    uintY += 16;
                    DrawItem(grpObject, "Slug Flow High Limit", uintX, uintY, 180, 0);
                    DrawValue(grpObject, String.Format(objCommon.GetDispFormat(1312), CDrareVex.gobjParam[1312]), "g/mL", uintY2, uintY, 186, 0);
                    uintY += 16;
                    DrawItem(grpObject, "Slug Flow Duration", uintX, uintY, 180, 0);
                    DrawValue(grpObject, String.Format(objCommon.GetDispFormat(1801), CDrareVex.gobjParam[1801]), "sec", uintY2, uintY, 186, 0);
                    uintY += 16;
                    DrawItem(grpObject, "Manual Density Compensation", uintX, uintY, 180, 0);
                    DrawItem(grpObject, objCommonControl.CommonCodeToString("1031", CDrareVex.gobjParam[2011]), uintY2, uintY, 186, 0);
                    uintY += 16;
                    DrawItem(grpObject, "Fluid Base Temperature", uintX, uintY, 180, 0);
                    // With gubytLocale 0 the unit uses a different degree notation; every other
                    // locale gets "deg C". The same choice is made for the expansion coefficient
                    // below.
                    if (CDrareVex.gubytLocale == 0)
                    {
                        DrawValue(grpObject, String.Format(objCommon.GetDispFormat(2013), CDrareVex.gobjParam[2013]), "ﾟC", uintY2, uintY, 186, 0);
                    }
                    else
                    {
                        DrawValue(grpObject, String.Format(objCommon.GetDispFormat(2013), CDrareVex.gobjParam[2013]), "deg C", uintY2, uintY, 186, 0);
                    }
                    uintY += 16;
                    DrawItem(grpObject, "Fluid Expansion Coefficient", uintX, uintY, 180, 0);
                    if (CDrareVex.gubytLocale == 0)
                    {
                        DrawValue(grpObject, String.Format(objCommon.GetDispFormat(2014), CDrareVex.gobjParam[2014]), "g/mL/ﾟC", uintY2, uintY, 186, 0);
                    }
                    else
                    {
                        DrawValue(grpObject, String.Format(objCommon.GetDispFormat(2014), CDrareVex.gobjParam[2014]), "g/mL/deg C", uintY2, uintY, 186, 0);
                    }
                    uintY += 16;
                    DrawItem(grpObject, "Density Source", uintX, uintY, 180, 0);
                    DrawItem(grpObject, objCommonControl.CommonCodeToString("1062", CDrareVex.gobjParam[1823]), uintY2, uintY, 186, 0);
                    uintY += 16;
                    DrawItem(grpObject, "Override Value", uintX, uintY, 180, 0);
                    DrawValue(grpObject, String.Format(objCommon.GetDispFormat(1822), CDrareVex.gobjParam[1824]), "g/mL", uintY2, uintY, 186, 0);
                    uintY += 16;
                    //========================================================================

                    uintY = 270;
                    // Labels at 22 + 387 = 409 and values at 409 + 180 = 589, ending at 589 + 186
                    // = 775, inside the 796-wide bitmap.
                    uintX += 387;
                    // The cast is needed because uintX + 180 is an int expression.
                    uintY2 = (ushort)(uintX + 180);
                    DrawItem(grpObject, "Temperature", uintX, uintY, 0, 0);
                    uintY += 16;
                    DrawItem(grpObject, "Temperature Unit", uintX, uintY, 180, 0);
                    DrawItem(grpObject, objCommonControl.CommonCodeToString("1002", CDrareVex.gobjParam[3534]), uintY2, uintY, 186, 0);
                    uintY += 16;
                    DrawItem(grpObject, "Temperature Damping", uintX, uintY, 180, 0);
                    DrawValue(grpObject, String.Format(objCommon.GetDispFormat(3553), CDrareVex.gobjParam[3553]), "sec", uintY2, uintY, 186, 0);
                    uintY += 16;
                    uintY += 16;
                    //========================================================================

                    DrawItem(grpObject, "Analog Output 1", uintX, uintY, 0, 0);
                    uintY += 16;
                    // Assignment is a coded value from table "1PZ8"; Output 2 below uses "1SZ8".
                    DrawItem(grpObject, "Assignment", uintX, uintY, 180, 0);
                    DrawItem(grpObject, objCommonControl.CommonCodeToString("1PZ8", CDrareVex.gobjParam[501]), uintY2, uintY, 186, 0);
                    uintY += 16;
                    DrawItem(grpObject, "Range Values", uintX, uintY, 366, 0);
                    uintY += 16;
                    DrawItem(grpObject, "Upper", uintX, uintY, 180, 0);
                    // Both range values share the unit text from parameter 3631 through table
                    // "1099".
                    DrawValue(grpObject, String.Format(objCommon.GetDispFormat(3633), CDrareVex.gobjParam[3633]), objCommonControl.CommonCodeToString("1099", CDrareVex.gobjParam[3631]), uintY2, uintY, 186, 0);
                    uintY += 16;
                    DrawItem(grpObject, "Lower", uintX, uintY, 180, 0);
                    DrawValue(grpObject, String.Format(objCommon.GetDispFormat(3635), CDrareVex.gobjParam[3635]), objCommonControl.CommonCodeToString("1099", CDrareVex.gobjParam[3631]), uintY2, uintY, 186, 0);
                    uintY += 16;
                    DrawItem(grpObject, "Low Cutoff", uintX, uintY, 180, 0);
                    DrawValue(grpObject, String.Format(objCommon.GetDispFormat(4951), CDrareVex.gobjParam[4951]), "% of User Configured Range", uintY2, uintY, 186, 0);
                    uintY += 16;
                    DrawItem(grpObject, "Additional Damping", uintX, uintY, 180, 0);
                    DrawValue(grpObject, String.Format(objCommon.GetDispFormat(3637), CDrareVex.gobjParam[3637]), "sec", uintY2, uintY, 186, 0);
                    uintY += 16;
                    // Rate limit rows are optional, so everything below them in this column sits
                    // 32 pixels higher when they are left out. With gbytFileSelect 1,
                    // gblnAnalogLimitNotFound decides; otherwise gblnMainVersionAbove0322 does.
                    if (CDrareVex.gbytFileSelect == 1)
                    {
                        //バックとアップロード段階?
                        if (CDrareVex.gblnAnalogLimitNotFound == false)
                        {
                            DrawItem(grpObject, "Upper Rate Limit", uintX, uintY, 180, 0);
                            DrawValue(grpObject, String.Format(objCommon.GetDispFormat(7902), CDrareVex.gobjParam[7902]), "%", uintY2, uintY, 186, 0);
                            uintY += 16;
                            DrawItem(grpObject, "Lower Rate Limit", uintX, uintY, 180, 0);
                            DrawValue(grpObject, String.Format(objCommon.GetDispFormat(7903), CDrareVex.gobjParam[7903]), "%", uintY2, uintY, 186, 0);
                            uintY += 16;
                        }
                    }
                    else
                    {
                        //アップロード or ダウンロード
                        if (CDrareVex.gblnMainVersionAbove0322 == true)
                        {
                            DrawItem(grpObject, "Upper Rate Limit", uintX, uintY, 180, 0);
                            DrawValue(grpObject, String.Format(objCommon.GetDispFormat(7902), CDrareVex.gobjParam[7902]), "%", uintY2, uintY, 186, 0);
                            uintY += 16;
                            DrawItem(grpObject, "Lower Rate Limit", uintX, uintY, 180, 0);
                            DrawValue(grpObject, String.Format(objCommon.GetDispFormat(7903), CDrareVex.gobjParam[7903]), "%", uintY2, uintY, 186, 0);
                            uintY += 16;
                        }
                    }
                    // Blank separator row, added whether or not the rate limit rows were drawn.
                    uintY += 16;
                    //========================================================================

                    DrawItem(grpObject, "Analog Output 2", uintX, uintY, 0, 0);
                    uintY += 16;
                    DrawItem(grpObject, "Assignment", uintX, uintY, 180, 0);
                    DrawItem(grpObject, objCommonControl.CommonCodeToString("1SZ8", CDrareVex.gobjParam[502]), uintY2, uintY, 186, 0);

                    uintY += 16;
                    DrawItem(grpObject, "Range Values", uintX, uintY, 366, 0);
                    uintY += 16;
                    DrawItem(grpObject, "Upper", uintX, uintY, 180, 0);
                    DrawValue(grpObject, String.Format(objCommon.GetDispFormat(3634), CDrareVex.gobjParam[3634]), objCommonControl.CommonCodeToString("1099", CDrareVex.gobjParam[3632]), uintY2, uintY, 186, 0);
                    uintY += 16;
                    DrawItem(grpObject, "Lower", uintX, uintY, 180, 0);
                    DrawValue(grpObject, String.Format(objCommon.GetDispFormat(3636), CDrareVex.gobjParam[3636]), objCommonControl.CommonCodeToString("1099", CDrareVex.gobjParam[3632]), uintY2, uintY, 186, 0);
                    uintY += 16;
                    DrawItem(grpObject, "Low Cutoff", uintX, uintY, 180, 0);
                    DrawValue(grpObject, String.Format(objCommon.GetDispFormat(4952), CDrareVex.gobjParam[4952]), "% of User Configured Range", uintY2, uintY, 186, 0);
                    uintY += 16;
                    DrawItem(grpObject, "Additional Damping", uintX, uintY, 180, 0);
                    DrawValue(grpObject, String.Format(objCommon.GetDispFormat(3638), CDrareVex.gobjParam[3638]), "sec", uintY2, uintY, 186, 0);
                    uintY += 16;
                    // Same rule as for Analog Output 1, applied to parameters 7904 and 7905.
                    if (CDrareVex.gbytFileSelect == 1)
                    {
                        //バックとアップロード段階?
                        if (CDrareVex.gblnAnalogLimitNotFound == false)
                        {
                            DrawItem(grpObject, "Upper Rate Limit", uintX, uintY, 180, 0);
                            DrawValue(grpObject, String.Format(objCommon.GetDispFormat(7904), CDrareVex.gobjParam[7904]), "%", uintY2, uintY, 186, 0);
                            uintY += 16;
                            DrawItem(grpObject, "Lower Rate Limit", uintX, uintY, 180, 0);
                            DrawValue(grpObject, String.Format(objCommon.GetDispFormat(7905), CDrareVex.gobjParam[7905]), "%", uintY2, uintY, 186, 0);
                            uintY += 16;
                        }
                    }
                    else
                    {
                        //アップロード or ダウンロード
                        if (CDrareVex.gblnMainVersionAbove0322 == true)
                        {
                            DrawItem(grpObject, "Upper Rate Limit", uintX, uintY, 180, 0);
                            DrawValue(grpObject, String.Format(objCommon.GetDispFormat(7904), CDrareVex.gobjParam[7904]), "%", uintY2, uintY, 186, 0);
                            uintY += 16;
                            DrawItem(grpObject, "Lower Rate Limit", uintX, uintY, 180, 0);
                            DrawValue(grpObject, String.Format(objCommon.GetDispFormat(7905), CDrareVex.gobjParam[7905]), "%", uintY2, uintY, 186, 0);
                            uintY += 16;
                        }
                    }
                    uintY += 16;
                    //========================================================================

                    DrawItem(grpObject, "Pulse Operation Mode", uintX, uintY, 0, 0);
                    uintY += 16;
                    DrawItem(grpObject, "Pulse Operation Mode", uintX, uintY, 180, 0);
                    DrawItem(grpObject, objCommonControl.CommonCodeToString("1061", CDrareVex.gobjParam[1671]), uintY2, uintY, 186, 0);
                    // One step of 32 does the row advance and the blank separator together.
                    uintY += 32;
                    //========================================================================

                    DrawItem(grpObject, "Pulse Output 1", uintX, uintY, 0, 0);
                    uintY += 16;
                    DrawItem(grpObject, "Assignment", uintX, uintY, 180, 0);
                    DrawItem(grpObject, objCommonControl.CommonCodeToString("1T08", CDrareVex.gobjParam[503]), uintY2, uintY, 186, 0);
                    uintY += 16;
                    // Parameter 1671, shown just above as Pulse Operation Mode, picks the rows: 0
                    // gives a single Pulses per Unit row; any other value gives Frequency Factor,
                    // Rate Factor and Low Cutoff, two rows more. Convert.ToByte throws for values
                    // outside 0 to 255.
                    if (Convert.ToByte(CDrareVex.gobjParam[1671]) == 0)
                    {
                        DrawItem(grpObject, "Pulses per Unit", uintX, uintY, 180, 0);
                        // The unit is "pulses/" followed by the text returned for parameter 6301
                        // from table "1099".
                        DrawValue(grpObject, String.Format(objCommon.GetDispFormat(6303), CDrareVex.gobjParam[6305]), "pulses/" + objCommonControl.CommonCodeToString("1099", CDrareVex.gobjParam[6301]), uintY2, uintY, 186, 0);
                        uintY += 16;
                    }
                    else
                    {
                        DrawItem(grpObject, "Frequency Factor", uintX, uintY, 180, 0);
                        DrawValue(grpObject, String.Format(objCommon.GetDispFormat(1391), CDrareVex.gobjParam[1391]), "Hz", uintY2, uintY, 186, 0);
                        uintY += 16;
                        DrawItem(grpObject, "Rate Factor", uintX, uintY, 180, 0);
                        DrawValue(grpObject, String.Format(objCommon.GetDispFormat(1393), CDrareVex.gobjParam[1393]), objCommonControl.CommonCodeToString("1099", CDrareVex.gobjParam[1392]), uintY2, uintY, 186, 0);
                        uintY += 16;
                        DrawItem(grpObject, "Low Cutoff", uintX, uintY, 180, 0);
                        DrawValue(grpObject, String.Format(objCommon.GetDispFormat(4953), CDrareVex.gobjParam[4953]), "% of Rate Factor", uintY2, uintY, 186, 0);
                        uintY += 16;
                    }
                    uintY += 16;
                    //========================================================================

                    DrawItem(grpObject, "Pulse Output 2", uintX, uintY, 0, 0);
                    uintY += 16;
                    DrawItem(grpObject, "Assignment", uintX, uintY, 180, 0);
                    DrawItem(grpObject, objCommonControl.CommonCodeToString("1F08", CDrareVex.gobjParam[504]), uintY2, uintY, 186, 0);
                    uintY += 16;
                    DrawItem(grpObject, "Double Pulse Mode", uintX, uintY, 180, 0);
                    DrawItem(grpObject, objCommonControl.CommonCodeToString("1053", CDrareVex.gobjParam[2064]), uintY2, uintY, 186, 0);
                    uintY += 16;
                    // Same mode test as for Pulse Output 1. This block also has a Double Pulse
                    // Mode row, so it is one row taller.
                    if (Convert.ToByte(CDrareVex.gobjParam[1671]) == 0)
                    {
                        DrawItem(grpObject, "Pulses per Unit", uintX, uintY, 180, 0);
                        DrawValue(grpObject, String.Format(objCommon.GetDispFormat(6304), CDrareVex.gobjParam[6306]), "pulses/" + objCommonControl.CommonCodeToString("1099", CDrareVex.gobjParam[6302]), uintY2, uintY, 186, 0);
                        uintY += 16;
                    }
                    else
                    {
                        DrawItem(grpObject, "Frequency Factor", uintX, uintY, 180, 0);
                        DrawValue(grpObject, String.Format(objCommon.GetDispFormat(1421), CDrareVex.gobjParam[1421]), "Hz", uintY2, uintY, 186, 0);
                        uintY += 16;
                        DrawItem(grpObject, "Rate Factor", uintX, uintY, 180, 0);
                        DrawValue(grpObject, String.Format(objCommon.GetDispFormat(1423), CDrareVex.gobjParam[1423]), objCommonControl.CommonCodeToString("1099", CDrareVex.gobjParam[1422]), uintY2, uintY, 186, 0);
                        uintY += 16;
                        DrawItem(grpObject, "Low Cutoff", uintX, uintY, 180, 0);
                        DrawValue(grpObject, String.Format(objCommon.GetDispFormat(4954), CDrareVex.gobjParam[4954]), "% of Rate Factor", uintY2, uintY, 186, 0);
                        uintY += 16;
                    }
                    uintY += 16;
                    //========================================================================

                    DrawItem(grpObject, "Status Input/Output", uintX, uintY, 0, 0);
                    uintY += 16;
                    // Each Status Input/Output row shows a coded value, each from its own table,
                    // except Drive Gain Threshold, which is a number in percent.
                    DrawItem(grpObject, "Input Function", uintX, uintY, 180, 0);
                    DrawItem(grpObject, objCommonControl.CommonCodeToString("1022", CDrareVex.gobjParam[1721]), uintY2, uintY, 186, 0);
                    uintY += 16;
                    DrawItem(grpObject, "Input Mode", uintX, uintY, 180, 0);
                    DrawItem(grpObject, objCommonControl.CommonCodeToString("1024", CDrareVex.gobjParam[1711]), uintY2, uintY, 186, 0);
                    uintY += 16;
                    DrawItem(grpObject, "Output Function", uintX, uintY, 180, 0);
                    DrawItem(grpObject, objCommonControl.CommonCodeToString("1060", CDrareVex.gobjParam[1722]), uintY2, uintY, 186, 0);
                    uintY += 16;
                    DrawItem(grpObject, "Drive Gain Threshold", uintX, uintY, 180, 0);
                    DrawValue(grpObject, String.Format(objCommon.GetDispFormat(1981), CDrareVex.gobjParam[1981]), "%", uintY2, uintY, 186, 0);
                    uintY += 16;
                    DrawItem(grpObject, "Output Mode", uintX, uintY, 180, 0);
                    DrawItem(grpObject, objCommonControl.CommonCodeToString("1025", CDrareVex.gobjParam[1712]), uintY2, uintY, 186, 0);
                    uintY += 16;
                    uintY += 16;
                    //========================================================================

                    DrawItem(grpObject, "High/Low Alarm", uintX, uintY, 0, 0);
                    uintY += 16;
                    DrawItem(grpObject, "Alarm Assignment", uintX, uintY, 180, 0);
                    DrawItem(grpObject, objCommonControl.CommonCodeToString("1034", CDrareVex.gobjParam[1723]), uintY2, uintY, 186, 0);
                    uintY += 16;
                    DrawItem(grpObject, "Alarm Type", uintX, uintY, 180, 0);
                    DrawItem(grpObject, objCommonControl.CommonCodeToString("1029", CDrareVex.gobjParam[1651]), uintY2, uintY, 186, 0);
                    uintY += 16;
                    DrawItem(grpObject, "High Alarm Setpoint", uintX, uintY, 180, 0);
                    // All three alarm values share the unit from parameter 1652 through table
                    // "1099".
                    DrawValue(grpObject, String.Format(objCommon.GetDispFormat(1653), CDrareVex.gobjParam[1653]), objCommonControl.CommonCodeToString("1099", CDrareVex.gobjParam[1652]), uintY2, uintY, 186, 0);
                    uintY += 16;
                    DrawItem(grpObject, "Low Alarm Setpoint", uintX, uintY, 180, 0);
                    DrawValue(grpObject, String.Format(objCommon.GetDispFormat(1654), CDrareVex.gobjParam[1654]), objCommonControl.CommonCodeToString("1099", CDrareVex.gobjParam[1652]), uintY2, uintY, 186, 0);
                    uintY += 16;
                    DrawItem(grpObject, "Alarm Deadband", uintX, uintY, 180, 0);
                    DrawValue(grpObject, String.Format(objCommon.GetDispFormat(1655), CDrareVex.gobjParam[1655]), objCommonControl.CommonCodeToString("1099", CDrareVex.gobjParam[1652]), uintY2, uintY, 186, 0);
                    // Last advance on page 1; nothing is drawn after it.
                    uintY += 32;
                    break;

                // Page 2 starts in the left column at y 62. The calibration block, when drawn,
                // moves the layout on to a second column.
                case 2:
                    //========================================================================

                    DrawItem(grpObject, "Select Error, Alarm or Status", uintX, uintY, 0, 0);
                    uintY += 16;
                    DrawItem(grpObject, "Error - Sensor", uintX, uintY, 180, 0);
                    // All nine selection rows read their text from the same table, "1063", with
                    // different parameters.
                    DrawItem(grpObject, objCommonControl.CommonCodeToString("1063", CDrareVex.gobjParam[1612]), uintY2, uintY, 186, 0);
                    uintY += 16;
                    DrawItem(grpObject, "Error - Transmitter", uintX, uintY, 180, 0);
                    DrawItem(grpObject, objCommonControl.CommonCodeToString("1063", CDrareVex.gobjParam[1613]), uintY2, uintY, 186, 0);
                    uintY += 16;
                    DrawItem(grpObject, "Error - Calibration", uintX, uintY, 180, 0);
                    DrawItem(grpObject, objCommonControl.CommonCodeToString("1063", CDrareVex.gobjParam[1615]), uintY2, uintY, 186, 0);
                    uintY += 16;
                    DrawItem(grpObject, "Alarm - Output Overrange", uintX, uintY, 180, 0);
                    DrawItem(grpObject, objCommonControl.CommonCodeToString("1063", CDrareVex.gobjParam[1611]), uintY2, uintY, 186, 0);
                    uintY += 16;
                    DrawItem(grpObject, "Alarm - Parameter", uintX, uintY, 180, 0);
                    DrawItem(grpObject, objCommonControl.CommonCodeToString("1063", CDrareVex.gobjParam[1614]), uintY2, uintY, 186, 0);
                    uintY += 16;
                    DrawItem(grpObject, "Alarm - Transmitter", uintX, uintY, 180, 0);
                    DrawItem(grpObject, objCommonControl.CommonCodeToString("1063", CDrareVex.gobjParam[1617]), uintY2, uintY, 186, 0);
                    uintY += 16;
                    DrawItem(grpObject, "Alarm - Slug Flow", uintX, uintY, 180, 0);
                    DrawItem(grpObject, objCommonControl.CommonCodeToString("1063", CDrareVex.gobjParam[1616]), uintY2, uintY, 186, 0);
                    uintY += 16;
                    DrawItem(grpObject, "Status - Calibration in Progress", uintX, uintY, 180, 0);
                    DrawItem(grpObject, objCommonControl.CommonCodeToString("1063", CDrareVex.gobjParam[1619]), uintY2, uintY, 186, 0);
                    uintY += 16;
                    DrawItem(grpObject, "Status - Manual Output", uintX, uintY, 180, 0);
                    DrawItem(grpObject, objCommonControl.CommonCodeToString("1063", CDrareVex.gobjParam[1618]), uintY2, uintY, 186, 0);
                    uintY += 16;
                    uintY += 16;
                    //========================================================================

                    DrawItem(grpObject, "Error/Alarm Output Value", uintX, uintY, 0, 0);
                    uintY += 16;
                    DrawItem(grpObject, "Analog", uintX, uintY, 180, 0);
                    DrawItem(grpObject, objCommonControl.CommonCodeToString("1017", CDrareVex.gobjParam[1620]), uintY2, uintY, 186, 0);
                    uintY += 16;
                    DrawItem(grpObject, "Pulse", uintX, uintY, 180, 0);
                    DrawItem(grpObject, objCommonControl.CommonCodeToString("1021", CDrareVex.gobjParam[1621]), uintY2, uintY, 186, 0);
                    uintY += 16;
                    uintY += 16;
                    //========================================================================

                    if ((CDrareVex.gubytEdition == 1) && (intPrintEdition == 1))
                    {
                        DrawItem(grpObject, "Flow Cal", uintX, uintY, 0, 0);
                        uintY += 16;
                        DrawItem(grpObject, "SK20", uintX, uintY, 180, 0);
                        DrawValue(grpObject, String.Format(objCommon.GetDispFormat(1321), CDrareVex.gobjParam[1321]), "Hz*kg/h/μrad", uintY2, uintY, 186, 0);
                        uintY += 16;
                        DrawItem(grpObject, "SKM", uintX, uintY, 180, 0);
                        DrawValue(grpObject, String.Format(objCommon.GetDispFormat(1871), CDrareVex.gobjParam[1871]), "", uintY2, uintY, 186, 0);
                        uintY += 16;
                        DrawItem(grpObject, "SKt", uintX, uintY, 180, 0);
                        DrawValue(grpObject, String.Format(objCommon.GetDispFormat(1322), CDrareVex.gobjParam[1322]), "", uintY2, uintY, 186, 0);
                        uintY += 16;
                        DrawItem(grpObject, "Cal Temp", uintX, uintY, 180, 0);
                        // Here the unit text comes from CDrareVex.gstrUnitDegC rather than from
                        // the locale test used on page 1.
                        DrawValue(grpObject, String.Format(objCommon.GetDispFormat(1323), CDrareVex.gobjParam[1323]), CDrareVex.gstrUnitDegC, uintY2, uintY, 186, 0);
                        uintY += 16;
                        DrawItem(grpObject, "Cal Temp (Body)", uintX, uintY, 180, 0);
                        DrawValue(grpObject, String.Format(objCommon.GetDispFormat(1324), CDrareVex.gobjParam[1324]), CDrareVex.gstrUnitDegC, uintY2, uintY, 186, 0);
                        uintY += 16;
                        DrawItem(grpObject, "Cal Freq", uintX, uintY, 180, 0);
                        DrawValue(grpObject, String.Format(objCommon.GetDispFormat(1325), CDrareVex.gobjParam[1325]), "Hz", uintY2, uintY, 186, 0);
                        uintY += 16;
                        DrawItem(grpObject, "SKdt", uintX, uintY, 180, 0);
                        DrawValue(grpObject, String.Format(objCommon.GetDispFormat(1581), CDrareVex.gobjParam[1581]), "", uintY2, uintY, 186, 0);
                        uintY += 16;

                        DrawItem(grpObject, "SKfa", uintX, uintY, 180, 0);
                        DrawValue(grpObject, String.Format(objCommon.GetDispFormat(1582), CDrareVex.gobjParam[1582]), "", uintY2, uintY, 186, 0);
                        uintY += 16;
                        DrawItem(grpObject, "SKfb", uintX, uintY, 180, 0);
                        DrawValue(grpObject, String.Format(objCommon.GetDispFormat(1583), CDrareVex.gobjParam[1583]), "", uintY2, uintY, 186, 0);
                        uintY += 16;
                        DrawItem(grpObject, "FKt", uintX, uintY, 180, 0);
                        DrawValue(grpObject, String.Format(objCommon.GetDispFormat(1584), CDrareVex.gobjParam[1584]), "", uintY2, uintY, 186, 0);
                        uintY += 16;
                        DrawItem(grpObject, "FKdt", uintX, uintY, 180, 0);
                        DrawValue(grpObject, String.Format(objCommon.GetDispFormat(1585), CDrareVex.gobjParam[1585]), "", uintY2, uintY, 186, 0);
                        uintY += 16;
                        uintY += 16;
                        //========================================================================

                        DrawItem(grpObject, "Zero Factor", uintX, uintY, 0, 0);
                        uintY += 16;
                        DrawItem(grpObject, "Sensor Zero Value", uintX, uintY, 180, 0);
                        // The zero value shares the mass flow unit that page 1 reads from
                        // parameter 3531.
                        DrawValue(grpObject, String.Format(objCommon.GetDispFormat(1892), CDrareVex.gobjParam[1892]), objCommonControl.CommonCodeToString("1001", CDrareVex.gobjParam[3531]), uintY2, uintY, 186, 0);
                        uintY += 16;
                        uintY += 16;
                        //========================================================================

                        DrawItem(grpObject, "Density Parameters 1", uintX, uintY, 0, 0);
                        uintY += 16;
                        DrawItem(grpObject, "Dens (Water)", uintX, uintY, 180, 0);
                        DrawValue(grpObject, String.Format(objCommon.GetDispFormat(2111), CDrareVex.gobjParam[2111]), "g/mL", uintY2, uintY, 186, 0);
                        uintY += 16;
                        DrawItem(grpObject, "Cal Temp", uintX, uintY, 180, 0);
                        DrawValue(grpObject, String.Format(objCommon.GetDispFormat(2131), CDrareVex.gobjParam[2131]), CDrareVex.gstrUnitDegC, uintY2, uintY, 186, 0);
                        uintY += 16;
                        DrawItem(grpObject, "Cal Temp (Body)", uintX, uintY, 180, 0);
                        DrawValue(grpObject, String.Format(objCommon.GetDispFormat(2132), CDrareVex.gobjParam[2132]), CDrareVex.gstrUnitDegC, uintY2, uintY, 186, 0);
                        uintY += 16;
                        DrawItem(grpObject, "Cal Freq", uintX, uintY, 180, 0);
                        DrawValue(grpObject, String.Format(objCommon.GetDispFormat(2133), CDrareVex.gobjParam[2133]), "Hz", uintY2, uintY, 186, 0);
                        uintY += 16;
                        // With gubytLocale 0 the label uses the Greek letter; other locales spell
                        // it out.
                        if (CDrareVex.gubytLocale == 0)
                        {
                            DrawItem(grpObject, "Freq Coeff β", uintX, uintY, 180, 0);
                        }
                        else
                        {
                            DrawItem(grpObject, "Freq Coeff BETA", uintX, uintY, 180, 0);
                        }
                        DrawValue(grpObject, String.Format(objCommon.GetDispFormat(2191), CDrareVex.gobjParam[2191]), "", uintY2, uintY, 186, 0);
                        uintY += 16;
                        uintY += 16;
                        //========================================================================

                        DrawItem(grpObject, "Density Parameters 2", uintX, uintY, 0, 0);
                        uintY += 16;
                        DrawItem(grpObject, "A", uintX, uintY, 180, 0);
                        DrawValue(grpObject, String.Format(objCommon.GetDispFormat(2151), CDrareVex.gobjParam[2151]), "", uintY2, uintY, 186, 0);
                        uintY += 16;
                        DrawItem(grpObject, "B", uintX, uintY, 180, 0);
                        DrawValue(grpObject, String.Format(objCommon.GetDispFormat(2152), CDrareVex.gobjParam[2152]), "", uintY2, uintY, 186, 0);
                        uintY += 16;
                        DrawItem(grpObject, "C", uintX, uintY, 180, 0);
                        DrawValue(grpObject, String.Format(objCommon.GetDispFormat(2153), CDrareVex.gobjParam[2153]), "", uintY2, uintY, 186, 0);
                        uintY += 16;
                        DrawItem(grpObject, "K", uintX, uintY, 180, 0);
                        DrawValue(grpObject, String.Format(objCommon.GetDispFormat(2154), CDrareVex.gobjParam[2154]), "", uintY2, uintY, 186, 0);
                        uintY += 16;

                        DrawItem(grpObject, "fw20kd", uintX, uintY, 180, 0);
                        DrawValue(grpObject, String.Format(objCommon.GetDispFormat(2171), CDrareVex.gobjParam[2171]), "", uintY2, uintY, 186, 0);
                        uintY += 16;
                        DrawItem(grpObject, "fa20kd", uintX, uintY, 180, 0);
                        DrawValue(grpObject, String.Format(objCommon.GetDispFormat(2172), CDrareVex.gobjParam[2172]), "", uintY2, uintY, 186, 0);
                        uintY += 16;
                        uintY += 16;
                        //========================================================================

                        uintY = 62;
                        uintX += 387;
                        uintY2 = (ushort)(uintX + 180);
                        DrawItem(grpObject, "Charize Sensor 2", uintX, uintY, 0, 0);
                        uintY += 16;
                        DrawItem(grpObject, "ADC Interface Index", uintX, uintY, 180, 0);
                        DrawValue(grpObject, String.Format(objCommon.GetDispFormat(2251), CDrareVex.gobjParam[2251]), "", uintY2, uintY, 186, 0);
                        uintY += 16;
                        DrawItem(grpObject, "Phase Diff Shift Num", uintX, uintY, 180, 0);
                        DrawValue(grpObject, String.Format(objCommon.GetDispFormat(2252), CDrareVex.gobjParam[2252]), "", uintY2, uintY, 186, 0);
                        uintY += 16;
                        DrawItem(grpObject, "Bandpass Filter", uintX, uintY, 180, 0);
                        DrawValue(grpObject, String.Format(objCommon.GetDispFormat(2253), CDrareVex.gobjParam[2253]), "", uintY2, uintY, 186, 0);
                        uintY += 16;
                        DrawItem(grpObject, "Adjust Frequency", uintX, uintY, 180, 0);
                        DrawValue(grpObject, String.Format(objCommon.GetDispFormat(2214), CDrareVex.gobjParam[2214]), "", uintY2, uintY, 186, 0);
                        uintY += 16;
                        DrawItem(grpObject, "SKd1", uintX, uintY, 180, 0);
                        DrawValue(grpObject, String.Format(objCommon.GetDispFormat(2215), CDrareVex.gobjParam[2215]), "", uintY2, uintY, 186, 0);
                        uintY += 16;
                        DrawItem(grpObject, "SKd2", uintX, uintY, 180, 0);
                        DrawValue(grpObject, String.Format(objCommon.GetDispFormat(2216), CDrareVex.gobjParam[2216]), "", uintY2, uintY, 186, 0);
                        uintY += 16;
                        DrawItem(grpObject, "SKg1", uintX, uintY, 180, 0);
                        DrawValue(grpObject, String.Format(objCommon.GetDispFormat(2254), CDrareVex.gobjParam[2254]), "", uintY2, uintY, 186, 0);
                        uintY += 16;
                        DrawItem(grpObject, "SKg2", uintX, uintY, 180, 0);
                        DrawValue(grpObject, String.Format(objCommon.GetDispFormat(2255), CDrareVex.gobjParam[2255]), "", uintY2, uintY, 186, 0);
                        uintY += 16;
                        DrawItem(grpObject, "SKg3", uintX, uintY, 180, 0);
                        DrawValue(grpObject, String.Format(objCommon.GetDispFormat(2211), CDrareVex.gobjParam[2211]), "", uintY2, uintY, 186, 0);
                        uintY += 16;
                        DrawItem(grpObject, "SKg4", uintX, uintY, 180, 0);
                        DrawValue(grpObject, String.Format(objCommon.GetDispFormat(2212), CDrareVex.gobjParam[2212]), "", uintY2, uintY, 186, 0);
                        uintY += 16;
                        // The Calibration rows pair an L and an H parameter for each index 0 to 2,
                        // numbered consecutively from 2231.
                        DrawItem(grpObject, "Calibration 0 L", uintX, uintY, 180, 0);
                        DrawValue(grpObject, String.Format(objCommon.GetDispFormat(2231), CDrareVex.gobjParam[2231]), "", uintY2, uintY, 186, 0);
                        uintY += 16;
                        DrawItem(grpObject, "Calibration 0 H", uintX, uintY, 180, 0);
                        DrawValue(grpObject, String.Format(objCommon.GetDispFormat(2232), CDrareVex.gobjParam[2232]), "", uintY2, uintY, 186, 0);
                        uintY += 16;
                        DrawItem(grpObject, "Calibration 1 L", uintX, uintY, 180, 0);
                        DrawValue(grpObject, String.Format(objCommon.GetDispFormat(2233), CDrareVex.gobjParam[2233]), "", uintY2, uintY, 186, 0);
                        uintY += 16;
                        DrawItem(grpObject, "Calibration 1 H", uintX, uintY, 180, 0);
                        DrawValue(grpObject, String.Format(objCommon.GetDispFormat(2234), CDrareVex.gobjParam[2234]), "", uintY2, uintY, 186, 0);
                        uintY += 16;
                        DrawItem(grpObject, "Calibration 2 L", uintX, uintY, 180, 0);
                        DrawValue(grpObject, String.Format(objCommon.GetDispFormat(2235), CDrareVex.gobjParam[2235]), "", uintY2, uintY, 186, 0);
                        uintY += 16;
                        DrawItem(grpObject, "Calibration 2 H", uintX, uintY, 180, 0);
                        DrawValue(grpObject, String.Format(objCommon.GetDispFormat(2236), CDrareVex.gobjParam[2236]), "", uintY2, uintY, 186, 0);
                        uintY += 16;
                        DrawItem(grpObject, "Resistivity Revise", uintX, uintY, 180, 0);
                        DrawValue(grpObject, String.Format(objCommon.GetDispFormat(2213), CDrareVex.gobjParam[2213]), "", uintY2, uintY, 186, 0);
                        uintY += 16;
                        DrawItem(grpObject, "Drive Resistance (Allow)", uintX, uintY, 180, 0);
                        DrawValue(grpObject, String.Format(objCommon.GetDispFormat(2256), CDrareVex.gobjParam[2256]), "", uintY2, uintY, 186, 0);
                        uintY += 16;
                        uintY += 16;
                        //========================================================================

                        DrawItem(grpObject, "Calibrate Analog 1", uintX, uintY, 0, 0);
                        uintY += 16;
                        DrawItem(grpObject, "4 mA Adj Val", uintX, uintY, 180, 0);
                        DrawValue(grpObject, String.Format(objCommon.GetDispFormat(1771), CDrareVex.gobjParam[1771]), "", uintY2, uintY, 186, 0);
                        uintY += 16;
                        DrawItem(grpObject, "20 mA Adj Val", uintX, uintY, 180, 0);
                        DrawValue(grpObject, String.Format(objCommon.GetDispFormat(1772), CDrareVex.gobjParam[1772]), "", uintY2, uintY, 186, 0);
                        uintY += 16;
                        uintY += 16;
                        //========================================================================

                        DrawItem(grpObject, "Calibrate Analog 2", uintX, uintY, 0, 0);
                        uintY += 16;
                        DrawItem(grpObject, "4 mA Adj Val", uintX, uintY, 180, 0);
                        DrawValue(grpObject, String.Format(objCommon.GetDispFormat(1773), CDrareVex.gobjParam[1773]), "", uintY2, uintY, 186, 0);
                        uintY += 16;
                        DrawItem(grpObject, "20 mA Adj Val", uintX, uintY, 180, 0);
                        DrawValue(grpObject, String.Format(objCommon.GetDispFormat(1774), CDrareVex.gobjParam[1774]), "", uintY2, uintY, 186, 0);
                        uintY += 16;
                        uintY += 16;
                        //========================================================================
                    }

                    // Without the calibration block these LCD sections continue in the left
                    // column, right after Error/Alarm Output Value. With it they follow Calibrate
                    // Analog 2 in the right column, because uintX, uintY and uintY2 were changed
                    // inside the block.
                    DrawItem(grpObject, "LCD - Infrared Sensors", uintX, uintY, 0, 0);
                    uintY += 16;
                    DrawItem(grpObject, "Left Sensor Sensitivity", uintX, uintY, 180, 0);
                    DrawValue(grpObject, String.Format(objCommon.GetDispFormat(2432), CDrareVex.gobjParam[2432]), "", uintY2, uintY, 186, 0);
                    uintY += 16;
                    DrawItem(grpObject, "Right Sensor Sensitivity", uintX, uintY, 180, 0);
                    DrawValue(grpObject, String.Format(objCommon.GetDispFormat(2433), CDrareVex.gobjParam[2433]), "", uintY2, uintY, 186, 0);
                    uintY += 16;
                    // Style 1 (no bottom edge) on this row and style 2 (no top edge) on the next
                    // join two rows into one tall cell, so the label reads across "Disable Meter
                    // Configuration" and "via LCD Sensors".
                    DrawItem(grpObject, "Disable Meter Configuration", uintX, uintY, 180, 1);
                    // An empty value still draws the open-bottom value box; its text is the empty
                    // string padded to eight spaces plus one separator space.
                    DrawValue(grpObject, "", "", uintY2, uintY, 186, 1);
                    uintY += 16;
                    DrawItem(grpObject, "via LCD Sensors", uintX, uintY, 180, 2);
                    // The lower half of the joined value cell uses DrawItem style 2 (left, bottom,
                    // right); DrawValue's style 2 would leave out the left edge.
                    DrawItem(grpObject, objCommonControl.CommonCodeToString("1031", CDrareVex.gobjParam[2301]), uintY2, uintY, 186, 2);
                    uintY += 16;
                    DrawItem(grpObject, "Prevent False Detection", uintX, uintY, 180, 0);
                    DrawItem(grpObject, objCommonControl.CommonCodeToString("1031", CDrareVex.gobjParam[2434]), uintY2, uintY, 186, 0);
                    uintY += 16;
                    uintY += 16;
                    //========================================================================

                    DrawItem(grpObject, "LCD - Scroll Sequence", uintX, uintY, 0, 0);
                    uintY += 16;
                    DrawItem(grpObject, "Mass Flow Rate", uintX, uintY, 180, 0);
                    // Scroll sequence values come from parameters 4101 to 4110, each formatted
                    // with the matching format 3411 to 3420.
                    DrawValue(grpObject, String.Format(objCommon.GetDispFormat(3411), CDrareVex.gobjParam[4101]), "", uintY2, uintY, 186, 0);
                    uintY += 16;
                    DrawItem(grpObject, "Volume Flow Rate", uintX, uintY, 180, 0);
                    DrawValue(grpObject, String.Format(objCommon.GetDispFormat(3412), CDrareVex.gobjParam[4102]), "", uintY2, uintY, 186, 0);
                    uintY += 16;
                    DrawItem(grpObject, "Density", uintX, uintY, 180, 0);
                    DrawValue(grpObject, String.Format(objCommon.GetDispFormat(3413), CDrareVex.gobjParam[4103]), "", uintY2, uintY, 186, 0);
                    uintY += 16;
                    DrawItem(grpObject, "Temperature", uintX, uintY, 180, 0);
                    DrawValue(grpObject, String.Format(objCommon.GetDispFormat(3414), CDrareVex.gobjParam[4104]), "", uintY2, uintY, 186, 0);
                    uintY += 16;
                    DrawItem(grpObject, "Counter 1", uintX, uintY, 180, 0);
                    DrawValue(grpObject, String.Format(objCommon.GetDispFormat(3415), CDrareVex.gobjParam[4105]), "", uintY2, uintY, 186, 0);
                    uintY += 16;
                    DrawItem(grpObject, "Counter 2", uintX, uintY, 180, 0);
                    DrawValue(grpObject, String.Format(objCommon.GetDispFormat(3416), CDrareVex.gobjParam[4106]), "", uintY2, uintY, 186, 0);
                    uintY += 16;
                    DrawItem(grpObject, "Totalizer 1", uintX, uintY, 180, 0);
                    DrawValue(grpObject, String.Format(objCommon.GetDispFormat(3417), CDrareVex.gobjParam[4107]), "", uintY2, uintY, 186, 0);
                    uintY += 16;
                    DrawItem(grpObject, "Totalizer 2", uintX, uintY, 180, 0);
                    DrawValue(grpObject, String.Format(objCommon.GetDispFormat(3418), CDrareVex.gobjParam[4108]), "", uintY2, uintY, 186, 0);
                    uintY += 16;
                    DrawItem(grpObject, "Analog Output 1", uintX, uintY, 180, 0);
                    DrawValue(grpObject, String.Format(objCommon.GetDispFormat(3419), CDrareVex.gobjParam[4109]), "", uintY2, uintY, 186, 0);
                    uintY += 16;
                    DrawItem(grpObject, "Analog Output 2", uintX, uintY, 180, 0);
                    DrawValue(grpObject, String.Format(objCommon.GetDispFormat(3420), CDrareVex.gobjParam[4110]), "", uintY2, uintY, 186, 0);
                    uintY += 16;
                    uintY += 16;
                    //========================================================================

                    DrawItem(grpObject, "LCD - Decimal Position", uintX, uintY, 0, 0);
                    uintY += 16;
                    DrawItem(grpObject, "Mass Flow Rate", uintX, uintY, 180, 0);
                    // Decimal positions are coded values, all shown through table "B003".
                    DrawItem(grpObject, objCommonControl.CommonCodeToString("B003", CDrareVex.gobjParam[4113]), uintY2, uintY, 186, 0);
                    uintY += 16;
                    DrawItem(grpObject, "Volume Flow Rate", uintX, uintY, 180, 0);
                    DrawItem(grpObject, objCommonControl.CommonCodeToString("B003", CDrareVex.gobjParam[4114]), uintY2, uintY, 186, 0);
                    uintY += 16;
                    DrawItem(grpObject, "Density", uintX, uintY, 180, 0);
                    DrawItem(grpObject, objCommonControl.CommonCodeToString("B003", CDrareVex.gobjParam[4115]), uintY2, uintY, 186, 0);
                    uintY += 16;
                    DrawItem(grpObject, "Totalizer 1", uintX, uintY, 180, 0);
                    DrawItem(grpObject, objCommonControl.CommonCodeToString("B003", CDrareVex.gobjParam[4116]), uintY2, uintY, 186, 0);
                    uintY += 16;
                    DrawItem(grpObject, "Totalizer 2", uintX, uintY, 180, 0);
                    DrawItem(grpObject, objCommonControl.CommonCodeToString("B003", CDrareVex.gobjParam[4117]), uintY2, uintY, 186, 0);
                    uintY += 16;
                    uintY += 16;
                    //========================================================================

                    DrawItem(grpObject, "LCD - Other Settings", uintX, uintY, 0, 0);
                    uintY += 16;
                    DrawItem(grpObject, "Refresh Rate", uintX, uintY, 180, 0);
                    DrawItem(grpObject, objCommonControl.CommonCodeToString("B001", CDrareVex.gobjParam[4111]), uintY2, uintY, 186, 0);
                    uintY += 16;
                    DrawItem(grpObject, "Character Size", uintX, uintY, 180, 0);
                    DrawItem(grpObject, objCommonControl.CommonCodeToString("B002", CDrareVex.gobjParam[4112]), uintY2, uintY, 186, 0);
                    uintY += 16;
                    DrawItem(grpObject, "Backlight Timeout", uintX, uintY, 180, 0);
                    DrawItem(grpObject, objCommonControl.CommonCodeToString("B004", CDrareVex.gobjParam[4118]), uintY2, uintY, 186, 0);
                    // The last row has no trailing advance, since nothing follows it.
                    break;
            }

            // The Graphics belongs to the caller; this method only draws on it.
            return;
        }

        /// <summary>
        /// Draws one label cell: an optional 16-pixel-high box of width uintCellLen, whose edges
        /// depend on uintDrawStyle, then the text inset 4 pixels right and 1 down. A cell length of
        /// 0 draws text only, which DrawImage uses for section headings. The box height equals
        /// DrawImage's 16-pixel row step, so boxes on consecutive rows share their horizontal
        /// edges.
        /// </summary>
        private void DrawItem(Graphics grpObject, string strItem, ushort uintX, ushort uintY, ushort uintCellLen, ushort uintDrawStyle)
        {
            Pen objPen = null;
            string strOutput;
            Font objFontNormal;

            Brush objBrush = null;
            objFontNormal = null;
            strOutput = null;


            // A new pen, brush and font are created on each call; nothing is shared with the
            // caller or between calls.
            objPen = new Pen(Color.Black, 1.0f);
            objBrush = new SolidBrush(Color.Black);
            objFontNormal = new Font("Arial Narrow", 9, FontStyle.Regular);
            // Row text is drawn in 8-point Arial Narrow regular; this is the font DrawString
            // receives.
            objFontNormal = new Font("Arial Narrow", 8, FontStyle.Regular);

            //文字表示
            if (uintCellLen > 0)
            {
                // Style 0 draws a full box; 1 top, left and right; 2 and 4 left, bottom and right;
                // 3 bottom and right; any other value a full box. Styles 1 and 2 on consecutive
                // rows make one two-row cell.
                switch (uintDrawStyle)
                {
                    case 0:
                        //上・左・下・右
                        grpObject.DrawLine(objPen, uintX, uintY, (uintX + uintCellLen), uintY);
                        grpObject.DrawLine(objPen, uintX, uintY, uintX, (uintY + 16));
                        grpObject.DrawLine(objPen, uintX, (uintY + 16), (uintX + uintCellLen), (uintY + 16));
                        grpObject.DrawLine(objPen, (uintX + uintCellLen), uintY, (uintX + uintCellLen), (uintY + 16));
                        break;
                    case 1:
                        //上・左・右
                        grpObject.DrawLine(objPen, uintX, uintY, (uintX + uintCellLen), uintY);
                        grpObject.DrawLine(objPen, uintX, uintY, uintX, (uintY + 16));
                        grpObject.DrawLine(objPen, (uintX + uintCellLen), uintY, (uintX + uintCellLen), (uintY + 16));
                        break;
                    case 2:
                        //左・下・右
                        grpObject.DrawLine(objPen, uintX, uintY, uintX, (uintY + 16));
                        grpObject.DrawLine(objPen, uintX, (uintY + 16), (uintX + uintCellLen), (uintY + 16));
                        grpObject.DrawLine(objPen, (uintX + uintCellLen), uintY, (uintX + uintCellLen), (uintY + 16));
                        break;
                    case 3:
                        //下・右
                        grpObject.DrawLine(objPen, uintX, (uintY + 16), (uintX + uintCellLen), (uintY + 16));
                        grpObject.DrawLine(objPen, (uintX + uintCellLen), uintY, (uintX + uintCellLen), (uintY + 16));
                        break;
                    case 4:
                        //左・下・右
                        grpObject.DrawLine(objPen, uintX, uintY, uintX, (uintY + 16));
                        grpObject.DrawLine(objPen, uintX, (uintY + 16), (uintX + uintCellLen), (uintY + 16));
                        grpObject.DrawLine(objPen, (uintX + uintCellLen), uintY, (uintX + uintCellLen), (uintY + 16));
                        break;
                    default:
                        //上・左・下・右
                        grpObject.DrawLine(objPen, uintX, uintY, (uintX + uintCellLen), uintY);
                        grpObject.DrawLine(objPen, uintX, uintY, uintX, (uintY + 16));
                        grpObject.DrawLine(objPen, uintX, (uintY + 16), (uintX + uintCellLen), (uintY + 16));
                        grpObject.DrawLine(objPen, (uintX + uintCellLen), uintY, (uintX + uintCellLen), (uintY + 16));
                        break;
                }
            }

            // Style 4 right-aligns the text by prefixing spaces up to 42 characters, so a
            // 10-character label gets 32. Labels of 42 characters or more get no padding. Arial
            // Narrow is proportional, so the alignment is only approximate.
            if (uintDrawStyle == 4)
            {
                strOutput = strItem;
                // The ushort counter is compared with an int, so a negative bound simply means
                // zero passes.
                for (ushort i = 0; i < (42 - strItem.Length); i++)
                {
                    strOutput = " " + strOutput;
                }
                grpObject.DrawString(strOutput, objFontNormal, objBrush, (ushort)(uintX + 4), (ushort)(uintY + 1));
            }
            else
            {
                // Every other style draws the text as given, left-aligned at the same inset.
                grpObject.DrawString(strItem, objFontNormal, objBrush, (ushort)(uintX + 4), (ushort)(uintY + 1));
            }

            return;
        }

        /// <summary>
        /// Draws one value cell: the box as in DrawItem but with its own style set, then the value
        /// left-padded to 8 characters, a space and the unit. Example: "1.5" with "sec" becomes
        /// five spaces, "1.5", then " sec". An empty unit still leaves a trailing space.
        /// </summary>
        private void DrawValue(Graphics grpObject, string strValue, string strUnit, ushort uintX, ushort uintY, ushort uintCellLen, ushort uintDrawStyle)
        {
            Pen objPen = null;
            string strOutput;
            ushort intCnt;

            Font objFontNormal;
            Brush objBrush = null;
            objFontNormal = null;
            strOutput = null;
            int intMaxLen; //メッセージ長

            objPen = new Pen(Color.Black, 1.0f);
            objBrush = new SolidBrush(Color.Black);
            objFontNormal = new Font("Arial Narrow", 9, FontStyle.Regular);
            // Same 8-point font as DrawItem, so labels and values match in size.
            objFontNormal = new Font("Arial Narrow", 8, FontStyle.Regular);

            // Field width for values. Shorter values are left-padded so that their right ends line
            // up roughly across rows.
            intMaxLen = 8;

            //文字表示
            if (uintCellLen > 0)
            {
                // This style set differs from DrawItem's: 2 draws only bottom and right, and there
                // is no 3 or 4, so those values fall to the full box.
                switch (uintDrawStyle)
                {
                    case 0:
                        //上・左・下・右
                        grpObject.DrawLine(objPen, uintX, uintY, (uintX + uintCellLen), uintY);
                        grpObject.DrawLine(objPen, uintX, uintY, uintX, (uintY + 16));
                        grpObject.DrawLine(objPen, uintX, (uintY + 16), (uintX + uintCellLen), (uintY + 16));
                        grpObject.DrawLine(objPen, (uintX + uintCellLen), uintY, (uintX + uintCellLen), (uintY + 16));
                        break;
                    case 1:
                        //上・左・右
                        grpObject.DrawLine(objPen, uintX, uintY, (uintX + uintCellLen), uintY);
                        grpObject.DrawLine(objPen, uintX, uintY, uintX, (uintY + 16));
                        grpObject.DrawLine(objPen, (uintX + uintCellLen), uintY, (uintX + uintCellLen), (uintY + 16));
                        break;
                    case 2:
                        //下・右
                        grpObject.DrawLine(objPen, uintX, (uintY + 16), (uintX + uintCellLen), (uintY + 16));
                        grpObject.DrawLine(objPen, (uintX + uintCellLen), uintY, (uintX + uintCellLen), (uintY + 16));
                        break;
                    default:
                        //上・左・下・右
                        grpObject.DrawLine(objPen, uintX, uintY, (uintX + uintCellLen), uintY);
                        grpObject.DrawLine(objPen, uintX, uintY, uintX, (uintY + 16));
                        grpObject.DrawLine(objPen, uintX, (uintY + 16), (uintX + uintCellLen), (uintY + 16));
                        grpObject.DrawLine(objPen, (uintX + uintCellLen), uintY, (uintX + uintCellLen), (uintY + 16));
                        break;
                }
            }

            strOutput = strValue;
            // intCnt is promoted to int for the comparison. A value of 8 characters or more gets
            // no padding, because 8 minus its length is 0 or negative.
            for (intCnt = 0; intCnt < (intMaxLen - strValue.Length); intCnt++)
            {
                strOutput = " " + strOutput;
            }

            //単位を付加
            strOutput = strOutput + " " + strUnit;
            // Same 4-right, 1-down inset as DrawItem, so labels and values share a baseline on
            // each row.
            grpObject.DrawString(strOutput, objFontNormal, objBrush, (ushort)(uintX + 4), (ushort)(uintY + 1));

            return;
        }


        /// <summary>
        /// Resize handler that stretches the panel to fill the client area and re-lays the button
        /// row under it. Close is measured from the client width with a 14-pixel margin. Example: a
        /// 900x700 client gives a panel 900 - 16 - 16 = 868 wide and 700 - 16 - (24 + 16) = 644
        /// high; buttons top at 16 + 644 + 8 = 668, Close at 814, Print at 734, Next at 630.
        /// </summary>
        private void MoveControls(object sender, EventArgs e)
        {
            // When Module1.gbytFormPrevent is set, one resize is skipped and the flag is cleared,
            // so the next resize is handled normally.
            if (Module1.gbytFormPrevent == true)
            {
                Module1.gbytFormPrevent = false;
                return;
            }

            // The panel keeps its left and top position and grows to 16 pixels from the right
            // edge.
            pnlBase.Width = ClientSize.Width - pnlBase.Left - 16;
            // The space left below the panel is one button height plus 16, which holds the 8-pixel
            // gap, the button and 8 below it.
            pnlBase.Height = ClientSize.Height - pnlBase.Top - (btnCancel.Height + 16);

            btnCancel.Left = ClientSize.Width - btnCancel.Width - 14;
            btnCancel.Top = pnlBase.Top + pnlBase.Height + 8;

            // Print and Next keep InitFormSetting's gaps of 8 and 32 relative to Close.
            btnPrint.Left = btnCancel.Left - btnCancel.Width - 8;
            btnPrint.Top = pnlBase.Top + pnlBase.Height + 8;

            btnTurn.Left = btnPrint.Left - btnPrint.Width - 32;
            btnTurn.Top = pnlBase.Top + pnlBase.Height + 8;

            return;
        }

        /// <summary>
        /// Handles MouseClick from both the panel and the picture: clicking anywhere in the preview
        /// gives focus to the scrolling panel. The picture has TabStop false.
        /// </summary>
        private void FocusBasePanel(object sender, MouseEventArgs e)
        {
            pnlBase.Focus();

            return;
        }

        /// <summary>
        /// Closes started by the user, such as the title-bar close button, are cancelled and turned
        /// into CloseForm, which only hides the form. The instance and its controls therefore
        /// survive for the next StartProcess. Closes for any other reason, such as application
        /// shutdown, are not cancelled.
        /// </summary>
        private void CloseNotExit(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                // Routes through the same hide-and-hand-off steps as the Close button, so closing
                // has the same effects either way.
                CloseForm(sender, e);
            }

            return;
        }

        /// <summary>
        /// With KeyPreview set, the form sees Escape even when a button has focus, so Escape works
        /// like Close.
        /// </summary>
        private void FormKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                CloseForm(sender, e);
            }

            return;
        }

        /// <summary>
        /// Entry point for showing the preview. It disables this form's menu entry, shows the form,
        /// records the edition, resets to page 1 and renders it. The edition must be stored before
        /// DrawImage runs, because the header and page 2 read intPrintEdition.
        /// </summary>
        public void StartProcess(Int16 intTmpEdition)
        {
            Graphics grpPrintPreview = null;


            // Disabled before the form appears. CloseForm re-enables it only while
            // CDrareVex.gblnConnectFlg is true.
            CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID, false); //メニューバーの無効化
            // Made visible before btnPrint.Focus, because a control on a hidden form cannot take
            // focus.
            this.Visible = true;
            intPrintEdition = intTmpEdition;
            // Each opening starts on page 1, wherever TurnImage left off. The caption below
            // matches, since the next click goes to page 2.
            ubytPageCnt = 1;
            btnTurn.Text = "Next Page";
            btnPrint.Focus();

            // The picture is already 796x1136 from InitFormSetting, so the bitmap gets that size.
            picPrintPreview.Image = new Bitmap(picPrintPreview.Width, picPrintPreview.Height);
            grpPrintPreview = Graphics.FromImage(picPrintPreview.Image);
            // Page 1 is drawn with the edition just stored.
            DrawImage(grpPrintPreview, ubytPageCnt);

            return;
        }

        /// <summary>
        /// フォームを終了する
        /// </summary>  
        public void CloseForm(object sender, EventArgs e)
        {
            // Hides rather than disposes, in line with CloseNotExit, so StartProcess can show this
            // instance again.
            this.Visible = false;
            // The menu entry comes back only while CDrareVex.gblnConnectFlg is true; otherwise it
            // stays disabled after the preview closes.
            if (CDrareVex.gblnConnectFlg == true) CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID, true); //メニューバーの有効化

            // With gubytEdition 0, the only extra step is to clear gbytFileSelect when it is 1.
            // Any other edition passes control to CForms.frmNFilePrintSelect through its
            // StartProcess.
            if (System.Convert.ToByte(CDrareVex.gubytEdition) == 0)
            {
                if (System.Convert.ToByte(CDrareVex.gbytFileSelect) == 1)  //バックからのファイル選択？
                {
                    // Clearing the flag sends later DrawImage calls down the non-placeholder
                    // branches, so revision numbers appear instead of "--------".
                    CDrareVex.gbytFileSelect = 0;
                    // Called again after the flag changes, the same call DrawImage makes before
                    // reading parameters.
                    Module.FileInfoCommon.GetFileInfoCommon();
                }
            }
            else
            {
                // The other form's StartProcess runs on every close in this branch, whichever way
                // the close was triggered.
                CForms.frmNFilePrintSelect.StartProcess();
            }

            return;
        }
    }
}
