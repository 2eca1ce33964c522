// Stand-in for the Chart control of System.Windows.Forms.DataVisualization, which Mono does not
// implement (its members throw NotImplementedException). Only the members the program uses. It
// paints each chart area as a plain framed plot with its axis titles and min/max labels, and each
// series as a plain line through its points; HitTest uses the same pixel mapping.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// Every paint and every HitTest rebuild the layout from the current areas, series and client
    /// size, so nothing is cached between calls. Legends are kept in a collection but never
    /// painted, unlike the library's Chart, which draws them.
    /// </summary>
    public class Chart : Control, ISupportInitialize
    {
        // How near, in pixels, the mouse must be to a series' line for HitTest to find a point.
        private const double HitDistance = 5;

        public Chart()
        {
            ChartAreas = new ChartAreaCollection(this);
            Legends = new LegendCollection();
            Series = new SeriesCollection(this);
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public ChartAreaCollection ChartAreas { get; private set; }

        public LegendCollection Legends { get; private set; }

        public SeriesCollection Series { get; private set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        // The point of the series line nearest to (x, y): of the line segment passing within
        // HitDistance pixels, the end point nearer to (x, y). PointIndex is -1 when there is none.
        public HitTestResult HitTest(int x, int y)
        {
            Series bestSeries = null;
            int bestIndex = -1;
            double bestDistance = HitDistance;
            foreach (Plot plot in Layout())
            {
                if (!plot.Frame.Contains(x, y))
                {
                    continue;
                }
                foreach (Series series in plot.Series)
                {
                    DataPointCollection points = series.Points;
                    for (int i = 0; i < points.Count; i++)
                    {
                        PointF a = plot.Map(points[i].XValue, points[i].YValues[0]);
                        PointF b = i + 1 < points.Count ? plot.Map(points[i + 1].XValue, points[i + 1].YValues[0]) : a;
                        double distance = DistanceToSegment(x, y, a, b);
                        if (distance <= bestDistance)
                        {
                            bestDistance = distance;
                            bestSeries = series;
                            bestIndex = Distance(x, y, a) <= Distance(x, y, b) ? i : i + 1;
                        }
                    }
                }
            }
            return new HitTestResult(bestSeries, bestIndex);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(Color.White);
            foreach (Plot plot in Layout())
            {
                Axis axisX = plot.Area.AxisX;
                Axis axisY = plot.Area.AxisY;
                Rectangle frame = plot.Frame;
                g.DrawRectangle(Pens.Black, frame.X, frame.Y, frame.Width - 1, frame.Height - 1);

                Font fontY = axisY.TitleFont ?? Font;
                TextRenderer.DrawText(g, axisY.Title, fontY, new Point(frame.Left, plot.Bounds.Top), ForeColor);
                Font fontX = axisX.TitleFont ?? Font;
                Size titleX = TextRenderer.MeasureText(axisX.Title, fontX);
                TextRenderer.DrawText(g, axisX.Title, fontX,
                    new Point(frame.Left + (frame.Width - titleX.Width) / 2, plot.Bounds.Bottom - titleX.Height), ForeColor);

                string yMax = Label(plot.YMax);
                string yMin = Label(plot.YMin);
                string xMin = Label(plot.XMin);
                string xMax = Label(plot.XMax);
                Size size = TextRenderer.MeasureText(yMax, Font);
                TextRenderer.DrawText(g, yMax, Font, new Point(frame.Left - 2 - size.Width, frame.Top - size.Height / 2), ForeColor);
                size = TextRenderer.MeasureText(yMin, Font);
                TextRenderer.DrawText(g, yMin, Font, new Point(frame.Left - 2 - size.Width, frame.Bottom - 1 - size.Height / 2), ForeColor);
                size = TextRenderer.MeasureText(xMin, Font);
                TextRenderer.DrawText(g, xMin, Font, new Point(frame.Left - size.Width / 2, frame.Bottom + 2), ForeColor);
                size = TextRenderer.MeasureText(xMax, Font);
                TextRenderer.DrawText(g, xMax, Font, new Point(frame.Right - 1 - size.Width / 2, frame.Bottom + 2), ForeColor);

                foreach (Series series in plot.Series)
                {
                    // A series whose Color is empty is drawn in the control's ForeColor. The
                    // library instead gives each such series its own colour from the chart
                    // palette.
                    Color color = series.Color.IsEmpty ? ForeColor : series.Color;
                    using (Pen pen = new Pen(color, Math.Max(1, series.BorderWidth)))
                    {
                        DrawLine(g, pen, plot, series.Points);
                    }
                }
            }
        }

        // Draws the line through the points, each segment clipped to the plot's axis range.
        private static void DrawLine(Graphics g, Pen pen, Plot plot, DataPointCollection points)
        {
            List<PointF> run = new List<PointF>();
            for (int i = 0; i + 1 < points.Count; i++)
            {
                double x0 = points[i].XValue;
                double y0 = points[i].YValues[0];
                double x1 = points[i + 1].XValue;
                double y1 = points[i + 1].YValues[0];
                double t0;
                double t1;
                if (!plot.Clip(x0, y0, x1, y1, out t0, out t1))
                {
                    FlushRun(g, pen, run);
                    continue;
                }
                if (t0 > 0)
                {
                    FlushRun(g, pen, run);
                }
                if (run.Count == 0)
                {
                    run.Add(plot.Map(x0 + t0 * (x1 - x0), y0 + t0 * (y1 - y0)));
                }
                run.Add(plot.Map(x0 + t1 * (x1 - x0), y0 + t1 * (y1 - y0)));
                if (t1 < 1)
                {
                    FlushRun(g, pen, run);
                }
            }
            FlushRun(g, pen, run);
        }

        private static void FlushRun(Graphics g, Pen pen, List<PointF> run)
        {
            if (run.Count > 1)
            {
                g.DrawLines(pen, run.ToArray());
            }
            run.Clear();
        }

        // Splits the client area into one band per chart area, top to bottom, and works out each
        // band's plot rectangle and axis ranges.
        private List<Plot> Layout()
        {
            List<Plot> plots = new List<Plot>();
            List<ChartArea> areas = ChartAreas.Items;
            for (int n = 0; n < areas.Count; n++)
            {
                Plot plot = new Plot();
                plot.Area = areas[n];
                plot.Series = Series.Items.FindAll(s => s.ChartArea == areas[n].Name
                    || (string.IsNullOrEmpty(s.ChartArea) && n == 0));
                int top = ClientSize.Height * n / areas.Count;
                int bottom = ClientSize.Height * (n + 1) / areas.Count;
                plot.Bounds = Rectangle.FromLTRB(4, top + 4, ClientSize.Width - 4, bottom - 4);

                Range(plot.Area.AxisX, plot.Series, true, out plot.XMin, out plot.XMax);
                Range(plot.Area.AxisY, plot.Series, false, out plot.YMin, out plot.YMax);

                int labelHeight = TextRenderer.MeasureText("0", Font).Height;
                int titleYHeight = TextRenderer.MeasureText("0", plot.Area.AxisY.TitleFont ?? Font).Height;
                int titleXHeight = TextRenderer.MeasureText("0", plot.Area.AxisX.TitleFont ?? Font).Height;
                int labelYWidth = Math.Max(TextRenderer.MeasureText(Label(plot.YMin), Font).Width,
                    TextRenderer.MeasureText(Label(plot.YMax), Font).Width);
                int labelXWidth = TextRenderer.MeasureText(Label(plot.XMax), Font).Width;
                int left = plot.Bounds.Left + labelYWidth + 2;
                int right = Math.Max(left + 1, plot.Bounds.Right - labelXWidth / 2);
                int frameTop = plot.Bounds.Top + titleYHeight + 2;
                int frameBottom = Math.Max(frameTop + 1, plot.Bounds.Bottom - titleXHeight - labelHeight - 4);
                plot.Frame = Rectangle.FromLTRB(left, frameTop, right, frameBottom);
                plots.Add(plot);
            }
            return plots;
        }

        // The axis Minimum and Maximum where set, and otherwise the points' own least or greatest
        // value; an empty or zero-wide range is widened so it can be drawn.
        private static void Range(Axis axis, List<Series> seriesList, bool x, out double min, out double max)
        {
            double least = double.NaN;
            double greatest = double.NaN;
            foreach (Series series in seriesList)
            {
                for (int i = 0; i < series.Points.Count; i++)
                {
                    double value = x ? series.Points[i].XValue : series.Points[i].YValues[0];
                    if (double.IsNaN(value) || double.IsInfinity(value))
                    {
                        continue;
                    }
                    if (double.IsNaN(least) || value < least)
                    {
                        least = value;
                    }
                    if (double.IsNaN(greatest) || value > greatest)
                    {
                        greatest = value;
                    }
                }
            }
            // An axis with no Minimum or Maximum set ends exactly at the data's extreme value. The
            // library instead rounds automatic axis ranges out to tidy interval values.
            min = double.IsNaN(axis.Minimum) ? least : axis.Minimum;
            max = double.IsNaN(axis.Maximum) ? greatest : axis.Maximum;
            if (double.IsNaN(min) && double.IsNaN(max))
            {
                min = 0;
                max = 1;
            }
            else if (double.IsNaN(min))
            {
                min = max - 1;
            }
            else if (double.IsNaN(max))
            {
                max = min + 1;
            }
            if (max <= min)
            {
                max = min + 1;
            }
        }

        private static string Label(double value)
        {
            return value.ToString("G6", CultureInfo.CurrentCulture);
        }

        private static double Distance(int x, int y, PointF p)
        {
            double dx = x - p.X;
            double dy = y - p.Y;
            return Math.Sqrt(dx * dx + dy * dy);
        }

        private static double DistanceToSegment(int x, int y, PointF a, PointF b)
        {
            double dx = b.X - a.X;
            double dy = b.Y - a.Y;
            double lengthSquared = dx * dx + dy * dy;
            double t = lengthSquared == 0 ? 0 : ((x - a.X) * dx + (y - a.Y) * dy) / lengthSquared;
            t = Math.Max(0, Math.Min(1, t));
            double px = a.X + t * dx - x;
            double py = a.Y + t * dy - y;
            return Math.Sqrt(px * px + py * py);
        }

        // One chart area laid out: its band of the control, its plot rectangle, its axis ranges and
        // its series. Map turns a data value into a pixel inside Frame.
        private sealed class Plot
        {
            public ChartArea Area;
            public List<Series> Series;
            public Rectangle Bounds;
            public Rectangle Frame;
            public double XMin;
            public double XMax;
            public double YMin;
            public double YMax;

            public PointF Map(double x, double y)
            {
                double px = Frame.Left + (x - XMin) / (XMax - XMin) * (Frame.Width - 1);
                double py = Frame.Bottom - 1 - (y - YMin) / (YMax - YMin) * (Frame.Height - 1);
                return new PointF((float)px, (float)py);
            }

            // Clips the segment (x0, y0)-(x1, y1) to the axis range: true with the part inside as
            // t0..t1 along the segment, false when no part is inside or a value is not a number.
            public bool Clip(double x0, double y0, double x1, double y1, out double t0, out double t1)
            {
                t0 = 0;
                t1 = 1;
                if (double.IsNaN(x0) || double.IsNaN(y0) || double.IsNaN(x1) || double.IsNaN(y1))
                {
                    return false;
                }
                double dx = x1 - x0;
                double dy = y1 - y0;
                return ClipEdge(-dx, x0 - XMin, ref t0, ref t1)
                    && ClipEdge(dx, XMax - x0, ref t0, ref t1)
                    && ClipEdge(-dy, y0 - YMin, ref t0, ref t1)
                    && ClipEdge(dy, YMax - y0, ref t0, ref t1);
            }

            // One edge of the clip: the points with p * t <= q are inside.
            private static bool ClipEdge(double p, double q, ref double t0, ref double t1)
            {
                if (p == 0)
                {
                    return q >= 0;
                }
                double t = q / p;
                if (p < 0)
                {
                    if (t > t1)
                    {
                        return false;
                    }
                    t0 = Math.Max(t0, t);
                }
                else
                {
                    if (t < t0)
                    {
                        return false;
                    }
                    t1 = Math.Min(t1, t);
                }
                return true;
            }
        }
    }
}
