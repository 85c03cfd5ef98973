/*
 * Builds a two-page integrity report for a flow meter, shows it as a bitmap preview inside a
 * scrolling panel and sends the same pages to a printer. StartProcess drives the sequence: it
 * fills three hidden trend charts from the shared check arrays (RelayDrawChart), picks the newest
 * check result (CheckIntegrityFile), paints a "Reading ..." placeholder and queues eleven device
 * commands through SetSendCommand. Replies arrive in ReceiveData, which on the last reply works
 * out the active-alarm status and draws the current page with DrawImage onto the preview bitmap
 * held in grpImage. TurnImage switches the preview between pages 1 and 2, and PrintPage renders
 * both pages in turn using GLOBALS.intPageNo. A close by the user only hides the form, so one
 * instance is reused.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DrareVex
{
    /// <summary>
    /// The charts and the logo are never shown to the user: StartProcess hides the charts and the
    /// designer hides the logo. Both are painted into the page image by DrawImage, and the picture
    /// box shows that image.
    /// </summary>
    public class frmServiceIntegrityAdvisorPrint : Form
    {
        #region 内部変数
        /// <summary>
        /// Its PrintPage event is wired to PrintPage, which is raised once per page until
        /// HasMorePages is false.
        /// </summary>
        System.Drawing.Printing.PrintDocument pdcPrint;
        /// <summary>
        /// Displays the rendered page bitmap. InitFormSetting sizes it to 796 x 1136, and DrawImage
        /// takes its page width and height from this control for both the preview and the printer.
        /// </summary>
        PictureBox picPrintPreview;
        Button btnCancel;
        Button btnTurn;
        Button btnPrint;
        Panel pnlBase;
        PictureBox pcbLogo;
        /// <summary>
        /// The three trend charts are filled by RelayDrawChart and painted onto page 2. Their Width
        /// and Height, set in InitFormSetting, decide the rectangles DrawImage prints them into.
        /// </summary>
        System.Windows.Forms.DataVisualization.Charting.Chart chartIntegrity1;
        System.Windows.Forms.DataVisualization.Charting.Chart chartIntegrity2;
        System.Windows.Forms.DataVisualization.Charting.Chart chartIntegrity3;
        /// <summary>
        /// Stays null in the code shown here, so Dispose skips it unless it is assigned.
        /// </summary>
        System.ComponentModel.Container components = null;
        /// <summary>
        /// Queue identifier handed to CHart.SendCommand for every request and to RemoveCmdQue when
        /// a reply reports an error.
        /// </summary>
        ushort uintFormID;
        ushort uintCheck1AllResult;
        ushort uintCheck2AllResult;
        ushort uintCheck3AllResult;
        /// <summary>
        /// Timestamp of the newest check record found by CheckIntegrityFile. If no records exist it
        /// stays at the 1900 default set there, and page 1 prints that date and time.
        /// </summary>
        DateTime dtLatestCheckDateTime;
        ushort uintAllResultPosX;
        ushort uintAllResultPosY;
        string strAllResult;
        /// <summary>
        /// Top-left corner of the Test Result table on page 1, saved so the grid rectangles can be
        /// drawn over the cells after all rows are placed.
        /// </summary>
        ushort uintResultPosX;
        ushort uintResultPosY;
        /// <summary>
        /// "Pass" or "Fail" from the newest check record, set by CheckIntegrityFile and printed in
        /// the status cell of page 1.
        /// </summary>
        string strtIntegrityCheck;
        /// <summary>
        /// "None" or "Yes", set only when ReceiveData handles the last reply. DrawItem colours the
        /// cell green or red from it.
        /// </summary>
        string strtActiveAlarms;
        /// <summary>
        /// Graphics over the current preview bitmap. StartProcess and TurnImage replace it with a
        /// fresh bitmap, and ReceiveData draws through it, so it must exist before the last command
        /// reply arrives.
        /// </summary>
        Graphics grpImage;
        /// <summary>
        /// Preview page shown (1 or 2). It is reset to 1 by StartProcess and toggled by TurnImage.
        /// </summary>
        byte ubytPageCnt;
        #endregion

        /// <summary>
        /// The designer layout is built first because InitFormSetting resizes the controls it
        /// creates.
        /// </summary>
        public frmServiceIntegrityAdvisorPrint()
        {
            InitializeComponent();

            //フォーム初期設定
            InitFormSetting();
        }
        /// <summary>
        /// Releases the designer component container only when disposing from code; the base class
        /// disposes the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer setup. Many values here are overridden later: InitFormSetting resizes the
        /// preview, charts, panel and buttons, and RelayDrawChart resets every chart axis range.
        /// The event wiring here also matters: Cancel hides the form, Print confirms and prints,
        /// Next toggles preview pages, closing is intercepted by CloseNotExit, resizing runs
        /// MoveControls, and KeyPreview lets FormKeyDown see Escape from any child control.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea3 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmServiceIntegrityAdvisorPrint));
            this.btnCancel = new System.Windows.Forms.Button();
            this.pdcPrint = new System.Drawing.Printing.PrintDocument();
            this.picPrintPreview = new System.Windows.Forms.PictureBox();
            this.btnPrint = new System.Windows.Forms.Button();
            this.pnlBase = new System.Windows.Forms.Panel();
            this.chartIntegrity3 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chartIntegrity2 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chartIntegrity1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.pcbLogo = new System.Windows.Forms.PictureBox();
            this.btnTurn = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.picPrintPreview)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartIntegrity3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartIntegrity2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartIntegrity1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(324, 484);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 24);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.CloseForm);
            // 
            // pdcPrint
            // 
            this.pdcPrint.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.PrintPage);
            // 
            // picPrintPreview
            // 
            this.picPrintPreview.BackColor = System.Drawing.SystemColors.Window;
            this.picPrintPreview.Location = new System.Drawing.Point(3, 3);
            this.picPrintPreview.Name = "picPrintPreview";
            this.picPrintPreview.Size = new System.Drawing.Size(480, 392);
            this.picPrintPreview.TabIndex = 1;
            this.picPrintPreview.TabStop = false;
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(244, 484);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(72, 24);
            this.btnPrint.TabIndex = 8;
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.StartPrint);
            // 
            // pnlBase
            // 
            this.pnlBase.AutoScroll = true;
            this.pnlBase.AutoScrollMargin = new System.Drawing.Size(16, 16);
            this.pnlBase.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.pnlBase.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlBase.Controls.Add(this.chartIntegrity3);
            this.pnlBase.Controls.Add(this.chartIntegrity2);
            this.pnlBase.Controls.Add(this.chartIntegrity1);
            this.pnlBase.Controls.Add(this.pcbLogo);
            this.pnlBase.Controls.Add(this.picPrintPreview);
            this.pnlBase.Location = new System.Drawing.Point(12, 12);
            this.pnlBase.Name = "pnlBase";
            this.pnlBase.Size = new System.Drawing.Size(512, 440);
            this.pnlBase.TabIndex = 7;
            // 
            // chartIntegrity3
            // 
            this.chartIntegrity3.BackColor = System.Drawing.Color.WhiteSmoke;
            chartArea3.AxisX.Maximum = 10D;
            chartArea3.AxisX.Minimum = 1D;
            chartArea3.AxisY.Interval = 0.5D;
            chartArea3.AxisY.IntervalOffset = 0.2D;
            chartArea3.AxisY.Maximum = 1.2D;
            chartArea3.AxisY.Minimum = 1.2D;
            chartArea3.Name = "ChartArea1";
            this.chartIntegrity3.ChartAreas.Add(chartArea3);
            this.chartIntegrity3.Location = new System.Drawing.Point(27, 457);
            this.chartIntegrity3.Name = "chartIntegrity3";
            this.chartIntegrity3.Size = new System.Drawing.Size(588, 196);
            this.chartIntegrity3.TabIndex = 17;
            this.chartIntegrity3.Text = "chart2";
            // 
            // chartIntegrity2
            // 
            this.chartIntegrity2.BackColor = System.Drawing.Color.WhiteSmoke;
            chartArea2.AxisX.Maximum = 10D;
            chartArea2.AxisX.Minimum = 1D;
            chartArea2.AxisY.Interval = 0.5D;
            chartArea2.AxisY.IntervalOffset = 0.2D;
            chartArea2.AxisY.Maximum = 1.2D;
            chartArea2.AxisY.Minimum = 1.2D;
            chartArea2.Name = "ChartArea1";
            this.chartIntegrity2.ChartAreas.Add(chartArea2);
            this.chartIntegrity2.Location = new System.Drawing.Point(27, 246);
            this.chartIntegrity2.Name = "chartIntegrity2";
            this.chartIntegrity2.Size = new System.Drawing.Size(588, 196);
            this.chartIntegrity2.TabIndex = 16;
            this.chartIntegrity2.Text = "chart1";
            // 
            // chartIntegrity1
            // 
            this.chartIntegrity1.BackColor = System.Drawing.Color.WhiteSmoke;
            chartArea1.AxisX.Maximum = 10D;
            chartArea1.AxisX.Minimum = 1D;
            chartArea1.AxisY.Interval = 0.5D;
            chartArea1.AxisY.IntervalOffset = 0.2D;
            chartArea1.AxisY.Maximum = 1.2D;
            chartArea1.AxisY.Minimum = 1.2D;
            chartArea1.Name = "ChartArea1";
            this.chartIntegrity1.ChartAreas.Add(chartArea1);
            this.chartIntegrity1.Location = new System.Drawing.Point(27, 35);
            this.chartIntegrity1.Name = "chartIntegrity1";
            this.chartIntegrity1.Size = new System.Drawing.Size(588, 196);
            this.chartIntegrity1.TabIndex = 15;
            this.chartIntegrity1.Text = "chartInteg1";
            // 
            // pcbLogo
            // 
            this.pcbLogo.Image = ((System.Drawing.Image)(resources.GetObject("pcbLogo.Image")));
            this.pcbLogo.Location = new System.Drawing.Point(18, 21);
            this.pcbLogo.Name = "pcbLogo";
            this.pcbLogo.Size = new System.Drawing.Size(302, 84);
            this.pcbLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pcbLogo.TabIndex = 13;
            this.pcbLogo.TabStop = false;
            this.pcbLogo.Visible = false;
            // 
            // btnTurn
            // 
            this.btnTurn.Location = new System.Drawing.Point(166, 484);
            this.btnTurn.Name = "btnTurn";
            this.btnTurn.Size = new System.Drawing.Size(72, 24);
            this.btnTurn.TabIndex = 10;
            this.btnTurn.Text = "Next";
            this.btnTurn.UseVisualStyleBackColor = true;
            this.btnTurn.Click += new System.EventHandler(this.TurnImage);
            // 
            // frmServiceIntegrityAdvisorPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(652, 516);
            this.Controls.Add(this.btnTurn);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.pnlBase);
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "frmServiceIntegrityAdvisorPrint";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Print Integrity Result";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CloseNotExit);
            this.Resize += new System.EventHandler(this.MoveControls);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.picPrintPreview)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.pnlBase.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartIntegrity3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartIntegrity2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartIntegrity1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbLogo)).EndInit();
            this.ResumeLayout(false);
        }
        /// <summary>
        /// Sets the fixed layout. Example with the numbers used: each chart is 796 - 48 - 48 = 700
        /// wide and 176 high, with tops at 40, 226 and 412. The panel is 796 + 54 = 850 wide, and
        /// the form is 12 + 850 + 24 = 886 by 12 + 600 + 64 = 676. Buttons sit at top 12 + 600 + 8
        /// = 620, with Cancel at left 886 - 72 - 22 = 792, Print at 712 and Next at 608.
        /// </summary>
        private void InitFormSetting()
        {
            CControls clsControls = new CControls();

            // The shared font is applied before the sizes are set, so the pixel sizes below are
            // not rescaled by it afterwards.
            clsControls.SetFont(this);

            picPrintPreview.Width = 796;
            picPrintPreview.Height = 1136;

            chartIntegrity1.Left = 48;
            chartIntegrity1.Top = 40;
            // The chart keeps the same 48-pixel left and right margins that DrawImage uses for
            // text, so a chart printed at x = 48 ends 48 pixels from the page edge.
            chartIntegrity1.Width = picPrintPreview.Width - 48 - 48;
            chartIntegrity1.Height = 176;

            chartIntegrity2.Left = 48;
            // Each chart is stacked 10 pixels below the one above. DrawImage uses the same
            // 10-pixel gap on page 2.
            chartIntegrity2.Top = chartIntegrity1.Top + chartIntegrity1.Height + 10;
            chartIntegrity2.Width = chartIntegrity1.Width;
            chartIntegrity2.Height = chartIntegrity1.Height;

            chartIntegrity3.Left = 48;
            chartIntegrity3.Top = chartIntegrity2.Top + chartIntegrity2.Height + 10;
            chartIntegrity3.Width = chartIntegrity1.Width;
            chartIntegrity3.Height = chartIntegrity1.Height;

            pnlBase.Width = picPrintPreview.Width + 54;
            pnlBase.Height = 600;

            // The form size is derived from the panel so the buttons fit under it. MoveControls
            // recomputes the same layout from ClientSize on every resize.
            this.Width = pnlBase.Left + pnlBase.Width + 24;
            this.Height = pnlBase.Top + pnlBase.Height + 64;

            btnCancel.Left = this.Width - btnCancel.Width - 22;
            btnCancel.Top = pnlBase.Top + pnlBase.Height + 8;
            // The gap to Print is taken from btnCancel.Width. This only works because all three
            // buttons are 72 wide.
            btnPrint.Left = btnCancel.Left - btnCancel.Width - 8;
            btnPrint.Top = pnlBase.Top + pnlBase.Height + 8;
            btnTurn.Left = btnPrint.Left - btnPrint.Width - 32;
            btnTurn.Top = pnlBase.Top + pnlBase.Height + 8;
        }
        /// <summary>
        /// Scans the three check histories together and keeps only the single record with the
        /// latest timestamp. The status becomes "Pass" when that record's result is "OK", otherwise
        /// "Fail". The comparison is strict, so on equal timestamps the first one scanned wins
        /// (check 1 before 2 before 3, lower index first). With no records at all the status stays
        /// "Fail" and the date stays at the 1900 start value.
        /// </summary>
        private void CheckIntegrityFile()
        {
            Int32 i = 0;
            DateTime dtttime;
            // Starting point older than any real record, so the first parsed record always
            // replaces it.
            DateTime dtlatesttime = Convert.ToDateTime("1900/01/01 00:00");

            // Default used when no records exist or none is newer than the start value.
            strtIntegrityCheck = "Fail";
            for (i = 0; i < CDrareVex.gintCheck1Count; i++)
            {
                // The stored date strings put an underscore between the date and time parts. It is
                // replaced with a space so Convert.ToDateTime, which follows the current culture,
                // can parse them. A string it cannot parse throws FormatException out of this
                // method and out of StartProcess.
                dtttime = Convert.ToDateTime(CDrareVex.gastrCheck1Date[i].Replace("_", " "));
                if (dtttime > dtlatesttime)
                {
                    dtlatesttime = dtttime;
                    if (CDrareVex.gastrCheck1Result[i] == "OK")
                    {
                        strtIntegrityCheck = "Pass";
                    }
                    else
                    {
                        strtIntegrityCheck = "Fail";
                    }
                }
            }
            // The same newest-wins test continues over check 2 with the running latest time, so
            // the final status belongs to the newest record of all three lists, not of each list.
            for (i = 0; i < CDrareVex.gintCheck2Count; i++)
            {
                dtttime = Convert.ToDateTime(CDrareVex.gastrCheck2Date[i].Replace("_", " "));
                if (dtttime > dtlatesttime)
                {
                    dtlatesttime = dtttime;
                    if (CDrareVex.gastrCheck2Result[i] == "OK")
                    {
                        strtIntegrityCheck = "Pass";
                    }
                    else
                    {
                        strtIntegrityCheck = "Fail";
                    }
                }
            }
            for (i = 0; i < CDrareVex.gintCheck3Count; i++)
            {
                dtttime = Convert.ToDateTime(CDrareVex.gastrCheck3Date[i].Replace("_", " "));
                if (dtttime > dtlatesttime)
                {
                    dtlatesttime = dtttime;
                    if (CDrareVex.gastrCheck3Result[i] == "OK")
                    {
                        strtIntegrityCheck = "Pass";
                    }
                    else
                    {
                        strtIntegrityCheck = "Fail";
                    }
                }
            }
            // Stored for page 1, which prints its short date and short time in two separate cells.
            dtLatestCheckDateTime = dtlatesttime;
        }
        /// <summary>
        /// Fills the three charts with at most the last ten runs of each check. ubytMod 1 is used
        /// for the screen and 2 for printing, where every point's marker shrinks to 2. The charts
        /// keep whichever mode ran last until this method is called again. Values go into a 3 x 3 x
        /// 10 array indexed [chart, series, slot], and unfilled slots keep a sentinel value so they
        /// are not plotted.
        /// </summary>
        private void RelayDrawChart(Byte ubytMod)
        {
            Int32 intCnt;
            double[, ,] dblValue = null;
            uint uintRex;
            System.Windows.Forms.DataVisualization.Charting.StripLine StripLine1;
            System.Windows.Forms.DataVisualization.Charting.StripLine StripLine2;
            System.Windows.Forms.DataVisualization.Charting.StripLine StripLine3;
            System.Windows.Forms.DataVisualization.Charting.Series newSeries4;
            System.Windows.Forms.DataVisualization.Charting.Series newSeries5;
            Single sngValue;
            System.Drawing.Font fntBase = null;
            System.Windows.Forms.DataVisualization.Charting.DataPoint DataPoint1;

            newSeries4 = null;
            newSeries5 = null;
            StripLine1 = null;
            StripLine2 = null;
            StripLine3 = null;
            DataPoint1 = null;

            // The first index selects the chart (0 for check 2, 1 for check 1, 2 for check 3). The
            // second selects the series; only chart 0 uses three series. The third is the slot
            // 0..9, plotted at X = slot + 1.
            dblValue = new double[3, 3, 10];

            fntBase = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular);

            //Initial test Array
            for (intCnt = 0; intCnt <= dblValue.GetUpperBound(0); intCnt++)
            {
                for (uintRex = 0; uintRex <= dblValue.GetUpperBound(1); uintRex++)
                {
                    for (int i1 = 0; i1 <= dblValue.GetUpperBound(2); i1++)
                    {
                        // Sentinel marking "no data". Slots still holding it after filling are
                        // skipped when points are added, so a history shorter than ten leaves the
                        // right-hand positions empty.
                        dblValue[intCnt, uintRex, i1] = 12345.6789;
                    }
                }
            }

            // Picks the start index so only the newest ten entries are plotted. Example: with 13
            // entries the start is 3, entries 3..12 fill slots 0..9, and the oldest entry appears
            // at X = 1 and the newest at X = 10. With 4 entries the start is 0, and only slots
            // 0..3 are filled.
            if (CDrareVex.gintCheck2Count < 10)
            {
                uintRex = 0;
            }
            else
            {
                uintRex = (uint)(CDrareVex.gintCheck2Count - 10);
            }

            //Check 2:LPO,RPO,Gain
            for (intCnt = (Int32)uintRex; intCnt < CDrareVex.gintCheck2Count; intCnt++)
            {
                // Each check 2 value is its shift from the starting mean divided by a configured
                // band. A zero divisor skips the series for that slot, which keeps the sentinel,
                // so no point is drawn instead of dividing by zero.
                if (Convert.ToSingle(CDrareVex.gobjParam[7116]) != 0.0)
                {
                    // Example: a mean of 10.6 against a start mean of 10.0 with a divisor of 0.5
                    // gives 1.2, inside the ±1.4 axis but outside the ±1 shaded band.
                    sngValue = (float)(((double)CDrareVex.gasngCheck2LPOValMean[intCnt] - CDrareVex.gsngStartLPOValMean) / (Convert.ToSingle(CDrareVex.gobjParam[7116])));
                    // Routing the float through its string form gives the double the float's
                    // printed digits instead of its binary widening (0.1f widened directly becomes
                    // 0.100000001490116...), which keeps tooltips and comparisons tidy.
                    dblValue[0, 0, intCnt - (Int32)uintRex] = Convert.ToDouble(sngValue.ToString());
                }
                if (Convert.ToSingle(CDrareVex.gobjParam[7117]) != 0.0)
                {
                    sngValue = (float)(((double)CDrareVex.gasngCheck2RPOValMean[intCnt] - CDrareVex.gsngStartRPOValMean) / (Convert.ToSingle(CDrareVex.gobjParam[7117])));
                    dblValue[0, 1, intCnt - (Int32)uintRex] = Convert.ToDouble(sngValue.ToString());
                }
                if (Convert.ToSingle(CDrareVex.gobjParam[7115]) != 0.0)
                {
                    sngValue = (float)(((double)CDrareVex.gasngCheck2DriveOutputValMean[intCnt] - CDrareVex.gsngStartDriveOutputValMean) / (Convert.ToSingle(CDrareVex.gobjParam[7115])));
                    dblValue[0, 2, intCnt - (Int32)uintRex] = Convert.ToDouble(sngValue.ToString());
                }
            }

            if (CDrareVex.gintCheck1Count < 10)
            {
                uintRex = 0;
            }
            else
            {
                uintRex = (uint)(CDrareVex.gintCheck1Count - 10);
            }
            //Check 1 Soundness
            for (intCnt = (Int32)uintRex; intCnt < CDrareVex.gintCheck1Count; intCnt++)
            {
                // Converts a soundness percentage into an offset from 100 percent. Example: 103
                // gives 1.03 - 1 = 0.03 and 80 gives -0.2, so a value of 100 plots on the zero
                // line.
                sngValue = (float)((CDrareVex.gasngCheck1Soundness[intCnt] / 100d) - 1d);
                dblValue[1, 0, intCnt - (Int32)uintRex] = Convert.ToDouble(sngValue.ToString());
            }

            if (CDrareVex.gintCheck3Count < 10)
            {
                uintRex = 0;
            }
            else
            {
                uintRex = (uint)(CDrareVex.gintCheck3Count - 10);
            }
            //Check 3 Soundness
            for (intCnt = (Int32)uintRex; intCnt < CDrareVex.gintCheck3Count; intCnt++)
            {
                sngValue = (float)((CDrareVex.gasngCheck3Soundness[intCnt] / 100d) - 1d);
                dblValue[2, 0, intCnt - (Int32)uintRex] = Convert.ToDouble(sngValue.ToString());
            }


            //分布図クリア
            chartIntegrity1.Series.Clear();
            chartIntegrity2.Series.Clear();
            chartIntegrity3.Series.Clear();

            //凡例クリア
            chartIntegrity1.Legends.Clear();
            chartIntegrity2.Legends.Clear();
            chartIntegrity3.Legends.Clear();

            //タイトルクリア
            chartIntegrity1.Titles.Clear();
            chartIntegrity2.Titles.Clear();
            chartIntegrity3.Titles.Clear();

            //軸のタイトル
            chartIntegrity1.ChartAreas[0].AxisX.Title = "Run Counter";
            chartIntegrity1.ChartAreas[0].AxisX.TitleFont = fntBase;
            // The Y axis is a normalised scale in which ±1 is the acceptance band shaded by the
            // strip lines below.
            chartIntegrity1.ChartAreas[0].AxisY.Title = "Acceptance" + "\n" + "Band";
            chartIntegrity1.ChartAreas[0].AxisY.TitleFont = fntBase;

            chartIntegrity2.ChartAreas[0].AxisX.Title = chartIntegrity1.ChartAreas[0].AxisX.Title;
            chartIntegrity2.ChartAreas[0].AxisX.TitleFont = chartIntegrity1.ChartAreas[0].AxisX.TitleFont;
            chartIntegrity2.ChartAreas[0].AxisY.Title = chartIntegrity1.ChartAreas[0].AxisY.Title;
            chartIntegrity2.ChartAreas[0].AxisY.TitleFont = chartIntegrity1.ChartAreas[0].AxisY.TitleFont;

            chartIntegrity3.ChartAreas[0].AxisX.Title = chartIntegrity1.ChartAreas[0].AxisX.Title;
            chartIntegrity3.ChartAreas[0].AxisX.TitleFont = chartIntegrity1.ChartAreas[0].AxisX.TitleFont;
            chartIntegrity3.ChartAreas[0].AxisY.Title = chartIntegrity1.ChartAreas[0].AxisY.Title;
            chartIntegrity3.ChartAreas[0].AxisY.TitleFont = chartIntegrity1.ChartAreas[0].AxisY.TitleFont;

            //グラフの表示域設定
            chartIntegrity1.ChartAreas[0].AxisX.Maximum = 10 + 0.2;
            chartIntegrity2.ChartAreas[0].AxisX.Maximum = 10 + 0.2;
            chartIntegrity3.ChartAreas[0].AxisX.Maximum = 10 + 0.2;

            chartIntegrity1.ChartAreas[0].AxisX.Minimum = 1 - 0.2;
            chartIntegrity2.ChartAreas[0].AxisX.Minimum = 1 - 0.2;
            chartIntegrity3.ChartAreas[0].AxisX.Minimum = 1 - 0.2;

            //1メモリ
            chartIntegrity1.ChartAreas[0].AxisX.Interval = 1d;
            chartIntegrity2.ChartAreas[0].AxisX.Interval = 1d;
            chartIntegrity3.ChartAreas[0].AxisX.Interval = 1d;

            //X軸の始線位置制御
            chartIntegrity1.ChartAreas[0].AxisX.IntervalOffset = 0.2;
            chartIntegrity2.ChartAreas[0].AxisX.IntervalOffset = 0.2;
            chartIntegrity3.ChartAreas[0].AxisX.IntervalOffset = 0.2;

            // The Y range is ±1.4 with interval 0.5 and offset 0.4, so gridlines start at -1.4 +
            // 0.4 = -1.0 and fall at -1.0, -0.5, 0, 0.5 and 1.0, lining up with the band edges.
            // Points outside this range are clamped to it further down.
            chartIntegrity1.ChartAreas[0].AxisY.Maximum = 1.4;
            chartIntegrity2.ChartAreas[0].AxisY.Maximum = 1.4;
            chartIntegrity3.ChartAreas[0].AxisY.Maximum = 1.4;

            chartIntegrity1.ChartAreas[0].AxisY.Minimum = -1.4;
            chartIntegrity2.ChartAreas[0].AxisY.Minimum = -1.4;
            chartIntegrity3.ChartAreas[0].AxisY.Minimum = -1.4;

            chartIntegrity1.ChartAreas[0].AxisY.Interval = 0.5;
            chartIntegrity2.ChartAreas[0].AxisY.Interval = 0.5;
            chartIntegrity3.ChartAreas[0].AxisY.Interval = 0.5;

            chartIntegrity1.ChartAreas[0].AxisY.IntervalOffset = 0.4;
            chartIntegrity2.ChartAreas[0].AxisY.IntervalOffset = 0.4;
            chartIntegrity3.ChartAreas[0].AxisY.IntervalOffset = 0.4;

            chartIntegrity1.ChartAreas[0].AxisY.LabelStyle.Format = "0.0";
            chartIntegrity2.ChartAreas[0].AxisY.LabelStyle.Format = "0.0";
            chartIntegrity3.ChartAreas[0].AxisY.LabelStyle.Format = "0.0";

            chartIntegrity1.Legends.Add("Legend1");
            chartIntegrity2.Legends.Add("Legend2");
            chartIntegrity3.Legends.Add("Legend3");

            chartIntegrity1.Legends[0].Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Right;
            chartIntegrity2.Legends[0].Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Right;
            chartIntegrity3.Legends[0].Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Right;

            //設定キャプション
            System.Windows.Forms.DataVisualization.Charting.Title objTitle1 = new System.Windows.Forms.DataVisualization.Charting.Title();
            objTitle1.Text = "Integrity Check 1";
            objTitle1.Font = fntBase;
            chartIntegrity1.Titles.Add(objTitle1);

            System.Windows.Forms.DataVisualization.Charting.Title objTitle2 = new System.Windows.Forms.DataVisualization.Charting.Title();
            objTitle2.Text = "Integrity Check 2";
            objTitle2.Font = fntBase;
            chartIntegrity2.Titles.Add(objTitle2);

            System.Windows.Forms.DataVisualization.Charting.Title objTitle3 = new System.Windows.Forms.DataVisualization.Charting.Title();
            objTitle3.Text = "Integrity Check 3";
            objTitle3.Font = fntBase;
            chartIntegrity3.Titles.Add(objTitle3);

            //描画範囲表示
            StripLine1 = new System.Windows.Forms.DataVisualization.Charting.StripLine();
            StripLine2 = new System.Windows.Forms.DataVisualization.Charting.StripLine();
            StripLine3 = new System.Windows.Forms.DataVisualization.Charting.StripLine();
            // With no Interval set, the strip is drawn once from IntervalOffset -1 across
            // StripWidth 2, shading Y from -1 to +1 in translucent turquoise.
            StripLine1.BackColor = Color.FromArgb(64, Color.Turquoise);
            StripLine1.StripWidth = 2;
            StripLine1.IntervalOffset = -1;
            chartIntegrity1.ChartAreas[0].AxisY.StripLines.Add(StripLine1);
            StripLine2.BackColor = StripLine1.BackColor;
            StripLine2.StripWidth = StripLine1.StripWidth;
            StripLine2.IntervalOffset = StripLine1.IntervalOffset;
            chartIntegrity2.ChartAreas[0].AxisY.StripLines.Add(StripLine2);
            StripLine3.BackColor = StripLine1.BackColor;
            StripLine3.StripWidth = StripLine1.StripWidth;
            StripLine3.IntervalOffset = StripLine1.IntervalOffset;
            chartIntegrity3.ChartAreas[0].AxisY.StripLines.Add(StripLine3);

            //Series
            //Test2 LPO
            System.Windows.Forms.DataVisualization.Charting.Series newSeries21 = new System.Windows.Forms.DataVisualization.Charting.Series();
            newSeries21.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
            //Test2 RPO
            System.Windows.Forms.DataVisualization.Charting.Series newSeries22 = new System.Windows.Forms.DataVisualization.Charting.Series();
            newSeries22.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
            //Test2 Drive Gain
            System.Windows.Forms.DataVisualization.Charting.Series newSeries23 = new System.Windows.Forms.DataVisualization.Charting.Series();
            newSeries23.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
            //Test1 Soundness
            newSeries4 = new System.Windows.Forms.DataVisualization.Charting.Series();
            newSeries4.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
            //Test3 Soundness
            newSeries5 = new System.Windows.Forms.DataVisualization.Charting.Series();
            newSeries5.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;

            // ポイントの線の太さセット
            newSeries21.BorderWidth = 2;
            newSeries22.BorderWidth = 2;
            newSeries23.BorderWidth = 2;
            newSeries4.BorderWidth = 2;
            newSeries5.BorderWidth = 2;

            // サンプル点スタイルセット
            newSeries21.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            newSeries22.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Triangle;
            newSeries23.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Diamond;
            newSeries4.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            newSeries5.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;

            // サンプル点のサイズセット
            newSeries21.MarkerSize = 12;
            newSeries22.MarkerSize = 12;
            newSeries23.MarkerSize = 12;
            newSeries4.MarkerSize = 12;
            newSeries5.MarkerSize = 12;

            // サンプル値ラベル表示
            newSeries21.IsValueShownAsLabel = false;
            newSeries22.IsValueShownAsLabel = false;
            newSeries23.IsValueShownAsLabel = false;
            newSeries4.IsValueShownAsLabel = false;
            newSeries5.IsValueShownAsLabel = false;

            // グラフの説明セット
            newSeries21.LegendText = "LPO";
            newSeries22.LegendText = "RPO";
            newSeries23.LegendText = "Drive Gain";
            newSeries4.LegendText = "Soundness" + "\n" + "Index";
            newSeries5.LegendText = "Soundness" + "\n" + "Index";

            newSeries21.ToolTip = "#VALY";
            newSeries22.ToolTip = "#VALY";
            newSeries23.ToolTip = "#VALY";
            newSeries4.ToolTip = "#VALY";
            newSeries5.ToolTip = "#VALY";

            //グラフにサンプル点を追加する
            chartIntegrity1.Series.Add(newSeries21);
            chartIntegrity1.Series.Add(newSeries22);
            chartIntegrity1.Series.Add(newSeries23);
            chartIntegrity2.Series.Add(newSeries4);
            chartIntegrity3.Series.Add(newSeries5);

            //グラフの中身を作る
            for (intCnt = 0; intCnt < 10; intCnt++)
            {
                //Check2 LPO,RPO,DriveOutput
                if (dblValue[0, 0, intCnt] != 12345.6789)
                {
                    // Out-of-range values are pinned to the axis limit instead of being dropped,
                    // so an extreme run still shows as a point on the top or bottom edge. Example:
                    // 2.7 is plotted at 1.4.
                    if (dblValue[0, 0, intCnt] < chartIntegrity1.ChartAreas[0].AxisY.Minimum)
                    {
                        dblValue[0, 0, intCnt] = chartIntegrity1.ChartAreas[0].AxisY.Minimum;
                    }
                    if (dblValue[0, 0, intCnt] > chartIntegrity1.ChartAreas[0].AxisY.Maximum)
                    {
                        dblValue[0, 0, intCnt] = chartIntegrity1.ChartAreas[0].AxisY.Maximum;
                    }
                    DataPoint1 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(intCnt + 1, dblValue[0, 0, intCnt]);
                    if (ubytMod == 2)
                    {
                        // Print mode overrides the series marker size of 12 for each point.
                        DataPoint1.MarkerSize = 2;
                    }
                    newSeries21.Points.Add(DataPoint1);
                }
                if (dblValue[0, 1, intCnt] != 12345.6789)
                {
                    if (dblValue[0, 1, intCnt] < chartIntegrity1.ChartAreas[0].AxisY.Minimum)
                    {
                        dblValue[0, 1, intCnt] = chartIntegrity1.ChartAreas[0].AxisY.Minimum;
                    }
                    if (dblValue[0, 1, intCnt] > chartIntegrity1.ChartAreas[0].AxisY.Maximum)
                    {
                        dblValue[0, 1, intCnt] = chartIntegrity1.ChartAreas[0].AxisY.Maximum;
                    }
                    DataPoint1 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(intCnt + 1, dblValue[0, 1, intCnt]);
                    if (ubytMod == 2)
                    {
                        DataPoint1.MarkerSize = 2;
                    }
                    newSeries22.Points.Add(DataPoint1);
                }
                if (dblValue[0, 2, intCnt] != 12345.6789)
                {
                    if (dblValue[0, 2, intCnt] < chartIntegrity1.ChartAreas[0].AxisY.Minimum)
                    {
                        dblValue[0, 2, intCnt] = chartIntegrity1.ChartAreas[0].AxisY.Minimum;
                    }
                    if (dblValue[0, 2, intCnt] > chartIntegrity1.ChartAreas[0].AxisY.Maximum)
                    {
                        dblValue[0, 2, intCnt] = chartIntegrity1.ChartAreas[0].AxisY.Maximum;
                    }
                    DataPoint1 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(intCnt + 1, dblValue[0, 2, intCnt]);
                    if (ubytMod == 2)
                    {
                        DataPoint1.MarkerSize = 2;
                    }
                    newSeries23.Points.Add(DataPoint1);
                }
            }
            // Check 1 uses the second chart's axis limits. They equal the first chart's limits
            // because all three axes were set to ±1.4 above.
            for (intCnt = 0; intCnt < 10; intCnt++)
            {
                //Check1 Soundness
                if (dblValue[1, 0, intCnt] != 12345.6789)
                {
                    if (dblValue[1, 0, intCnt] < chartIntegrity2.ChartAreas[0].AxisY.Minimum)
                    {
                        dblValue[1, 0, intCnt] = chartIntegrity2.ChartAreas[0].AxisY.Minimum;
                    }
                    if (dblValue[1, 0, intCnt] > chartIntegrity2.ChartAreas[0].AxisY.Maximum)
                    {
                        dblValue[1, 0, intCnt] = chartIntegrity2.ChartAreas[0].AxisY.Maximum;
                    }
                    DataPoint1 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(intCnt + 1, dblValue[1, 0, intCnt]);
                    if (ubytMod == 2)
                    {
                        DataPoint1.MarkerSize = 2;
                    }
                    newSeries4.Points.Add(DataPoint1);
                }
            }
            for (intCnt = 0; intCnt < 10; intCnt++)
            {
                //Check3 Soundness
                if (dblValue[2, 0, intCnt] != 12345.6789)
                {
                    if (dblValue[2, 0, intCnt] < chartIntegrity3.ChartAreas[0].AxisY.Minimum)
                    {
                        dblValue[2, 0, intCnt] = chartIntegrity3.ChartAreas[0].AxisY.Minimum;
                    }
                    if (dblValue[2, 0, intCnt] > chartIntegrity3.ChartAreas[0].AxisY.Maximum)
                    {
                        dblValue[2, 0, intCnt] = chartIntegrity3.ChartAreas[0].AxisY.Maximum;
                    }
                    DataPoint1 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(intCnt + 1, dblValue[2, 0, intCnt]);
                    if (ubytMod == 2)
                    {
                        DataPoint1.MarkerSize = 2;
                    }
                    newSeries5.Points.Add(DataPoint1);
                }
            }
        }
        /// <summary>
        /// Asks for confirmation with message 1027 captioned with the form title. The report is
        /// printed only when the user accepts.
        /// </summary>
        private void StartPrint(object sender, EventArgs e)
        {
            CControls clsControl = new CControls();

            if (clsControl.ShowMsgBoxConfirmOK(1027, base.Text) == true)
            {
                // Print raises PrintPage once for each page until a handler sets HasMorePages to
                // false.
                pdcPrint.Print();
            }
        }
        /// <summary>
        /// Rebuilds the charts in print mode and draws the page numbered by GLOBALS.intPageNo.
        /// Trace: at 1 it draws page 1, moves to 2 and asks for another page; at 2 it draws page 2,
        /// moves to 3, stops and resets to 1, so the next print again starts from page 1.
        /// </summary>
        private void PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Rebuilt on each page even though only page 2 paints the charts.
            RelayDrawChart(2);
            DrawImage(e.Graphics, (byte)GLOBALS.intPageNo);
            GLOBALS.intPageNo++;
            if (GLOBALS.intPageNo > 2)
            {
                e.HasMorePages = false;
                GLOBALS.intPageNo = 1;
            }
            else
            {
                e.HasMorePages = true;
            }
        }
        /// <summary>
        /// Toggles the preview between pages 1 and 2 and draws that page onto a new bitmap of the
        /// preview's size. The button then offers the other page: it reads "Prev Page" while page 2
        /// is shown and "Next Page" after returning to page 1.
        /// </summary>
        private void TurnImage(System.Object sender, System.EventArgs e)
        {
            ubytPageCnt = (byte)(ubytPageCnt + 1);
            if (ubytPageCnt > 2)
            {
                ubytPageCnt = 1;
                btnTurn.Text = "Next Page";
            }
            else
            {
                btnTurn.Text = "Prev Page";
            }
            // A fresh bitmap is assigned to the picture box, and grpImage is repointed at it so
            // later draws from ReceiveData land on the visible image.
            picPrintPreview.Image = new Bitmap(picPrintPreview.Width, picPrintPreview.Height);
            grpImage = Graphics.FromImage(picPrintPreview.Image);

            DrawImage(grpImage, ubytPageCnt);
        }
        /// <summary>
        /// Draws one report page onto any Graphics (preview bitmap or printer page) using a fixed
        /// pixel layout based on the preview's 796 x 1136 size. Page 0 only clears, page 1 is the
        /// summary and device details, and page 2 is the three charts with explanatory text. Other
        /// page values also only clear. Text columns sit at x = 48, 216, 414 and 612, each derived
        /// from the one before.
        /// </summary>
        private void DrawImage(Graphics grpObject, byte ubytPage)
        {
            ushort uintX;
            ushort uintY;
            ushort uintDispWp;
            ushort uintDispWp2;
            ushort uintDispWp3;
            Brush objBrush;
            Font fntNarrow;
            Font fntNarrow2;
            Font fntFar;
            string strBuff;
            uint uintSwap;
            CControls clsControls = null;
            CGeneral clsGeneral = null;
            Pen objPen1 = null;
            StringFormat objFormat1 = null;
            Font fntHeader;
            StringFormat objFormat2 = null;
            Font fntSubject;

            clsControls = new CControls();
            clsGeneral = new CGeneral();
            fntSubject = null;
            objFormat1 = null;
            fntHeader = null;
            fntFar = null;
            fntNarrow = null;
            fntNarrow2 = null;
            strBuff = null;
            objBrush = new SolidBrush(Color.Black);
            objPen1 = new Pen(Color.Black, 2);
            objFormat1 = new StringFormat();
            objFormat1.Alignment = StringAlignment.Center;
            objFormat2 = new StringFormat();
            objFormat2.Alignment = StringAlignment.Far;
            fntSubject = new Font("Arial", 16, FontStyle.Bold);
            fntHeader = new Font("Arial", 11, FontStyle.Bold | FontStyle.Italic | FontStyle.Underline);
            fntNarrow = new Font("Arial Narrow", 11, FontStyle.Bold);
            fntNarrow2 = new Font("Arial Narrow", 11);
            fntFar = new Font("Arial", 11, FontStyle.Bold);
            //base
            uintX = (ushort)(48);
            uintDispWp = (ushort)(uintX + 168);
            uintDispWp2 = (ushort)(uintDispWp + 198);
            uintDispWp3 = (ushort)(uintDispWp2 + 198);
            uintY = (ushort)40;

            // Clearing first is what erases the "Reading ..." placeholder, or the previously shown
            // page, when the same bitmap is redrawn.
            grpObject.Clear(picPrintPreview.BackColor);

            //タイトル描画
            switch (ubytPage)
            {
                case 0:
                    break;
                case 1:
                    //会社ロゴ
                    pcbLogo.SizeMode = PictureBoxSizeMode.StretchImage;
                    pcbLogo.Width = 137;
                    pcbLogo.Height = 38;
                    grpObject.DrawImage(pcbLogo.Image, uintX, uintY, pcbLogo.Width, pcbLogo.Height);
                    // The title is centred on x = 398, half the 796 page width, because objFormat1
                    // centres horizontally on the given point. The date uses objFormat2, which
                    // right-aligns it on x = 748.
                    grpObject.DrawString("TALRATRA ValvoMex Coriolis Flow Meter", fntSubject, objBrush, Convert.ToSingle(picPrintPreview.Width / 2), uintY, objFormat1);
                    // The "d" and "t" formats give the current culture's short date and short time
                    // of printing, not of the last check.
                    grpObject.DrawString("Date: " + DateTime.Now.ToString("d"), fntNarrow, objBrush, Convert.ToSingle(picPrintPreview.Width - 48), uintY, objFormat2);
                    uintY = (ushort)(uintY + 20);

                    grpObject.DrawString("Time: " + DateTime.Now.ToString("t"), fntNarrow, objBrush, Convert.ToSingle(picPrintPreview.Width - 48), uintY, objFormat2);
                    uintY = (ushort)(uintY + 20);

                    grpObject.DrawString("Structual Integrity Advisor Report", fntSubject, objBrush, Convert.ToSingle(picPrintPreview.Width / 2), uintY, objFormat1);
                    // Trace of Y on page 1: the header lines sit at 40, 60 and 80, "Test Result"
                    // at 144, and the three table rows at 172, 204 and 236, ending at 268.
                    uintY = (ushort)(uintY + 64);

                    //テスト結果描画
                    DrawItem(grpObject, "Test Result", fntHeader, uintX, uintY, 0, 0);
                    uintY = (ushort)(uintY + 28);
                    // Saves the table origin before the rows advance Y, so the grid below can be
                    // drawn from the top-left corner.
                    uintResultPosX = uintX;
                    uintResultPosY = uintY;
                    DrawItem(grpObject, "Meter Verification", fntFar, uintX, uintY, 396, 32);
                    DrawItem(grpObject, "Status", fntFar, (ushort)(uintX + 396), uintY, 150, 32);
                    DrawItem(grpObject, "Date of Last Test", fntFar, (ushort)(uintX + 546), uintY, 150, 32);
                    uintY = (ushort)(uintY + 32);
                    DrawItem(grpObject, "Sensor Structural Integrity Check", fntFar, uintX, uintY, 396, 32);
                    DrawItem(grpObject, strtIntegrityCheck, fntFar, (ushort)(uintX + 396), uintY, 150, 32);
                    DrawItem(grpObject, "Date: " + dtLatestCheckDateTime.ToShortDateString(), fntFar, (ushort)(uintX + 546), uintY, 150, 32);
                    uintY = (ushort)(uintY + 32);
                    DrawItem(grpObject, "Active Alarms", fntFar, uintX, uintY, 396, 32);
                    DrawItem(grpObject, strtActiveAlarms, fntFar, (ushort)(uintX + 396), uintY, 150, 32);
                    DrawItem(grpObject, "Time: " + dtLatestCheckDateTime.ToShortTimeString(), fntFar, (ushort)(uintX + 546), uintY, 150, 32);
                    uintY = (ushort)(uintY + 32);
                    // The grid is made of overlapping rectangles from one corner. Widths 696, 396
                    // and 546 with full height give the outer frame and the two column dividers.
                    // Height 32 gives the line under the header row. Together with the borders
                    // DrawItem already drew around each cell, this thickens the lines to 2 pixels.
                    grpObject.DrawRectangle(objPen1, uintResultPosX, uintResultPosY, 696, 96);
                    grpObject.DrawRectangle(objPen1, uintResultPosX, uintResultPosY, 396, 96);
                    grpObject.DrawRectangle(objPen1, uintResultPosX, uintResultPosY, 546, 96);
                    grpObject.DrawRectangle(objPen1, uintResultPosX, uintResultPosY, 696, 32);
                    grpObject.DrawRectangle(objPen1, uintResultPosX, uintResultPosY, 396, 32);
                    grpObject.DrawRectangle(objPen1, uintResultPosX, uintResultPosY, 546, 32);


                    uintY = (ushort)(uintY + 40);

                    //メーター情報
                    strBuff = "Meter Information";
                    grpObject.DrawString(strBuff, fntHeader, objBrush, uintX, uintY);
                    uintY = (ushort)(uintY + 20);
                    DrawItem(grpObject, " Tag", fntNarrow, uintX, uintY, 0, 0);
                    // Parameter values are formatted with the display format CGeneral gives for
                    // that parameter number. Enumerated codes are turned into text by
                    // CommonCodeToString using the code group passed as its first argument.
                    DrawItem(grpObject, ": " + String.Format(clsGeneral.GetDispFormat(131), CDrareVex.gobjParam[131]), fntNarrow2, uintDispWp, uintY, 0, 0);
                    DrawItem(grpObject, " Mass Flow Upper Limit", fntNarrow, uintDispWp2, uintY, 0, 0);
                    DrawItem(grpObject, ": " + String.Format(clsGeneral.GetDispFormat(3544), CDrareVex.gobjParam[3544]) + " " + clsControls.CommonCodeToString("1001", CDrareVex.gobjParam[3531]), fntNarrow2, uintDispWp3, uintY, 0, 0);

                    uintY = (ushort)(uintY + 20);
                    DrawItem(grpObject, " Long Tag", fntNarrow, uintX, uintY, 0, 0);
                    DrawItem(grpObject, ": " + CDrareVex.gobjParam[201].ToString(), fntNarrow2, uintDispWp, uintY, 0, 0);
                    DrawItem(grpObject, " Process Temp Limit", fntNarrow, uintDispWp2, uintY, 0, 0);
                    DrawItem(grpObject, ": " + String.Format(clsGeneral.GetDispFormat(3545), CDrareVex.gobjParam[3545]) + " " + clsControls.CommonCodeToString("1002", CDrareVex.gobjParam[3534]), fntNarrow2, uintDispWp3, uintY, 0, 0);

                    uintY = (ushort)(uintY + 20);
                    DrawItem(grpObject, " Meter serial number", fntNarrow, uintX, uintY, 0, 0);
                    DrawItem(grpObject, ": " + CDrareVex.gobjParam[132].ToString(), fntNarrow2, uintDispWp, uintY, 0, 0);
                    DrawItem(grpObject, " EZ-Link Version", fntNarrow, uintDispWp2, uintY, 0, 0);
                    // Shows the running application's own product version, not a value read from
                    // the device.
                    DrawItem(grpObject, ": " + System.Windows.Forms.Application.ProductVersion, fntNarrow2, uintDispWp3, uintY, 0, 0);

                    uintY = (ushort)(uintY + 20);
                    DrawItem(grpObject, " Production data", fntNarrow, uintX, uintY, 0, 0);
                    DrawItem(grpObject, ": " + CDrareVex.gobjParam[121].ToString(), fntNarrow2, uintDispWp, uintY, 0, 0);
                    DrawItem(grpObject, " Main CPU Version", fntNarrow, uintDispWp2, uintY, 0, 0);
                    // Version numbers are built by joining two separately formatted parameters
                    // with a dot.
                    strBuff = String.Format(clsGeneral.GetDispFormat(3491), CDrareVex.gobjParam[3491]) + "." + String.Format(clsGeneral.GetDispFormat(3492), CDrareVex.gobjParam[3492]);
                    DrawItem(grpObject, ": " + strBuff, fntNarrow2, uintDispWp3, uintY, 0, 0);

                    uintY = (ushort)(uintY + 20);
                    DrawItem(grpObject, " Device ID", fntNarrow, uintX, uintY, 0, 0);
                    DrawItem(grpObject, ": " + String.Format(clsGeneral.GetDispFormat(10), CDrareVex.gobjParam[10]), fntNarrow2, uintDispWp, uintY, 0, 0);
                    DrawItem(grpObject, " LCD CPU Version", fntNarrow, uintDispWp2, uintY, 0, 0);
                    strBuff = String.Format(clsGeneral.GetDispFormat(3493), CDrareVex.gobjParam[3493]) + "." + String.Format(clsGeneral.GetDispFormat(3494), CDrareVex.gobjParam[3494]);
                    DrawItem(grpObject, ": " + strBuff, fntNarrow2, uintDispWp3, uintY, 0, 0);

                    uintY = (ushort)(uintY + 20);
                    DrawItem(grpObject, " Sensor serial number", fntNarrow, uintX, uintY, 0, 0);
                    DrawItem(grpObject, ": " + String.Format(clsGeneral.GetDispFormat(141), CDrareVex.gobjParam[141]), fntNarrow2, uintDispWp, uintY, 0, 0);
                    DrawItem(grpObject, " I/O CPU Version", fntNarrow, uintDispWp2, uintY, 0, 0);
                    strBuff = String.Format(clsGeneral.GetDispFormat(3495), CDrareVex.gobjParam[3495]) + "." + String.Format(clsGeneral.GetDispFormat(3496), CDrareVex.gobjParam[3496]);
                    DrawItem(grpObject, ": " + strBuff, fntNarrow2, uintDispWp3, uintY, 0, 0);

                    uintY = (ushort)(uintY + 20);
                    DrawItem(grpObject, " Sensor model", fntNarrow, uintX, uintY, 0, 0);
                    DrawItem(grpObject, ": " + CDrareVex.gobjParam[1286].ToString(), fntNarrow2, uintDispWp, uintY, 0, 0);
                    DrawItem(grpObject, " Maintenance CPU Version", fntNarrow, uintDispWp2, uintY, 0, 0);
                    strBuff = String.Format(clsGeneral.GetDispFormat(3497), CDrareVex.gobjParam[3497]) + "." + String.Format(clsGeneral.GetDispFormat(3498), CDrareVex.gobjParam[3498]);
                    DrawItem(grpObject, ": " + strBuff, fntNarrow2, uintDispWp3, uintY, 0, 0);

                    uintY = (ushort)(uintY + 20);
                    DrawItem(grpObject, " Sensor material", fntNarrow, uintX, uintY, 0, 0);
                    DrawItem(grpObject, ": " + clsControls.CommonCodeToString("1010", CDrareVex.gobjParam[1287]), fntNarrow2, uintDispWp, uintY, 0, 0);
                    DrawItem(grpObject, " Flow CPU Version", fntNarrow, uintDispWp2, uintY, 0, 0);
                    uintSwap = Convert.ToUInt32(CDrareVex.gobjParam[2272]);
                    // The 32-bit value is split into its four bytes, high byte first, joined with
                    // dots. Example: 0x01020304 gives the bytes 1, 2, 3 and 4, each formatted with
                    // parameter 2272's display format.
                    strBuff = String.Format(clsGeneral.GetDispFormat(2272), ((uintSwap & 0xFF000000) >> 24)) + "." + String.Format(clsGeneral.GetDispFormat(2272), ((uintSwap & 0xFF0000) >> 16)) + "." + String.Format(clsGeneral.GetDispFormat(2272), ((uintSwap & 0xFF00) >> 8)) + "." + String.Format(clsGeneral.GetDispFormat(2272), (uintSwap & 0xFF));
                    DrawItem(grpObject, ": " + strBuff, fntNarrow2, uintDispWp3, uintY, 0, 0);

                    uintY = (ushort)(uintY + 20);
                    DrawItem(grpObject, " Manufacture Date", fntNarrow, uintX, uintY, 0, 0);
                    // Three separate parameters are joined with slashes in the order 134, 133,
                    // 135.
                    strBuff = String.Format(clsGeneral.GetDispFormat(134), CDrareVex.gobjParam[134]) + "/" + String.Format(clsGeneral.GetDispFormat(133), CDrareVex.gobjParam[133]) + "/" + String.Format(clsGeneral.GetDispFormat(135), CDrareVex.gobjParam[135]);
                    DrawItem(grpObject, ": " + strBuff, fntNarrow2, uintDispWp, uintY, 0, 0);
                    DrawItem(grpObject, " DSP Version", fntNarrow, uintDispWp2, uintY, 0, 0);
                    uintSwap = Convert.ToUInt32(CDrareVex.gobjParam[2271]);
                    strBuff = String.Format(clsGeneral.GetDispFormat(2271), ((uintSwap & 0xFF000000) >> 24)) + "." + String.Format(clsGeneral.GetDispFormat(2271), ((uintSwap & 0xFF0000) >> 16)) + "." + String.Format(clsGeneral.GetDispFormat(2271), ((uintSwap & 0xFF00) >> 8)) + "." + String.Format(clsGeneral.GetDispFormat(2271), (uintSwap & 0xFF));
                    DrawItem(grpObject, ": " + strBuff, fntNarrow2, uintDispWp3, uintY, 0, 0);

                    uintY = (ushort)(uintY + 20);
                    uintY = (ushort)(uintY + 32);

                    //機種情報
                    strBuff = "Meter Configuration";
                    grpObject.DrawString(strBuff, fntHeader, objBrush, uintX, uintY);
                    uintY = (ushort)(uintY + 20);
                    DrawItem(grpObject, " Mass Flow Rate Unit", fntNarrow, uintX, uintY, 0, 0);
                    DrawItem(grpObject, ": " + clsControls.CommonCodeToString("1001", CDrareVex.gobjParam[3531]), fntNarrow2, uintDispWp, uintY, 0, 0);
                    DrawItem(grpObject, " Flow Coefficient (SK20)", fntNarrow, uintDispWp2, uintY, 0, 0);
                    DrawItem(grpObject, ": " + String.Format(clsGeneral.GetDispFormat(1321), CDrareVex.gobjParam[1321]) + " " + "Hz*kg/h/urad", fntNarrow2, uintDispWp3, uintY, 0, 0);

                    uintY = (ushort)(uintY + 20);
                    DrawItem(grpObject, " Volume Flow Rate Unit", fntNarrow, uintX, uintY, 0, 0);
                    DrawItem(grpObject, ": " + clsControls.CommonCodeToString("1005", CDrareVex.gobjParam[3532]), fntNarrow2, uintDispWp, uintY, 0, 0);
                    DrawItem(grpObject, " Temp Coefficient CT (SKt)", fntNarrow, uintDispWp2, uintY, 0, 0);
                    DrawItem(grpObject, ": " + String.Format(clsGeneral.GetDispFormat(1322), CDrareVex.gobjParam[1322]), fntNarrow2, uintDispWp3, uintY, 0, 0);

                    uintY = (ushort)(uintY + 20);
                    DrawItem(grpObject, " Sensor Zero Offset", fntNarrow, uintX, uintY, 0, 0);
                    DrawItem(grpObject, ": " + String.Format(clsGeneral.GetDispFormat(1892), CDrareVex.gobjParam[1892]) + " " + clsControls.CommonCodeToString("1099", CDrareVex.gobjParam[1891]), fntNarrow2, uintDispWp, uintY, 0, 0);
                    DrawItem(grpObject, " Temp Coefficient PRO (SKdt)", fntNarrow, uintDispWp2, uintY, 0, 0);
                    DrawItem(grpObject, ": " + String.Format(clsGeneral.GetDispFormat(1581), CDrareVex.gobjParam[1581]), fntNarrow2, uintDispWp3, uintY, 0, 0);

                    uintY = (ushort)(uintY + 20);
                    DrawItem(grpObject, " Flow Damping", fntNarrow, uintX, uintY, 0, 0);
                    DrawItem(grpObject, ": " + String.Format(clsGeneral.GetDispFormat(3551), CDrareVex.gobjParam[3551]) + " " + "seconds", fntNarrow2, uintDispWp, uintY, 0, 0);
                    DrawItem(grpObject, " Temp Coef Density CT (FKt)", fntNarrow, uintDispWp2, uintY, 0, 0);
                    DrawItem(grpObject, ": " + String.Format(clsGeneral.GetDispFormat(1584), CDrareVex.gobjParam[1584]), fntNarrow2, uintDispWp3, uintY, 0, 0);

                    uintY = (ushort)(uintY + 20);
                    DrawItem(grpObject, " Flow Cutoff", fntNarrow, uintX, uintY, 0, 0);
                    DrawItem(grpObject, ": " + String.Format(clsGeneral.GetDispFormat(1315), CDrareVex.gobjParam[1315]) + "% of sensor upper limit", fntNarrow2, uintDispWp, uintY, 0, 0);
                    DrawItem(grpObject, " Temp Coef Density PRO (FKdt)", fntNarrow, uintDispWp2, uintY, 0, 0);
                    DrawItem(grpObject, ": " + String.Format(clsGeneral.GetDispFormat(1585), CDrareVex.gobjParam[1585]), fntNarrow2, uintDispWp3, uintY, 0, 0);

                    uintY = (ushort)(uintY + 20);
                    DrawItem(grpObject, " Volume Meter Factor", fntNarrow, uintX, uintY, 0, 0);
                    DrawItem(grpObject, ": " + String.Format(clsGeneral.GetDispFormat(1406), CDrareVex.gobjParam[1406]), fntNarrow2, uintDispWp, uintY, 0, 0);
                    DrawItem(grpObject, " Density Freq on Water", fntNarrow, uintDispWp2, uintY, 0, 0);
                    DrawItem(grpObject, ": " + String.Format(clsGeneral.GetDispFormat(2133), CDrareVex.gobjParam[2133]) + " " + "Hz", fntNarrow2, uintDispWp3, uintY, 0, 0);

                    uintY = (ushort)(uintY + 20);
                    DrawItem(grpObject, " Density Unit", fntNarrow, uintX, uintY, 0, 0);
                    DrawItem(grpObject, ": " + clsControls.CommonCodeToString("1004", CDrareVex.gobjParam[3533]), fntNarrow2, uintDispWp, uintY, 0, 0);
                    DrawItem(grpObject, " Density Freq on Air (Fa20kd)", fntNarrow, uintDispWp2, uintY, 0, 0);
                    DrawItem(grpObject, ": " + String.Format(clsGeneral.GetDispFormat(2172), CDrareVex.gobjParam[2172]) + " " + "Hz", fntNarrow2, uintDispWp3, uintY, 0, 0);

                    uintY = (ushort)(uintY + 20);
                    DrawItem(grpObject, " Density Damping", fntNarrow, uintX, uintY, 0, 0);
                    DrawItem(grpObject, ": " + String.Format(clsGeneral.GetDispFormat(3552), CDrareVex.gobjParam[3552]) + " " + "seconds", fntNarrow2, uintDispWp, uintY, 0, 0);

                    uintY = (ushort)(uintY + 20);

                    uintY = (ushort)(uintY + 32);

                    //Device Owner Information
                    strBuff = "Device Owner Information";
                    grpObject.DrawString(strBuff, fntHeader, objBrush, uintX, uintY);
                    uintY = (ushort)(uintY + 20);
                    // Each field draws a 120-wide label cell and then an empty 348-wide cell from
                    // the same corner, so the label sits in a small box inside a larger blank box
                    // left for handwriting. The second column starts at x + 348, where the first
                    // blank box ends.
                    DrawItem(grpObject, "Company Name", fntNarrow, uintX, uintY, 120, 24);
                    DrawItem(grpObject, "", fntNarrow, uintX, uintY, 348, 24);
                    DrawItem(grpObject, "Contact Name", fntNarrow, (ushort)(uintX + 348), uintY, 120, 24);
                    DrawItem(grpObject, "", fntNarrow, (ushort)(uintX + 348), uintY, 348, 24);

                    uintY = (ushort)(uintY + 24);
                    DrawItem(grpObject, "Location / Tag", fntNarrow, uintX, uintY, 120, 24);
                    DrawItem(grpObject, "", fntNarrow, uintX, uintY, 348, 24);
                    DrawItem(grpObject, "Phone Number", fntNarrow, (ushort)(uintX + 348), uintY, 120, 24);
                    DrawItem(grpObject, "", fntNarrow, (ushort)(uintX + 348), uintY, 348, 24);

                    uintY = (ushort)(uintY + 24);

                    uintY = (ushort)(uintY + 32);

                    //Technician Information
                    strBuff = "Technician Information";
                    grpObject.DrawString(strBuff, fntHeader, objBrush, uintX, uintY);
                    uintY = (ushort)(uintY + 20);
                    DrawItem(grpObject, "Name", fntNarrow, uintX, uintY, 120, 24);
                    DrawItem(grpObject, "", fntNarrow, uintX, uintY, 348, 24);
                    DrawItem(grpObject, "Company", fntNarrow, (ushort)(uintX + 348), uintY, 120, 24);
                    DrawItem(grpObject, "", fntNarrow, (ushort)(uintX + 348), uintY, 348, 24);

                    uintY = (ushort)(uintY + 24);
                    DrawItem(grpObject, "Signature", fntNarrow, uintX, uintY, 120, 24);
                    DrawItem(grpObject, "", fntNarrow, uintX, uintY, 348, 24);
                    DrawItem(grpObject, "Phone Number", fntNarrow, (ushort)(uintX + 348), uintY, 120, 24);
                    DrawItem(grpObject, "", fntNarrow, (ushort)(uintX + 348), uintY, 348, 24);

                    uintY = (ushort)(uintY + 24);

                    uintY = (ushort)(uintY + 32);
                    break;
                case 2:
                    // Trace of Y on page 2: the title at 50, the charts at 90, 276 and 462 (each
                    // 176 high, 10 apart), and the text block from 658 with height 1136 - 658 =
                    // 478.
                    uintY = (ushort)(uintY + 10);
                    grpObject.DrawString("ValvoMex Structural Integrity Check Historical Trend", fntSubject, objBrush, Convert.ToSingle(picPrintPreview.Width / 2), uintY, objFormat1);
                    uintY = (ushort)(uintY + 40);

                    Rectangle rectArea = new Rectangle(uintX, uintY, chartIntegrity1.Width, chartIntegrity1.Height);
                    // PrintPaint renders the hidden chart straight into this Graphics at the given
                    // rectangle, so the chart does not need to be visible or placed on the page.
                    chartIntegrity1.Printing.PrintPaint(grpObject, rectArea);
                    uintY = (ushort)(uintY + chartIntegrity1.Height);

                    uintY = (ushort)(uintY + 10);
                    Rectangle rectArea1 = new Rectangle(uintX, uintY, chartIntegrity2.Width, chartIntegrity2.Height);
                    chartIntegrity2.Printing.PrintPaint(grpObject, rectArea1);
                    uintY = (ushort)(uintY + chartIntegrity2.Height);

                    uintY = (ushort)(uintY + 10);
                    Rectangle rectArea2 = new Rectangle(uintX, uintY, chartIntegrity3.Width, chartIntegrity3.Height);
                    chartIntegrity3.Printing.PrintPaint(grpObject, rectArea2);
                    uintY = (ushort)(uintY + chartIntegrity3.Height);

                    uintY = (ushort)(uintY + 20);

                    RectangleF objRectF = new RectangleF();
                    objRectF.X = uintX;
                    objRectF.Y = uintY;
                    objRectF.Width = Convert.ToSingle(chartIntegrity1.Width);
                    // The text box runs to the bottom of the page. DrawString wraps the text to
                    // the 700-pixel width and clips anything past the rectangle.
                    objRectF.Height = Convert.ToSingle(picPrintPreview.Height - uintY);

                    grpObject.DrawString("Unlike many other metering technologies, Coriolis meters have no normally wearing parts.  If the base structural stiffness of the sensor tubes remains unchanged, the meter should remain within calibration.  However, if the stiffness changes, this will affect mass flow rate and density measurement accuracy.  Stiffness changes can be caused by events such as tube erosion, corrosion, over-pressure, or hydraulic shock.  " + "\n\n" + "The ValvoMex Integrity Advisor allows you to run a functional test to verify whether a shift in the tube stiffness has occurred.  The manufacturing facility creates a Factory Fingerprint baseline, and the user should create a Field Fingerprint baseline when the meter is commissioned.  These are used for subsequent structural integrity tests.  " + "\n\n" + "If the meter passes the Integrity Advisor test, it can be assumed the integrity of the sensor tubes is sound and the meter’s performance has not shifted from the factory calibration.  " + "\n\n" + "If there is flow going through the meter and the test fails, it is recommended to run two or three additional tests.  If the meter passes, then the initial “Fail” test result may be ignored.  If you continue to get a failed result, this could be due to a high mass flow rate or excessive hydraulic noise.  The meter’s Dynamic Pulsation diagnostic tool can provide more information on possible noise propagating through the media, possibly affecting performance.  " + "\n\n" + "If unable to get a “Pass” during the flowing test, it is recommended to stop the flow through the meter by closing the downstream valve, then the upstream valve, creating a static no-flow condition, then re-running the test.  If the meter still fails after a few repeats, you can use the Static Vibration diagnostic tool to determine if pipeline vibration frequencies could be a problem.  Finally, you may remove the meter from service, drain any liquids and/or solids from the sensor tubes, then run the test with only air in the tubes.  If it still fails, the meter should be tested at a flow calibration lab to determine if the calibration has shifted; or, the meter can be replaced.  ", fntNarrow2, objBrush, objRectF);

                    break;

            }
        }
        /// <summary>
        /// Draws one text item. When a width or height is given, it becomes a bordered cell with
        /// the text vertically centred; otherwise the text is drawn as-is 1 pixel below Y. The
        /// status words "Pass" and "None" get a green fill and "Fail" and "Yes" a red fill, both
        /// with white text, which is how the status column gets its colour.
        /// </summary>
        private void DrawItem(Graphics grpObject, String strItem, Font fntF, UInt16 uintX, UInt16 uintY, UInt16 uintCellWidth, UInt16 uintCellHeight)
        {
            SolidBrush objBursh = null;
            SolidBrush objBurshC = null;
            float sngLocateY;
            Pen objPen1;

            objBurshC = null;

            objBursh = new SolidBrush(Color.Black);
            objPen1 = new Pen(Color.Black, 1);
            objBurshC = new SolidBrush(Color.White);
            sngLocateY = 1;

            // Callers pass 0, 0 for free text. Any non-zero size makes it a cell, and an empty
            // string draws an empty bordered box.
            if ((uintCellWidth > 0) || (uintCellHeight > 0))
            {
                if ((strItem == "Pass") || ((strItem == "None")))
                {
                    objBursh.Color = Color.White;
                    objBurshC.Color = Color.Green;
                    grpObject.FillRectangle(objBurshC, uintX, uintY, uintCellWidth, uintCellHeight);
                }
                else if ((strItem == "Fail") || (strItem == "Yes"))
                {
                    objBursh.Color = Color.White;
                    objBurshC.Color = Color.Red;
                    grpObject.FillRectangle(objBurshC, uintX, uintY, uintCellWidth, uintCellHeight);
                }
                else
                {
                    objBursh.Color = Color.Black;
                }
                grpObject.DrawRectangle(objPen1, uintX, uintY, uintCellWidth, uintCellHeight);
                // Centres the font's line height in the cell. Example: a 32-high cell with a font
                // height of 18 gives 16 - 9 = 7 pixels below the cell top.
                sngLocateY = Convert.ToSingle((Convert.ToDouble(uintCellHeight) / 2) - (fntF.Height / 2d));
            }
            // The text is inset 4 pixels from the left. The position is cast to ushort, which
            // drops the fractional part of the vertical offset.
            grpObject.DrawString(strItem, fntF, objBursh, (ushort)(uintX + 4), (ushort)(uintY + sngLocateY));
        }
        /// <summary>
        /// Queues ubytSendNum device commands with consecutive sort numbers starting at
        /// ubyt1stSortNo. Each sort number picks a command number and payload through the switch.
        /// Every request carries its sort number and ReceiveData as the callback, so replies can be
        /// told apart. Example: StartProcess passes (1, 11), giving sort numbers 1..11 and commands
        /// 20, 9, 131, 140, 54, 54, 54, 132, 187, 189 and 48.
        /// </summary>
        private void SetSendCommand(byte ubyt1stSortNo, byte ubytSendNum)
        {
            //Commmand
            byte i = 0;
            byte[] ubytData;

            byte j;
            int k;
            byte ubyt1stSortNo1;
            CHart.dgtSendToRecv dgtSend;
            CHart clsHart =null;

            clsHart = null;
            dgtSend = null;
            ubytData = null;

            clsHart = new CHart();
            dgtSend = new CHart.dgtSendToRecv(ReceiveData);

            //Set Value
            ubytData = new byte[8];

            //Variables
            ubyt1stSortNo1 = ubyt1stSortNo;  //Byte
            j = 0;

            while (j < ubytSendNum)
            {
                k = ubyt1stSortNo1;
                // The switch is zero-based while sort numbers start at 1; sort 0 is kept for the
                // error path in ReceiveData.
                k = k - 1;
                switch (k)
                {
                    case 0:
                        i = 20;
                        break;
                    case 1:
                        ubytData[0] = 0;
                        ubytData[1] = 1;
                        ubytData[2] = 2;
                        ubytData[3] = 3;
                        i = 9;
                        break;
                    case 2:
                        i = 131;
                        break;
                    case 3:
                        i = 140;
                        break;
                    case 4:
                        ubytData[0] = 0;
                        i = 54;
                        break;
                    // The same command number 54 is sent three times, told apart only by the first
                    // payload byte (0, 2 or 3).
                    case 5:
                        ubytData[0] = 2;
                        i = 54;
                        break;
                    case 6:
                        ubytData[0] = 3;
                        i = 54;
                        break;
                    case 7:
                        i = 132;
                        break;
                    case 8:
                        i = 187;
                        break;
                    case 9:
                        i = 189;
                        break;
                    case 10:
                        i = 48;
                        break;
                    default:
                        break;
                }

                clsHart.SendCommand(uintFormID, i, ubytData, dgtSend, ubyt1stSortNo1);

                j = (byte)(j + 1);
                // Byte arithmetic; sort numbers past 255 would wrap to 0.
                ubyt1stSortNo1 = (byte)(ubyt1stSortNo1 + 1);
            }
        }
        /// <summary>
        /// Callback for each command reply. It re-enters itself on the UI thread when called from
        /// another thread. A reply with sort number 0 is treated as an error: the form's queue is
        /// cleared, the controls are re-enabled and the result code is shown. Sort number 11, the
        /// last request StartProcess queues, finishes the load by setting the alarm and overall
        /// status and drawing the current preview page. Replies for sort numbers 1..10 fall to
        /// default and change nothing here.
        /// </summary>
        private void ReceiveData(byte ubytSortNo, byte ubytCmdNo, byte ubytResCode)
        {
            Object[] objBuff;
            string[] strStatus;
            CControls clsControls;
            CHart clsHart =null;
            int intJ;
            CHart.dgtSendToRecv dgtSend;
            CGeneral clsGeneral;


            clsHart = null;
            clsControls = null;
            clsGeneral = null;
            dgtSend = null;
            strStatus = null;

            clsHart = new CHart();
            clsControls = new CControls();
            clsGeneral = new CGeneral();

            // Control members may only be touched on the UI thread, so the call is marshalled
            // through Invoke with the same arguments and this call returns.
            if (InvokeRequired)
            {
                try
                {
                    dgtSend = new CHart.dgtSendToRecv(this.ReceiveData);
                    objBuff = new object[] { ubytSortNo, ubytCmdNo, ubytResCode };
                    this.Invoke(dgtSend, objBuff);
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                return;
            }

            intJ = ubytSortNo;
            switch (intJ)
            {
                case 0:
                    // Removes the remaining queued requests for this form so no further replies
                    // follow the error, then ends the busy state that StartProcess set.
                    clsHart.RemoveCmdQue(uintFormID);

                    this.Cursor = Cursors.Default;
                    clsControls.EnableControls(this, true);
                    btnCancel.Focus();

                    //エラーの表示
                    clsControls.ShowMsgBoxResCode(ubytCmdNo, ubytResCode, base.Text);
                    break;
                case 11:
                    //動作中のアラームを取得
                    strStatus = clsGeneral.GetOccurXmtrStatus();
                    // Alarm status comes from the transmitter status texts. No texts, or only
                    // "Transmitter Warm Up", count as "None"; any other text, or that text
                    // together with others, gives "Yes".
                    if (strStatus.Length == 0)
                    {
                        strtActiveAlarms = "None";
                    }
                    else if ((strStatus.Length == 1) && (strStatus[0] == "Transmitter Warm Up"))
                    {
                        strtActiveAlarms = "None";
                    }
                    else
                    {
                        strtActiveAlarms = "Yes";
                    }

                    // The overall result passes only when the newest integrity check passed and
                    // there are no active alarms.
                    if ((strtIntegrityCheck == "Pass") && (strtActiveAlarms == "None"))
                    {
                        strAllResult = "Pass";
                    }
                    else
                    {
                        strAllResult = "Fail";
                    }

                    // Redraws whichever page is shown now onto the bitmap created in StartProcess,
                    // replacing the "Reading ..." text with the finished page. This needs
                    // CheckIntegrityFile to have run first, which StartProcess ensures.
                    DrawImage(grpImage, ubytPageCnt);

                    this.Cursor = Cursors.Default;
                    clsControls.EnableControls(this, true);
                    btnCancel.Focus();

                    break;

                default:
                    break;

            }
        }
        /// <summary>
        /// Keeps the panel filling the client area and the buttons right-aligned under it. When
        /// GLOBALS.blnFormPrevent is set, exactly one resize event is skipped and the flag is
        /// cleared, so the next resize lays out normally again.
        /// </summary>
        private void MoveControls(System.Object sender, System.EventArgs e)
        {
            if (GLOBALS.blnFormPrevent == true)
            {
                GLOBALS.blnFormPrevent = false;
                return;
            }
            // Example for an 886-wide client area: the panel becomes 886 - 12 - 16 = 858 wide,
            // Cancel's left edge is 886 - 72 - 14 = 800, and Print sits 80 pixels to its left.
            pnlBase.Width = ClientSize.Width - pnlBase.Left - 16;
            pnlBase.Height = ClientSize.Height - pnlBase.Top - (btnCancel.Height + 16);

            btnCancel.Left = ClientSize.Width - btnCancel.Width - 14;
            btnCancel.Top = pnlBase.Top + pnlBase.Height + 8;
            btnPrint.Left = btnCancel.Left - btnCancel.Width - 8;
            btnPrint.Top = pnlBase.Top + pnlBase.Height + 8;
            btnTurn.Left = btnPrint.Left - btnPrint.Width - 32;
            btnTurn.Top = pnlBase.Top + pnlBase.Height + 8;
        }
        /// <summary>
        /// Moves keyboard focus to the scrolling panel; the signature matches a mouse event
        /// handler.
        /// </summary>
        private void FocusBasePanel(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            pnlBase.Focus();
        }
        /// <summary>
        /// Only a close started by the user (title bar button, system menu, Alt+F4) is cancelled
        /// and turned into a hide, keeping the form and its state for the next StartProcess. Closes
        /// for other reasons, such as application shutdown, go ahead.
        /// </summary>
        private void CloseNotExit(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                CloseForm(sender, e);
            }

        }
        /// <summary>
        /// Escape hides the form. Because KeyPreview is on, this works whichever child control has
        /// focus.
        /// </summary>
        private void FormKeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                CloseForm(sender, e);
            }
        }

        /// <summary>
        /// Entry point for showing the report. The order matters. The charts are filled in screen
        /// mode before page 2 can be painted. A fresh bitmap with a "Reading ..." placeholder
        /// exists before any reply can draw into grpImage. The form is locked with a wait cursor
        /// until ReceiveData unlocks it. CheckIntegrityFile runs before the commands are sent so
        /// its status is ready when the last reply draws page 1.
        /// </summary>
        public void StartProcess()
        {
            CControls clsControl = new CControls();

            StringFormat objForm = null;
            Font fntFont = null;
            Brush objBrush = null;
            objBrush = new SolidBrush(Color.Black);
            fntFont = new Font("Arial", 12);
            objForm = new StringFormat();
            objForm.Alignment = StringAlignment.Center;
            objForm.LineAlignment = StringAlignment.Center;

            this.Visible = true;
            picPrintPreview.Visible = true;
            // The charts are only painted into the page image. Hiding them keeps them from showing
            // over the preview inside the panel.
            chartIntegrity1.Visible = false;
            chartIntegrity2.Visible = false;
            chartIntegrity3.Visible = false;

            //表示位置リセット
            Point objBase = new Point(0, 0);
            // Scrolls the panel back to the top-left so each opening starts at the page header.
            pnlBase.AutoScrollPosition = objBase;

            // Resets to page 1 so the first draw after the replies shows the summary page.
            ubytPageCnt = 1;
            btnTurn.Text = "Next Page";

            btnPrint.Focus();

            RelayDrawChart(1);
            picPrintPreview.Image = new Bitmap(picPrintPreview.Width, picPrintPreview.Height);
            grpImage = Graphics.FromImage(picPrintPreview.Image);
            // The placeholder is centred across the width and a quarter of the way down, using the
            // centred StringFormat above.
            grpImage.DrawString("Reading ...", fntFont, objBrush, Convert.ToSingle(picPrintPreview.Width / 2), Convert.ToSingle(picPrintPreview.Height / 4), objForm);

            this.Cursor = Cursors.WaitCursor;
            // Controls stay disabled until ReceiveData gets either the error reply (sort 0) or the
            // last reply (sort 11). Any other reply leaves them disabled.
            clsControl.EnableControls(this, false);

            CheckIntegrityFile();

            //送信（汎用）

            SetSendCommand(1, 11);
        }
        /// <summary>
        /// Hides rather than closes, so the form and its state stay available. Cancel, Escape and
        /// the title bar close all end here.
        /// </summary>
        public void CloseForm(System.Object sender, System.EventArgs e)
        {
            this.Visible = false;
 
        }
    }

}
