// Stand-in for the Chart control of System.Windows.Forms.DataVisualization, which Mono does not
// implement (its members throw NotImplementedException). Only the members the program uses: the
// chart areas with their axes, the legends, the series and their data points.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// Only Line exists in this stub, while the library's SeriesChartType has many more chart
    /// types.
    /// </summary>
    public enum SeriesChartType
    {
        Line
    }

    public enum MarkerStyle
    {
        None,
        Circle,
        Star4
    }

    public class Grid
    {
        public Grid()
        {
            Enabled = true;
        }

        public bool Enabled { get; set; }
    }

    public class TickMark
    {
        public double Interval { get; set; }

        public double IntervalOffset { get; set; }
    }

    public class LabelStyle
    {
        public int Angle { get; set; }
    }

    public class Axis
    {
        private double minimum = double.NaN;
        private double maximum = double.NaN;

        public Axis()
        {
            Title = "";
            MajorGrid = new Grid();
            MajorTickMark = new TickMark();
            LabelStyle = new LabelStyle();
        }

        internal ChartArea Area { get; set; }

        // NaN means not set: the chart then takes the points' own range.
        public double Minimum
        {
            get { return minimum; }
            set
            {
                minimum = value;
                Changed();
            }
        }

        public double Maximum
        {
            get { return maximum; }
            set
            {
                maximum = value;
                Changed();
            }
        }

        public double Interval { get; set; }

        public string Title { get; set; }

        public Font TitleFont { get; set; }

        public int LabelAutoFitMaxFontSize { get; set; }

        public Grid MajorGrid { get; private set; }

        public TickMark MajorTickMark { get; private set; }

        public LabelStyle LabelStyle { get; private set; }

        private void Changed()
        {
            if (Area != null && Area.Chart != null)
            {
                Area.Chart.Invalidate();
            }
        }
    }

    /// <summary>A chart's area or series: found by its name in the chart's collection.</summary>
    public abstract class ChartNamedElement
    {
        internal Chart Chart { get; set; }

        public string Name { get; set; }
    }

    public class ChartArea : ChartNamedElement
    {
        public ChartArea()
        {
            AxisX = new Axis();
            AxisY = new Axis();
            AxisX.Area = this;
            AxisY.Area = this;
        }

        public Axis AxisX { get; private set; }

        public Axis AxisY { get; private set; }
    }

    public class Legend
    {
        public Legend()
        {
            Enabled = true;
        }

        public string Name { get; set; }

        public bool Enabled { get; set; }
    }

    public class DataPoint
    {
        public DataPoint()
            : this(0, 0)
        {
        }

        public DataPoint(double xValue, double yValue)
        {
            XValue = xValue;
            YValues = new double[] { yValue };
        }

        public double XValue { get; set; }

        public double[] YValues { get; private set; }

        public Color Color { get; set; }
    }

    public class DataPointCollection
    {
        private readonly List<DataPoint> points = new List<DataPoint>();
        private readonly Series series;

        internal DataPointCollection(Series series)
        {
            this.series = series;
        }

        public int Count
        {
            get { return points.Count; }
        }

        public DataPoint this[int index]
        {
            get { return points[index]; }
        }

        public void Add(DataPoint point)
        {
            points.Add(point);
            Changed();
        }

        public void AddXY(double xValue, double yValue)
        {
            Add(new DataPoint(xValue, yValue));
        }

        // The point's X is its position in the series.
        public void AddY(double yValue)
        {
            Add(new DataPoint(points.Count, yValue));
        }

        // The point's X is the position it is inserted at.
        public void InsertY(int index, double yValue)
        {
            points.Insert(index, new DataPoint(index, yValue));
            Changed();
        }

        public void RemoveAt(int index)
        {
            points.RemoveAt(index);
            Changed();
        }

        public void Clear()
        {
            points.Clear();
            Changed();
        }

        // The first point whose X equals value, or null. Only "X" is supported.
        public DataPoint FindByValue(double value, string useValue)
        {
            // Only "X" is accepted here, while the library's FindByValue also searches Y values
            // such as "Y", so a call with those throws NotSupportedException in this stub.
            if (useValue != "X")
            {
                throw new NotSupportedException("FindByValue supports only \"X\".");
            }
            return points.Find(p => p.XValue == value);
        }

        private void Changed()
        {
            if (series.Chart != null)
            {
                series.Chart.Invalidate();
            }
        }
    }

    public class Series : ChartNamedElement
    {
        public Series()
        {
            ChartType = SeriesChartType.Line;
            BorderWidth = 1;
            Points = new DataPointCollection(this);
        }

        public string ChartArea { get; set; }

        public string Legend { get; set; }

        public SeriesChartType ChartType { get; set; }

        public Color Color { get; set; }

        public int BorderWidth { get; set; }

        public MarkerStyle MarkerStyle { get; set; }

        public DataPointCollection Points { get; private set; }
    }

    public class NamedElementCollection<T> where T : ChartNamedElement
    {
        private readonly Chart chart;

        internal NamedElementCollection(Chart chart)
        {
            this.chart = chart;
            Items = new List<T>();
        }

        internal List<T> Items { get; private set; }

        public T this[string name]
        {
            get
            {
                T element = Items.Find(e => e.Name == name);
                if (element == null)
                {
                    throw new ArgumentException("Nothing named '" + name + "' in the chart.");
                }
                return element;
            }
        }

        public void Add(T element)
        {
            element.Chart = chart;
            Items.Add(element);
            chart.Invalidate();
        }
    }

    public class ChartAreaCollection : NamedElementCollection<ChartArea>
    {
        internal ChartAreaCollection(Chart chart) : base(chart)
        {
        }
    }

    public class LegendCollection
    {
        private readonly List<Legend> items = new List<Legend>();

        public void Add(Legend legend)
        {
            items.Add(legend);
        }
    }

    public class SeriesCollection : NamedElementCollection<Series>
    {
        internal SeriesCollection(Chart chart) : base(chart)
        {
        }
    }

    public class HitTestResult
    {
        internal HitTestResult(Series series, int pointIndex)
        {
            Series = series;
            PointIndex = pointIndex;
        }

        // The series of the point hit, or null when none.
        public Series Series { get; private set; }

        // The index of the point hit in Series.Points, or -1 when no point is near.
        public int PointIndex { get; private set; }
    }
}
