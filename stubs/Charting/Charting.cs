// Stand-in for System.Windows.Forms.DataVisualization.Charting (the Chart control).
// Mono's System.Windows.Forms.DataVisualization throws NotImplementedException as soon as a
// ChartArea is added, and frmServiceIntegrityAdvisorPrint builds three Charts in its
// InitializeComponent, so the program could not start. This file is compiled into the
// program instead of that assembly. It holds only the members the program uses and draws
// plain point and line plots with System.Drawing: background, titles, one chart area with
// axes (ticks at Minimum + IntervalOffset + k * Interval, labels by LabelStyle.Format),
// axis titles, strip lines, the series and a legend. It draws the same way on screen
// (OnPaint, also used by Control.DrawToBitmap) and for printing (Printing.PrintPaint).
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Point, Line }
    public enum MarkerStyle { None, Square, Circle, Diamond, Triangle, Cross }
    public enum Docking { Top, Right, Bottom, Left }

    public class DataPoint
    {
        internal int? intMarkerSize;
        public DataPoint(double xValue, double yValue) { XValue = xValue; YValues = new double[] { yValue }; }
        public double XValue { get; set; }
        public double[] YValues { get; set; }
        // Marker size in pixels for this point only (the series' size when not set)
        public int MarkerSize { get { return intMarkerSize ?? 5; } set { intMarkerSize = value; } }
    }

    public class Series
    {
        /// <summary>
        /// ChartType defaults to Line here, while the library's Series defaults to Column, a chart
        /// type this stub does not have.
        /// </summary>
        public SeriesChartType ChartType { get; set; } = SeriesChartType.Line;
        public int BorderWidth { get; set; } = 1;
        public MarkerStyle MarkerStyle { get; set; } = MarkerStyle.None;
        public int MarkerSize { get; set; } = 5;
        public bool IsValueShownAsLabel { get; set; }
        public string LegendText { get; set; } = "";
        public string ToolTip { get; set; } = "";   // kept only; no tool tips are shown
        public List<DataPoint> Points { get; } = new List<DataPoint>();
    }

    public class LabelStyle { public string Format { get; set; } = ""; }

    public class StripLine
    {
        // One band across the plot from IntervalOffset to IntervalOffset + StripWidth (axis values)
        public Color BackColor { get; set; } = Color.Empty;
        public double StripWidth { get; set; }
        public double IntervalOffset { get; set; }
    }

    public class Axis
    {
        // NaN / 0: automatic (from the data)
        public double Maximum { get; set; } = double.NaN;
        public double Minimum { get; set; } = double.NaN;
        public double Interval { get; set; }
        public double IntervalOffset { get; set; }
        public string Title { get; set; } = "";
        public Font TitleFont { get; set; }
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public List<StripLine> StripLines { get; } = new List<StripLine>();

        internal double dblMin, dblMax, dblStep, dblFirst;

        // Fixes the drawn range and tick positions from the settings and the data range
        internal void Scale(double dblDataMin, double dblDataMax)
        {
            if (dblDataMin > dblDataMax) { dblDataMin = 0; dblDataMax = 1; }
            // With Minimum or Maximum left as NaN, the range runs exactly from the smallest to the
            // largest data value. The library's automatic axis starts from zero by default and
            // rounds its range outward.
            dblMin = double.IsNaN(Minimum) ? dblDataMin : Minimum;
            dblMax = double.IsNaN(Maximum) ? dblDataMax : Maximum;
            if (dblMax <= dblMin) dblMax = dblMin + 1;
            dblStep = Interval > 0 ? Interval : NiceStep((dblMax - dblMin) / 5);
            dblFirst = dblMin + IntervalOffset;
            if (Interval <= 0) dblFirst = Math.Ceiling(dblMin / dblStep) * dblStep;
        }

        private static double NiceStep(double dblRaw)
        {
            double dblPow = Math.Pow(10, Math.Floor(Math.Log10(dblRaw)));
            double dblF = dblRaw / dblPow;
            return (dblF <= 1 ? 1 : dblF <= 2 ? 2 : dblF <= 5 ? 5 : 10) * dblPow;
        }

        internal List<double> Ticks()
        {
            List<double> lst = new List<double>();
            for (int i = 0; i < 1000; i++)
            {
                double v = Math.Round(dblFirst + i * dblStep, 10);
                if (v > dblMax + dblStep * 1e-9) break;
                if (v >= dblMin - dblStep * 1e-9) lst.Add(v);
            }
            return lst;
        }

        internal string Label(double v) { return v.ToString(string.IsNullOrEmpty(LabelStyle.Format) ? "G" : LabelStyle.Format); }
    }

    public class ChartArea
    {
        public string Name { get; set; } = "";
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
    }

    public class Title
    {
        public string Text { get; set; } = "";
        public Font Font { get; set; }
    }

    public class Legend
    {
        public Legend(string name) { Name = name; }
        public string Name { get; set; }
        public Docking Docking { get; set; } = Docking.Right;
    }

    public class LegendCollection : List<Legend>
    {
        public Legend Add(string name) { Legend objLegend = new Legend(name); Add(objLegend); return objLegend; }
    }

    public class PrintingManager
    {
        private readonly Chart objChart;
        internal PrintingManager(Chart chart) { objChart = chart; }
        // Draws the chart into the given rectangle of any Graphics (a printer page, a bitmap)
        public void PrintPaint(Graphics graphics, Rectangle position) { objChart.Draw(graphics, position); }
    }

    public class Chart : Control, ISupportInitialize
    {
        /// <summary>
        /// Series colours cycle through this fixed list of eight by series index. They are not the
        /// library's default palette, and a series cannot set its own colour here.
        /// </summary>
        private static readonly Color[] aclrPalette = { Color.RoyalBlue, Color.OrangeRed, Color.ForestGreen,
            Color.DarkOrchid, Color.Goldenrod, Color.Teal, Color.SaddleBrown, Color.DeepPink };

        public Chart()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw
                | ControlStyles.OptimizedDoubleBuffer, true);
            BackColor = Color.White;
            Printing = new PrintingManager(this);
        }

        public List<ChartArea> ChartAreas { get; } = new List<ChartArea>();
        public List<Series> Series { get; } = new List<Series>();
        public LegendCollection Legends { get; } = new LegendCollection();
        public List<Title> Titles { get; } = new List<Title>();
        public PrintingManager Printing { get; private set; }

        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        protected override void OnPaintBackground(PaintEventArgs e) { }
        protected override void OnPaint(PaintEventArgs e) { Draw(e.Graphics, ClientRectangle); base.OnPaint(e); }

        internal void Draw(Graphics g, Rectangle rc)
        {
            GraphicsState objState = g.Save();
            try { DrawChart(g, rc); }
            finally { g.Restore(objState); }
        }

        private void DrawChart(Graphics g, Rectangle rc)
        {
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            using (SolidBrush br = new SolidBrush(BackColor)) g.FillRectangle(br, rc);
            RectangleF rcfFree = new RectangleF(rc.X + 4, rc.Y + 4, rc.Width - 8, rc.Height - 8);

            // titles, stacked at the top
            using (StringFormat sfCenter = new StringFormat { Alignment = StringAlignment.Center })
            {
                foreach (Title objTitle in Titles)
                {
                    Font fnt = objTitle.Font ?? Font;
                    SizeF sz = g.MeasureString(objTitle.Text, fnt);
                    g.DrawString(objTitle.Text, fnt, Brushes.Black, new RectangleF(rcfFree.X, rcfFree.Y, rcfFree.Width, sz.Height), sfCenter);
                    rcfFree.Y += sz.Height + 2; rcfFree.Height -= sz.Height + 2;
                }
            }

            // legend: one entry per series, in a box docked at one side
            if (Legends.Count > 0 && Series.Count > 0)
            {
                float sngSym = 16, sngW = 0, sngH = 0;
                SizeF[] asz = new SizeF[Series.Count];
                for (int i = 0; i < Series.Count; i++)
                {
                    asz[i] = g.MeasureString(LegendName(i), Font);
                    sngW = Math.Max(sngW, asz[i].Width); sngH += Math.Max(asz[i].Height, sngSym) + 2;
                }
                sngW += sngSym + 14; sngH += 6;
                // Only the first legend's Docking is read, and that one box lists every series.
                // The library draws each legend in the collection, and each one shows only the
                // series assigned to it.
                Docking dck = Legends[0].Docking;
                RectangleF rcfLeg;
                if (dck == Docking.Left || dck == Docking.Right)
                {
                    float x = dck == Docking.Right ? rcfFree.Right - sngW : rcfFree.X;
                    rcfLeg = new RectangleF(x, rcfFree.Y + (rcfFree.Height - sngH) / 2, sngW, sngH);
                    rcfFree.Width -= sngW + 4;
                    if (dck == Docking.Left) rcfFree.X += sngW + 4;
                }
                else
                {
                    float y = dck == Docking.Bottom ? rcfFree.Bottom - sngH : rcfFree.Y;
                    rcfLeg = new RectangleF(rcfFree.X + (rcfFree.Width - sngW) / 2, y, sngW, sngH);
                    rcfFree.Height -= sngH + 4;
                    if (dck == Docking.Top) rcfFree.Y += sngH + 4;
                }
                g.FillRectangle(Brushes.White, rcfLeg);
                g.DrawRectangle(Pens.Gray, rcfLeg.X, rcfLeg.Y, rcfLeg.Width, rcfLeg.Height);
                float sngY = rcfLeg.Y + 4;
                for (int i = 0; i < Series.Count; i++)
                {
                    float sngRow = Math.Max(asz[i].Height, sngSym), sngMid = sngY + sngRow / 2;
                    Series s = Series[i];
                    if (s.ChartType == SeriesChartType.Line)
                        using (Pen pen = new Pen(SeriesColor(i), s.BorderWidth)) g.DrawLine(pen, rcfLeg.X + 4, sngMid, rcfLeg.X + 4 + sngSym, sngMid);
                    if (s.ChartType == SeriesChartType.Point || s.MarkerStyle != MarkerStyle.None)
                        DrawMarker(g, MarkerOf(s), SeriesColor(i), rcfLeg.X + 4 + sngSym / 2, sngMid, Math.Min(s.MarkerSize, 10));
                    g.DrawString(LegendName(i), Font, Brushes.Black, rcfLeg.X + sngSym + 8, sngMid - asz[i].Height / 2);
                    sngY += sngRow + 2;
                }
            }
            // Only the first chart area is drawn, and only when the space left after the titles
            // and legend is over 20 pixels each way. The library lays out and draws every chart
            // area in the collection.
            if (ChartAreas.Count > 0 && rcfFree.Width > 20 && rcfFree.Height > 20) DrawArea(g, ChartAreas[0], rcfFree);
        }

        // The first chart area: axes, strip lines and every series
        private void DrawArea(Graphics g, ChartArea area, RectangleF rcf)
        {
            double xMin = double.MaxValue, xMax = double.MinValue, yMin = double.MaxValue, yMax = double.MinValue;
            foreach (Series s in Series)
                foreach (DataPoint p in s.Points)
                {
                    xMin = Math.Min(xMin, p.XValue); xMax = Math.Max(xMax, p.XValue);
                    yMin = Math.Min(yMin, p.YValues[0]); yMax = Math.Max(yMax, p.YValues[0]);
                }
            Axis ax = area.AxisX, ay = area.AxisY;
            ax.Scale(xMin, xMax); ay.Scale(yMin, yMax);
            List<double> lstX = ax.Ticks(), lstY = ay.Ticks();

            Font fntX = ax.TitleFont ?? Font, fntY = ay.TitleFont ?? Font;
            float sngLblW = 0, sngLblH = g.MeasureString("0", Font).Height, sngLastXW = 0;
            foreach (double v in lstY) sngLblW = Math.Max(sngLblW, g.MeasureString(ay.Label(v), Font).Width);
            if (lstX.Count > 0) sngLastXW = g.MeasureString(ax.Label(lstX[lstX.Count - 1]), Font).Width;
            SizeF szYT = string.IsNullOrEmpty(ay.Title) ? SizeF.Empty : g.MeasureString(ay.Title, fntY);
            SizeF szXT = string.IsNullOrEmpty(ax.Title) ? SizeF.Empty : g.MeasureString(ax.Title, fntX);
            float sngLeft = rcf.X + szYT.Height + sngLblW + 8, sngTop = rcf.Y + sngLblH / 2;
            RectangleF rcPlot = new RectangleF(sngLeft, sngTop, rcf.Right - sngLastXW / 2 - 6 - sngLeft,
                rcf.Bottom - szXT.Height - sngLblH - 6 - sngTop);
            if (rcPlot.Width < 4 || rcPlot.Height < 4) return;
            Func<double, float> fx = v => (float)(rcPlot.X + (v - ax.dblMin) / (ax.dblMax - ax.dblMin) * rcPlot.Width);
            Func<double, float> fy = v => (float)(rcPlot.Bottom - (v - ay.dblMin) / (ay.dblMax - ay.dblMin) * rcPlot.Height);

            g.FillRectangle(Brushes.White, rcPlot);
            Region rgnOld = g.Clip;
            g.SetClip(rcPlot, CombineMode.Intersect);
            foreach (StripLine sl in ay.StripLines)
                using (SolidBrush br = new SolidBrush(sl.BackColor))
                {
                    float y1 = fy(sl.IntervalOffset + sl.StripWidth), y2 = fy(sl.IntervalOffset);
                    g.FillRectangle(br, rcPlot.X, y1, rcPlot.Width, y2 - y1);
                }
            foreach (StripLine sl in ax.StripLines)
                using (SolidBrush br = new SolidBrush(sl.BackColor))
                {
                    float x1 = fx(sl.IntervalOffset), x2 = fx(sl.IntervalOffset + sl.StripWidth);
                    g.FillRectangle(br, x1, rcPlot.Y, x2 - x1, rcPlot.Height);
                }
            foreach (double v in lstX) g.DrawLine(Pens.Gainsboro, fx(v), rcPlot.Y, fx(v), rcPlot.Bottom);
            foreach (double v in lstY) g.DrawLine(Pens.Gainsboro, rcPlot.X, fy(v), rcPlot.Right, fy(v));
            g.Clip = rgnOld;

            // axis lines, ticks, labels and titles
            g.DrawLine(Pens.Black, rcPlot.X, rcPlot.Bottom, rcPlot.Right, rcPlot.Bottom);
            g.DrawLine(Pens.Black, rcPlot.X, rcPlot.Y, rcPlot.X, rcPlot.Bottom);
            using (StringFormat sfC = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            using (StringFormat sfR = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center })
            {
                foreach (double v in lstX)
                {
                    g.DrawLine(Pens.Black, fx(v), rcPlot.Bottom, fx(v), rcPlot.Bottom + 4);
                    g.DrawString(ax.Label(v), Font, Brushes.Black, fx(v), rcPlot.Bottom + 5 + sngLblH / 2, sfC);
                }
                foreach (double v in lstY)
                {
                    g.DrawLine(Pens.Black, rcPlot.X - 4, fy(v), rcPlot.X, fy(v));
                    g.DrawString(ay.Label(v), Font, Brushes.Black, rcPlot.X - 5, fy(v), sfR);
                }
                if (szXT.Height > 0)
                    g.DrawString(ax.Title, fntX, Brushes.Black, rcPlot.X + rcPlot.Width / 2, rcf.Bottom - szXT.Height / 2, sfC);
                if (szYT.Height > 0)
                {
                    GraphicsState st = g.Save();
                    g.TranslateTransform(rcf.X + szYT.Height / 2, rcPlot.Y + rcPlot.Height / 2);
                    g.RotateTransform(-90);
                    g.DrawString(ay.Title, fntY, Brushes.Black, 0, 0, sfC);
                    g.Restore(st);
                }

                // series: joined lines and/or markers, clipped to the plot
                g.SetClip(RectangleF.Inflate(rcPlot, 8, 8), CombineMode.Intersect);
                g.SmoothingMode = SmoothingMode.AntiAlias;
                for (int i = 0; i < Series.Count; i++)
                {
                    Series s = Series[i];
                    Color clr = SeriesColor(i);
                    if (s.ChartType == SeriesChartType.Line && s.Points.Count > 1)
                    {
                        PointF[] apt = new PointF[s.Points.Count];
                        for (int j = 0; j < apt.Length; j++) apt[j] = new PointF(fx(s.Points[j].XValue), fy(s.Points[j].YValues[0]));
                        using (Pen pen = new Pen(clr, s.BorderWidth)) g.DrawLines(pen, apt);
                    }
                    foreach (DataPoint p in s.Points)
                    {
                        float x = fx(p.XValue), y = fy(p.YValues[0]);
                        int intSize = p.intMarkerSize ?? s.MarkerSize;
                        if (s.ChartType == SeriesChartType.Point || s.MarkerStyle != MarkerStyle.None)
                            DrawMarker(g, MarkerOf(s), clr, x, y, intSize);
                        if (s.IsValueShownAsLabel)
                            g.DrawString(p.YValues[0].ToString("G"), Font, Brushes.Black, x, y - intSize / 2f - sngLblH / 2, sfC);
                    }
                }
                g.Clip = rgnOld;
            }
        }

        private string LegendName(int i) { return string.IsNullOrEmpty(Series[i].LegendText) ? "Series" + (i + 1) : Series[i].LegendText; }
        private static Color SeriesColor(int i) { return aclrPalette[i % aclrPalette.Length]; }
        private static MarkerStyle MarkerOf(Series s) { return s.MarkerStyle == MarkerStyle.None ? MarkerStyle.Circle : s.MarkerStyle; }

        private static void DrawMarker(Graphics g, MarkerStyle style, Color clr, float x, float y, int intSize)
        {
            float r = Math.Max(intSize, 1) / 2f;
            using (SolidBrush br = new SolidBrush(clr))
            using (Pen pen = new Pen(clr, Math.Max(1f, r / 3)))
            {
                switch (style)
                {
                    case MarkerStyle.Square: g.FillRectangle(br, x - r, y - r, 2 * r, 2 * r); break;
                    case MarkerStyle.Diamond: g.FillPolygon(br, new[] { new PointF(x, y - r * 1.2f), new PointF(x + r, y), new PointF(x, y + r * 1.2f), new PointF(x - r, y) }); break;
                    case MarkerStyle.Triangle: g.FillPolygon(br, new[] { new PointF(x, y - r), new PointF(x + r, y + r), new PointF(x - r, y + r) }); break;
                    case MarkerStyle.Cross: g.DrawLine(pen, x - r, y, x + r, y); g.DrawLine(pen, x, y - r, x, y + r); break;
                    default: g.FillEllipse(br, x - r, y - r, 2 * r, 2 * r); break;
                }
            }
        }
    }
}
