// Stand-in for the .NET Framework chart control (System.Windows.Forms.DataVisualization), whose
// Mono copy is an empty shell. The control draws its first chart area plainly in OnPaint: back
// colour, plot rectangle, grid, axes, the series and the text annotations with their tooltips.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class Chart : Control, ISupportInitialize
    {
        private readonly ToolTip toolTip = new ToolTip();
        private readonly Dictionary<TextAnnotation, RectangleF> drawnAnnotations = new Dictionary<TextAnnotation, RectangleF>();

        public Chart()
        {
            ChartAreas = new ChartAreaCollection(() => this);
            Series = new SeriesCollection(() => this);
            Annotations = new AnnotationCollection(() => this);
            Legends = new LegendCollection(() => this);
            BackColor = Color.White;
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        public ChartAreaCollection ChartAreas { get; }
        public SeriesCollection Series { get; }
        public AnnotationCollection Annotations { get; }
        /// <summary>
        /// Legends are kept in this stub but never drawn, unlike the framework's chart, which draws
        /// each legend of the collection.
        /// </summary>
        public LegendCollection Legends { get; }
        public AntiAliasingStyles AntiAliasing { get; set; } = AntiAliasingStyles.All;

        public new Size Size
        {
            get { return base.Size; }
            set { base.Size = value; }
        }

        public void BeginInit() { }

        public void EndInit() { }

        protected override void Dispose(bool disposing)
        {
            if (disposing) toolTip.Dispose();
            base.Dispose(disposing);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(BackColor);
            // Only the Graphics flag takes effect in this stub and the Text flag changes nothing,
            // while the framework's chart also turns text anti-aliasing on or off with it.
            g.SmoothingMode = (AntiAliasing & AntiAliasingStyles.Graphics) != 0 ? SmoothingMode.AntiAlias : SmoothingMode.None;
            // Each series is drawn in this one area whatever ChartArea it names, whereas the
            // framework's chart draws every area of the collection with the series that name it.
            if (ChartAreas.Count > 0) DrawArea(g, ChartAreas[0]);
            DrawAnnotations(g);
        }

        private void DrawArea(Graphics g, ChartArea area)
        {
            RectangleF plot = PlotRectangle(area);
            if (area.BackColor.A > 0)
            {
                using (var brush = new SolidBrush(area.BackColor)) g.FillRectangle(brush, plot);
            }
            bool horizontal = Series.Count > 0 && Series[0].ChartType == SeriesChartType.StackedBar100;
            bool stacked100 = horizontal || (Series.Count > 0 && Series[0].ChartType == SeriesChartType.StackedColumn100);
            int pointCount = Series.Count == 0 ? 0 : Series.Max(s => s.Points.Count);
            double maxX = !double.IsNaN(area.AxisX.Maximum) ? area.AxisX.Maximum : pointCount + 1;
            double maxY = !double.IsNaN(area.AxisY.Maximum) ? area.AxisY.Maximum
                        : stacked100 ? 100 : Math.Max(1, Series.SelectMany(s => s.Points).Select(p => p.YValue).DefaultIfEmpty(0).Max());

            // Value grid lines and labels run across the value axis, the category grid along the other.
            DrawGrid(g, plot, area.AxisY, maxY, !horizontal, true);
            DrawGrid(g, plot, area.AxisX, maxX, horizontal, false);
            using (var pen = new Pen(area.AxisY.LineColor))
            {
                if (horizontal) g.DrawLine(pen, plot.Left, plot.Bottom - 1, plot.Right, plot.Bottom - 1);
                else g.DrawLine(pen, plot.Left, plot.Top, plot.Left, plot.Bottom);
            }
            using (var pen = new Pen(area.AxisX.LineColor))
            {
                if (horizontal) g.DrawLine(pen, plot.Left, plot.Top, plot.Left, plot.Bottom);
                else g.DrawLine(pen, plot.Left, plot.Bottom - 1, plot.Right, plot.Bottom - 1);
            }

            Region clip = g.Clip;
            g.SetClip(plot);
            if (stacked100) DrawStacked100(g, plot, maxX, horizontal);
            else DrawLines(g, plot, maxX, maxY);
            g.Clip = clip;
            if (stacked100) DrawCategoryLabels(g, plot, area.AxisX, maxX, horizontal);
        }

        // InnerPlotPosition is in percent of the control; the plot is kept inside the control.
        private RectangleF PlotRectangle(ChartArea area)
        {
            ElementPosition p = area.InnerPlotPosition;
            RectangleF r = p.Auto
                ? new RectangleF(ClientSize.Width * 0.1f, ClientSize.Height * 0.05f, ClientSize.Width * 0.85f, ClientSize.Height * 0.85f)
                : new RectangleF(ClientSize.Width * p.X / 100, ClientSize.Height * p.Y / 100, ClientSize.Width * p.Width / 100, ClientSize.Height * p.Height / 100);
            r.Intersect(new RectangleF(0, 0, ClientSize.Width, ClientSize.Height));
            return r;
        }

        // Grid lines every Interval (a quarter of Maximum when none is set); the value axis is
        // labelled on the left in a font shrunk to the grid spacing.
        private void DrawGrid(Graphics g, RectangleF plot, Axis axis, double max, bool alongY, bool labels)
        {
            double interval = axis.Interval > 0 ? axis.Interval : max / 4;
            if (interval <= 0) return;
            float spacing = (float)(plot.Height * interval / max);
            float size = Math.Max(5, Math.Min(Math.Min(axis.LabelStyle.Font.Size, axis.LabelAutoFitMaxFontSize), spacing * 0.6f));
            using (var font = new Font(axis.LabelStyle.Font.FontFamily, size))
            using (var pen = new Pen(axis.MajorGrid.LineColor))
            using (var brush = new SolidBrush(axis.LabelStyle.ForeColor))
            {
                for (double v = 0; v <= max + 1e-9; v += interval)
                {
                    float f = (float)(v / max);
                    if (alongY)
                    {
                        float y = plot.Bottom - 1 - f * (plot.Height - 1);
                        if (axis.MajorGrid.Enabled) g.DrawLine(pen, plot.Left, y, plot.Right, y);
                        if (labels && axis.LabelStyle.Enabled)
                        {
                            var fmt = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center };
                            g.DrawString(v.ToString("0"), font, brush, new RectangleF(-2, y - spacing / 2, plot.Left + 2, spacing), fmt);
                        }
                    }
                    else if (axis.MajorGrid.Enabled)
                    {
                        float x = plot.Left + f * (plot.Width - 1);
                        g.DrawLine(pen, x, plot.Top, x, plot.Bottom);
                    }
                }
            }
        }

        private static double XOf(DataPoint p, int index)
        {
            // Points added at X 0 are placed by their index from 1, as the framework's chart does.
            return p.XValue == 0 ? index + 1 : p.XValue;
        }

        private void DrawLines(Graphics g, RectangleF plot, double maxX, double maxY)
        {
            double[] stack = new double[Series.Count == 0 ? 0 : Series.Max(s => s.Points.Count)];
            foreach (Series s in Series)
            {
                if (s.Points.Count == 0) continue;
                bool stackedArea = s.ChartType == SeriesChartType.StackedArea;
                var pts = new PointF[s.Points.Count];
                var bases = new PointF[s.Points.Count];
                for (int i = 0; i < pts.Length; i++)
                {
                    double b = stackedArea ? stack[i] : 0;
                    double v = b + s.Points[i].YValue;
                    if (stackedArea) stack[i] = v;
                    float x = plot.Left + (float)(XOf(s.Points[i], i) / maxX) * (plot.Width - 1);
                    pts[i] = new PointF(x, plot.Bottom - 1 - (float)(v / maxY) * (plot.Height - 1));
                    bases[i] = new PointF(x, plot.Bottom - 1 - (float)(b / maxY) * (plot.Height - 1));
                }
                // A series whose Color is left empty is painted with that empty, fully transparent
                // colour in this stub, while the framework's chart gives it a colour from its
                // palette.
                using (var pen = new Pen(s.Color))
                using (var brush = new SolidBrush(s.Color))
                {
                    switch (s.ChartType)
                    {
                        case SeriesChartType.Area:
                        case SeriesChartType.SplineArea:
                        case SeriesChartType.StackedArea:
                            var path = new GraphicsPath();
                            if (s.ChartType == SeriesChartType.SplineArea && pts.Length > 1) path.AddCurve(pts);
                            else path.AddLines(pts);
                            path.AddLines(bases.Reverse().ToArray());
                            path.CloseFigure();
                            g.FillPath(brush, path);
                            break;
                        case SeriesChartType.Spline:
                            if (pts.Length > 1) g.DrawCurve(pen, pts);
                            break;
                        case SeriesChartType.StepLine:
                            var steps = new List<PointF>();
                            for (int i = 0; i < pts.Length; i++)
                            {
                                if (i > 0) steps.Add(new PointF(pts[i].X, pts[i - 1].Y));
                                steps.Add(pts[i]);
                            }
                            if (steps.Count > 1) g.DrawLines(pen, steps.ToArray());
                            break;
                        // Column, the default type, Line and FastLine land here and are drawn as a
                        // polyline, whereas the framework's chart draws Column as bars rising from
                        // the axis.
                        default:
                            if (pts.Length > 1) g.DrawLines(pen, pts);
                            break;
                    }
                }
            }
        }

        // Each category's points over all series make one bar of 100%, in the series' colours.
        private void DrawStacked100(Graphics g, RectangleF plot, double maxX, bool horizontal)
        {
            int count = Series.Max(s => s.Points.Count);
            for (int i = 0; i < count; i++)
            {
                double total = Series.Where(s => i < s.Points.Count).Sum(s => Math.Max(0, s.Points[i].YValue));
                if (total <= 0) continue;
                float along = horizontal ? plot.Height : plot.Width;
                float unit = (float)(along / maxX);
                float center = (float)(XOf(Series[0].Points.Count > i ? Series[0].Points[i] : new DataPoint(0, 0), i) / maxX) * along;
                float done = 0;
                foreach (Series s in Series)
                {
                    if (i >= s.Points.Count) continue;
                    float share = (float)(Math.Max(0, s.Points[i].YValue) / total);
                    RectangleF bar = horizontal
                        ? new RectangleF(plot.Left + done * plot.Width, plot.Bottom - center - unit * 0.4f, share * plot.Width, unit * 0.8f)
                        : new RectangleF(plot.Left + center - unit * 0.4f, plot.Bottom - (done + share) * plot.Height, unit * 0.8f, share * plot.Height);
                    using (var brush = new SolidBrush(s.Color)) g.FillRectangle(brush, bar);
                    done += share;
                }
            }
        }

        private void DrawCategoryLabels(Graphics g, RectangleF plot, Axis axis, double maxX, bool horizontal)
        {
            if (!axis.LabelStyle.Enabled || Series.Count == 0) return;
            using (var brush = new SolidBrush(axis.LabelStyle.ForeColor))
            {
                for (int i = 0; i < Series[0].Points.Count; i++)
                {
                    DataPoint p = Series[0].Points[i];
                    var fmt = new StringFormat { Alignment = horizontal ? StringAlignment.Far : StringAlignment.Center, LineAlignment = horizontal ? StringAlignment.Center : StringAlignment.Far };
                    if (horizontal)
                    {
                        float y = plot.Bottom - (float)(XOf(p, i) / maxX) * plot.Height;
                        g.DrawString(p.AxisLabel, axis.LabelStyle.Font, brush, new RectangleF(0, y - 8, plot.Left, 16), fmt);
                    }
                    else
                    {
                        float x = plot.Left + (float)(XOf(p, i) / maxX) * plot.Width;
                        g.DrawString(p.AxisLabel, axis.LabelStyle.Font, brush, new RectangleF(x - 20, plot.Top, 40, plot.Height), fmt);
                    }
                }
            }
        }

        // Text annotations are placed with their top left at X/Y percent of the control.
        private void DrawAnnotations(Graphics g)
        {
            drawnAnnotations.Clear();
            foreach (TextAnnotation a in Annotations.OfType<TextAnnotation>())
            {
                if (!a.Visible || string.IsNullOrEmpty(a.Text)) continue;
                SizeF size = g.MeasureString(a.Text, a.Font);
                float x = double.IsNaN(a.X) ? 0 : (float)(a.X * ClientSize.Width / 100);
                float y = double.IsNaN(a.Y) ? 0 : (float)(a.Y * ClientSize.Height / 100);
                var box = new RectangleF(x, y, size.Width + 1, size.Height);
                var fmt = new StringFormat { Alignment = Horizontal(a.Alignment), LineAlignment = Vertical(a.Alignment) };
                using (var brush = new SolidBrush(a.ForeColor)) g.DrawString(a.Text, a.Font, brush, box, fmt);
                drawnAnnotations[a] = box;
            }
        }

        private static StringAlignment Horizontal(ContentAlignment c)
        {
            if ((c & (ContentAlignment.TopLeft | ContentAlignment.MiddleLeft | ContentAlignment.BottomLeft)) != 0) return StringAlignment.Near;
            if ((c & (ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight)) != 0) return StringAlignment.Far;
            return StringAlignment.Center;
        }

        private static StringAlignment Vertical(ContentAlignment c)
        {
            if ((c & (ContentAlignment.TopLeft | ContentAlignment.TopCenter | ContentAlignment.TopRight)) != 0) return StringAlignment.Near;
            if ((c & (ContentAlignment.BottomLeft | ContentAlignment.BottomCenter | ContentAlignment.BottomRight)) != 0) return StringAlignment.Far;
            return StringAlignment.Center;
        }

        // The tooltip of the annotation under the mouse is shown when the mouse rests on it.
        protected override void OnMouseHover(EventArgs e)
        {
            Point p = PointToClient(Cursor.Position);
            string tip = drawnAnnotations.Where(d => d.Value.Contains(p)).Select(d => d.Key.ToolTip).LastOrDefault();
            if (!string.IsNullOrEmpty(tip)) toolTip.Show(tip, this, p.X, p.Y + 16, 5000);
            base.OnMouseHover(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            toolTip.Hide(this);
            base.OnMouseLeave(e);
        }
    }
}
