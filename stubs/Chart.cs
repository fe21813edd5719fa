// Stand-in for System.Windows.Forms.DataVisualization.Charting, not the framework's control.
// Mono ships that assembly empty (Chart.BeginInit throws NotImplementedException), so this holds
// only the members that ISPP's Form1 calls and hands the drawing to ZedGraph.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using Zed = ZedGraph;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Line }

    /// <summary>
    /// Only Solid and Dash exist in this stub, whereas the library's enum also has NotSet, Dot,
    /// DashDot and DashDotDot.
    /// </summary>
    public enum ChartDashStyle { Solid, Dash }

    public class Chart : Control, ISupportInitialize
    {
        public Chart()
        {
            DoubleBuffered = true;
            Series = new SeriesCollection(this);
        }

        public List<ChartArea> ChartAreas { get; } = new List<ChartArea>();
        public List<Legend> Legends { get; } = new List<Legend>();
        public SeriesCollection Series { get; }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var pane = new Zed.GraphPane(ClientRectangle, "", "", "") { IsFontsScaled = false };
            pane.Title.IsVisible = false;
            pane.Border.IsVisible = false;
            pane.Fill = new Zed.Fill(BackColor);
            // Only the first chart area and the first legend are used, and each series' ChartArea
            // and Legend names are ignored, unlike the library, which places each series in the
            // area and legend it names.
            if (ChartAreas.Count > 0)
            {
                pane.Chart.Fill = new Zed.Fill(ChartAreas[0].BackColor);
                ChartAreas[0].AxisX.ApplyTo(pane.XAxis);
                ChartAreas[0].AxisY.ApplyTo(pane.YAxis);
            }
            if (Legends.Count > 0)
                SetFont(pane.Legend.FontSpec, Legends[0].Font, pane.Legend.FontSpec.FontColor);
            foreach (Series s in Series)
            {
                var points = new Zed.PointPairList();
                foreach (DataPoint p in s.Points)
                    points.Add(p.XValue, p.YValues[0]);
                // ChartType is never read, so every series is drawn as a line, unlike the library,
                // which draws by the chosen type.
                Zed.LineItem curve = pane.AddCurve(s.Name, points, s.Color, Zed.SymbolType.None);
                curve.Line.Width = s.BorderWidth;
                if (s.BorderDashStyle == ChartDashStyle.Dash)
                    curve.Line.Style = DashStyle.Dash;
                curve.Label.IsVisible = s.IsVisibleInLegend;
            }
            pane.AxisChange();
            pane.Draw(e.Graphics);
        }

        internal static void SetFont(Zed.FontSpec spec, Font font, Color color)
        {
            spec.FontColor = color;
            if (font == null) return;
            spec.Family = font.FontFamily.Name;
            spec.Size = font.Size;
            spec.IsBold = font.Bold;
        }
    }

    public class SeriesCollection : Collection<Series>
    {
        private readonly Chart chart;

        internal SeriesCollection(Chart chart) { this.chart = chart; }

        public Series this[string name]
        {
            get
            {
                foreach (Series s in this)
                    if (s.Name == name) return s;
                throw new ArgumentException("No series named " + name);
            }
        }

        public Series Add(string name)
        {
            var series = new Series { Name = name };
            Add(series);
            return series;
        }

        protected override void InsertItem(int index, Series item)
        {
            base.InsertItem(index, item);
            chart.Invalidate();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            chart.Invalidate();
        }
    }

    public class ChartArea
    {
        public string Name { get; set; }
        public Color BackColor { get; set; } = Color.White;
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
    }

    public class Axis
    {
        public double Maximum { get; set; } = double.NaN;
        public double Minimum { get; set; } = double.NaN;
        public double Interval { get; set; }
        public string Title { get; set; } = "";
        public Font TitleFont { get; set; }
        public Color TitleForeColor { get; set; } = Color.Black;
        public Color LineColor { get; set; } = Color.Black;
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public Grid MajorGrid { get; } = new Grid();

        internal void ApplyTo(Zed.Axis axis)
        {
            if (!double.IsNaN(Minimum)) axis.Scale.Min = Minimum;
            if (!double.IsNaN(Maximum)) axis.Scale.Max = Maximum;
            if (Interval > 0) axis.Scale.MajorStep = Interval;
            axis.Title.Text = Title;
            Chart.SetFont(axis.Title.FontSpec, TitleFont, TitleForeColor);
            axis.Color = LineColor;
            Chart.SetFont(axis.Scale.FontSpec, LabelStyle.Font, LabelStyle.ForeColor);
            if (LabelStyle.Format != null) axis.Scale.Format = LabelStyle.Format;
            axis.MajorGrid.IsVisible = MajorGrid.Enabled;
            axis.MajorGrid.Color = MajorGrid.LineColor;
        }
    }

    public class LabelStyle
    {
        public Font Font { get; set; }
        public Color ForeColor { get; set; } = Color.Black;
        public string Format { get; set; }
    }

    public class Grid
    {
        public bool Enabled { get; set; } = true;
        public Color LineColor { get; set; } = Color.Black;
    }

    public class Legend
    {
        public string Name { get; set; }
        public Font Font { get; set; }
        public Font TitleFont { get; set; }
        /// <summary>
        /// IsTextAutoFit and TitleFont are stored but never read, so setting them changes nothing
        /// in this stub, unlike the library.
        /// </summary>
        public bool IsTextAutoFit { get; set; } = true;
    }

    public class Series
    {
        public string Name { get; set; }
        public string ChartArea { get; set; }
        public string Legend { get; set; }
        public SeriesChartType ChartType { get; set; }
        public bool IsVisibleInLegend { get; set; } = true;
        public int BorderWidth { get; set; } = 1;
        public Color Color { get; set; }
        public ChartDashStyle BorderDashStyle { get; set; }
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        public int AddXY(double xValue, double yValue)
        {
            Add(new DataPoint { XValue = xValue, YValues = new[] { yValue } });
            return Count - 1;
        }
    }

    public class DataPoint
    {
        public double XValue { get; set; }
        public double[] YValues { get; set; }
    }
}
