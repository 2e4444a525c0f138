// Stands in for System.Windows.Forms.DataVisualization.Charting (the .NET chart control), which
// Mono ships only as an unimplemented stub (BeginInit, the collections' Add and SaveImage throw).
// Only the members the building summaries (Form_Report_BDAsset1-4) use: the chart keeps its
// areas, legends, titles and series with their points, and draws the first series as plain
// columns, bars, a line or a pie, repainting when the series or their points change. The
// styling properties (3D, grid, cursor, shadow, fonts) are kept and not drawn. Printing has no
// device here: PrintPreview does nothing.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Column, Bar, Line, Pie }
    public enum Docking { Right, Bottom }
    public enum ChartDashStyle { NotSet, Dash }
    public enum ChartColorPalette { None }
    public enum LightStyle { None, Realistic }

    public abstract class ChartNamedElement
    {
        public string Name { get; set; } = "";
    }

    /// <summary>A collection that tells its chart when an item is added, set, removed or cleared.</summary>
    public class ChartElementCollection<T> : Collection<T>
    {
        internal Action Changed = delegate { };
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); Changed(); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); Changed(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed(); }
        protected override void ClearItems() { base.ClearItems(); Changed(); }
    }

    /// <summary>A chart's areas, legends, titles or series, reached by index or by name.</summary>
    public class ChartNamedElementCollection<T> : ChartElementCollection<T> where T : ChartNamedElement
    {
        public T this[string name] => this.FirstOrDefault(e => e.Name == name)
            ?? throw new ArgumentException("No chart element named '" + name + "'.");
    }

    public class ChartAreaCollection : ChartNamedElementCollection<ChartArea> { }
    public class LegendCollection : ChartNamedElementCollection<Legend> { }
    public class TitleCollection : ChartNamedElementCollection<Title> { }
    public class SeriesCollection : ChartNamedElementCollection<Series>
    {
        protected override void InsertItem(int index, Series item) { item.Points.Changed = () => Changed(); base.InsertItem(index, item); }
    }

    public class ChartArea : ChartNamedElement
    {
        public ChartArea() { }
        public ChartArea(string name) { Name = name; }
        public Color BackColor { get; set; }
        public ChartArea3DStyle Area3DStyle { get; } = new ChartArea3DStyle();
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public Cursor CursorX { get; } = new Cursor();
        public Cursor CursorY { get; } = new Cursor();
    }

    public class ChartArea3DStyle
    {
        public bool Enable3D { get; set; }
        public int Inclination { get; set; }
        public int Rotation { get; set; }
        public int Perspective { get; set; }
        public LightStyle LightStyle { get; set; }
    }

    public class Axis
    {
        public Grid MajorGrid { get; } = new Grid();
        public Color LineColor { get; set; }
        public LabelStyle LabelStyle { get; } = new LabelStyle();
    }

    public class Grid { public Color LineColor { get; set; } }
    public class LabelStyle { public Font Font { get; set; } }

    public class Cursor
    {
        public bool IsUserEnabled { get; set; }
        public bool IsUserSelectionEnabled { get; set; }
        public Color LineColor { get; set; }
        public ChartDashStyle LineDashStyle { get; set; }
    }

    public class Legend : ChartNamedElement
    {
        public bool Enabled { get; set; } = true;
        public Docking Docking { get; set; }
        public StringAlignment Alignment { get; set; }
        public Font Font { get; set; }
    }

    public class Title : ChartNamedElement { }

    public class Series : ChartNamedElement
    {
        readonly Dictionary<string, string> custom = new Dictionary<string, string>();
        public Series() { }
        public Series(string name) { Name = name; }
        public SeriesChartType ChartType { get; set; }
        public string ChartArea { get; set; } = "";
        public string Legend { get; set; } = "";
        public DataPointCollection Points { get; } = new DataPointCollection();
        public int ShadowOffset { get; set; }
        public Color ShadowColor { get; set; }
        public Color BorderColor { get; set; }
        public int BorderWidth { get; set; }

        /// <summary>A custom property such as "PointWidth" or "PieLabelStyle".</summary>
        public string this[string name]
        {
            get { return custom.TryGetValue(name, out var v) ? v : null; }
            set { custom[name] = value; }
        }
    }

    public class DataPointCollection : ChartElementCollection<DataPoint>
    {
        /// <summary>Adds a point labelled by x (its axis label when x is text); returns its index.</summary>
        public int AddXY(object xValue, double yValue)
        {
            var p = new DataPoint { YValues = new[] { yValue } };
            if (xValue is string s) p.AxisLabel = s; else p.XValue = Convert.ToDouble(xValue);
            Add(p);
            return Count - 1;
        }
    }

    public class DataPoint
    {
        public double XValue { get; set; }
        public double[] YValues { get; set; } = { 0 };
        public string AxisLabel { get; set; } = "";
        public Color Color { get; set; }
        public Color BorderColor { get; set; }
        public int BorderWidth { get; set; }
        public bool IsValueShownAsLabel { get; set; }
        /// <summary>Label text; #VALX, #VAL and #PERCENT{P0} are replaced when drawn.</summary>
        public string Label { get; set; } = "";
        public Font Font { get; set; }
        public Color LabelForeColor { get; set; }
    }

    /// <summary>Printing has no device here: PrintPreview shows nothing.</summary>
    public class PrintingManager
    {
        public void PrintPreview() { }
    }

    public class Chart : Control, ISupportInitialize
    {
        public ChartAreaCollection ChartAreas { get; } = new ChartAreaCollection();
        public LegendCollection Legends { get; } = new LegendCollection();
        public TitleCollection Titles { get; } = new TitleCollection();
        public SeriesCollection Series { get; } = new SeriesCollection();
        public ChartColorPalette Palette { get; set; }
        public PrintingManager Printing { get; } = new PrintingManager();

        public Chart()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            BackColor = Color.White;
            Series.Changed = Invalidate; // the forms fill the series and never call Refresh
        }

        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Series s = Series.FirstOrDefault();
            if (s == null || s.Points.Count == 0) return;
            Graphics g = e.Graphics;
            var pts = s.Points;
            double total = pts.Sum(p => p.YValues[0]), max = Math.Max(pts.Max(p => p.YValues[0]), 1);
            Rectangle r = Rectangle.Inflate(ClientRectangle, -40, -30);
            if (r.Width <= 0 || r.Height <= 0) return;
            for (int i = 0; i < pts.Count; i++)
            {
                DataPoint p = pts[i];
                double v = p.YValues[0];
                string text = p.IsValueShownAsLabel || p.Label.Length > 0 ? LabelText(p, total) : "";
                // A point with no colour of its own is painted SteelBlue here, the same for every
                // point. The library instead colours series from its palette and gives each pie
                // slice its own colour.
                using (var brush = new SolidBrush(p.Color.IsEmpty ? Color.SteelBlue : p.Color))
                using (var font = new Font(Font.FontFamily, 9f))
                {
                    float x = r.Left + r.Width * i / (float)pts.Count, w = r.Width / (float)pts.Count;
                    float y = r.Top + r.Height * i / (float)pts.Count, h = r.Height / (float)pts.Count;
                    switch (s.ChartType)
                    {
                        case SeriesChartType.Pie:
                            if (total <= 0) return;
                            int d = Math.Min(r.Width, r.Height);
                            float start = (float)(360 * pts.Take(i).Sum(q => q.YValues[0]) / total), sweep = (float)(360 * v / total);
                            g.FillPie(brush, r.Left, r.Top, d, d, start, sweep);
                            // Pie labels are drawn as a list to the right of the pie, and the
                            // series' PieLabelStyle custom property is stored but never read. The
                            // library places the labels on the slices and applies that property.
                            g.DrawString(text, font, Brushes.DimGray, r.Left + d + 10, r.Top + i * font.Height * 1.5f);
                            break;
                        case SeriesChartType.Bar:
                            // Bars and columns keep a fixed share of their slot here, and the
                            // stored "PointWidth" custom property has no effect. The library sizes
                            // them from it.
                            g.FillRectangle(brush, r.Left, y + h * 0.2f, (float)(r.Width * v / max), h * 0.6f);
                            g.DrawString(text, font, Brushes.DimGray, r.Left, y);
                            break;
                        case SeriesChartType.Line:
                            var at = new PointF(x + w / 2, (float)(r.Bottom - r.Height * v / max));
                            if (i > 0)
                                g.DrawLine(Pens.SteelBlue, x - w / 2, (float)(r.Bottom - r.Height * pts[i - 1].YValues[0] / max), at.X, at.Y);
                            g.FillEllipse(brush, at.X - 3, at.Y - 3, 6, 6);
                            g.DrawString(text, font, Brushes.DimGray, x, at.Y - font.Height);
                            break;
                        default:
                            float top = (float)(r.Bottom - r.Height * v / max);
                            g.FillRectangle(brush, x + w * 0.2f, top, w * 0.6f, r.Bottom - top);
                            g.DrawString(text, font, Brushes.DimGray, x, top - font.Height);
                            break;
                    }
                }
            }
        }

        static string LabelText(DataPoint p, double total)
        {
            string label = p.Label.Length > 0 ? p.Label : "#VAL";
            string percent = total == 0 ? "0%" : (p.YValues[0] / total).ToString("P0");
            // Only #VALX, #PERCENT{P0} and #VAL are expanded here; other keywords the library
            // knows, such as #SERIESNAME or #TOTAL, stay in the text as written.
            return label.Replace("#VALX", p.AxisLabel).Replace("#PERCENT{P0}", percent).Replace("#VAL", p.YValues[0].ToString("#,##0.##"));
        }
    }
}
