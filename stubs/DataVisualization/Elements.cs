// Stand-in for the .NET Framework chart control (System.Windows.Forms.DataVisualization), whose
// Mono copy is an empty shell. It holds only the types and members BeMem2 uses: the chart's
// elements and their collections. Chart.cs draws them.
using System.Collections.ObjectModel;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType
    {
        Line = 3, Spline = 4, StepLine = 5, FastLine = 6, StackedBar100 = 9, Column = 10, StackedColumn100 = 12,
        Area = 13, SplineArea = 14, StackedArea = 15
    }

    [Flags]
    public enum AntiAliasingStyles { None = 0, Text = 1, Graphics = 2, All = 3 }

    public abstract class ChartElement
    {
        // The chart the element is drawn on, set when the element joins one of its collections.
        internal Chart Chart;

        internal void Changed()
        {
            if (Chart != null) Chart.Invalidate();
        }
    }

    public abstract class ChartNamedElement : ChartElement
    {
        public virtual string Name { get; set; }
    }

    public abstract class ChartElementCollection<T> : Collection<T> where T : ChartElement
    {
        private readonly Func<Chart> owner;

        internal ChartElementCollection(Func<Chart> owner)
        {
            this.owner = owner;
        }

        private void Changed()
        {
            Chart chart = owner();
            if (chart != null) chart.Invalidate();
        }

        protected override void InsertItem(int index, T item)
        {
            item.Chart = owner();
            base.InsertItem(index, item);
            Changed();
        }

        protected override void SetItem(int index, T item)
        {
            item.Chart = owner();
            base.SetItem(index, item);
            Changed();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            Changed();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Changed();
        }
    }

    public abstract class ChartNamedElementCollection<T> : ChartElementCollection<T> where T : ChartNamedElement
    {
        /// <summary>
        /// Names are not checked in this stub and there is no lookup by name, while the framework's
        /// named collections reject a name already in use and offer an indexer by name.
        /// </summary>
        internal ChartNamedElementCollection(Func<Chart> owner) : base(owner) { }
    }

    public class ChartAreaCollection : ChartNamedElementCollection<ChartArea>
    {
        internal ChartAreaCollection(Func<Chart> owner) : base(owner) { }

        public ChartArea Add(string name)
        {
            ChartArea area = new ChartArea(name);
            Add(area);
            return area;
        }
    }

    public class SeriesCollection : ChartNamedElementCollection<Series>
    {
        internal SeriesCollection(Func<Chart> owner) : base(owner) { }

        public Series Add(string name)
        {
            Series series = new Series(name);
            Add(series);
            return series;
        }
    }

    public class AnnotationCollection : ChartNamedElementCollection<Annotation>
    {
        internal AnnotationCollection(Func<Chart> owner) : base(owner) { }
    }

    public class LegendCollection : ChartNamedElementCollection<Legend>
    {
        internal LegendCollection(Func<Chart> owner) : base(owner) { }
    }

    public class LegendCellColumnCollection : ChartNamedElementCollection<LegendCellColumn>
    {
        internal LegendCellColumnCollection(Func<Chart> owner) : base(owner) { }
    }

    public class DataPointCollection : ChartElementCollection<DataPoint>
    {
        internal DataPointCollection(Func<Chart> owner) : base(owner) { }
    }

    public class ElementPosition : ChartElement
    {
        public bool Auto { get; set; } = true;
        public float X { get; set; }
        public float Y { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
    }

    public class Grid
    {
        public bool Enabled { get; set; } = true;
        public Color LineColor { get; set; } = Color.Black;
    }

    public class LabelStyle : ChartElement
    {
        public bool Enabled { get; set; } = true;
        public Font Font { get; set; } = new Font(FontFamily.GenericSansSerif, 8);
        public Color ForeColor { get; set; } = Color.Black;
    }

    public class Axis : ChartNamedElement
    {
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public Grid MajorGrid { get; } = new Grid();
        public Grid MinorGrid { get; } = new Grid { Enabled = false };
        // NaN and 0 mean automatic, as in the framework's chart.
        public double Maximum { get; set; } = double.NaN;
        public double Interval { get; set; }
        public int LabelAutoFitMaxFontSize { get; set; } = 10;
        public Color LineColor { get; set; } = Color.Black;
        public Color TitleForeColor { get; set; } = Color.Black;
    }

    public class ChartArea : ChartNamedElement
    {
        public ChartArea() { }

        public ChartArea(string name)
        {
            Name = name;
        }

        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public ElementPosition InnerPlotPosition { get; } = new ElementPosition();
        public Color BackColor { get; set; } = Color.Empty;
        public Color BorderColor { get; set; } = Color.Black;
    }

    public class DataPointCustomProperties : ChartNamedElement
    {
        public string AxisLabel { get; set; } = "";
        public Color BackSecondaryColor { get; set; }
        public Color Color { get; set; }
        /// <summary>
        /// Stored only: this stub draws no value labels, whereas the framework's chart writes each
        /// point's value beside it when this is true.
        /// </summary>
        public bool IsValueShownAsLabel { get; set; }
        public bool IsVisibleInLegend { get; set; } = true;
        public string LegendText { get; set; } = "";
        public Color MarkerColor { get; set; }
    }

    public class DataPoint : DataPointCustomProperties
    {
        public DataPoint(double xValue, double yValue)
        {
            XValue = xValue;
            YValue = yValue;
        }

        /// <summary>
        /// The values are internal fields here, unlike the framework's DataPoint, where XValue is a
        /// public property and the Y values are the public YValues array.
        /// </summary>
        internal double XValue;
        internal double YValue;
    }

    public class Series : DataPointCustomProperties
    {
        public Series()
        {
            Points = new DataPointCollection(() => Chart);
        }

        public Series(string name) : this()
        {
            Name = name;
        }

        public DataPointCollection Points { get; }
        public string ChartArea { get; set; } = "";
        public SeriesChartType ChartType { get; set; } = SeriesChartType.Column;
        public string Legend { get; set; } = "";
    }

    public class LegendCellColumn : ChartNamedElement { }

    public class Legend : ChartNamedElement
    {
        public Legend()
        {
            CellColumns = new LegendCellColumnCollection(() => Chart);
        }

        public LegendCellColumnCollection CellColumns { get; }
    }

    public abstract class Annotation : ChartNamedElement
    {
        private ContentAlignment alignment = ContentAlignment.MiddleCenter;
        private Font font = new Font(FontFamily.GenericSansSerif, 8);
        private Color foreColor = Color.Black;
        private bool visible = true;
        private double x = double.NaN;
        private double y = double.NaN;

        public virtual ContentAlignment Alignment { get { return alignment; } set { alignment = value; Changed(); } }
        public virtual Font Font { get { return font; } set { font = value; Changed(); } }
        public virtual Color ForeColor { get { return foreColor; } set { foreColor = value; Changed(); } }
        public virtual bool Visible { get { return visible; } set { visible = value; Changed(); } }
        public virtual double X { get { return x; } set { x = value; Changed(); } }
        public virtual double Y { get { return y; } set { y = value; Changed(); } }
        public virtual string ToolTip { get; set; } = "";
    }

    public class TextAnnotation : Annotation
    {
        private string text = "";

        public virtual string Text { get { return text; } set { text = value; Changed(); } }
    }
}
