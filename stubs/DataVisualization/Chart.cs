// Stand-in for the chart control of System.Windows.Forms.DataVisualization, whose Mono build
// throws as soon as a chart area is added. Only what the Large Chart (Form3) uses: it paints each
// series as a line through its points, x by point index and y between the smallest and largest y
// of all series, each series in its own colour, with the series' names as a legend.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType
    {
        Line
    }

    public class ChartArea
    {
        public string Name { get; set; }
    }

    public class Legend
    {
        public string Name { get; set; }
    }

    public class DataPoint
    {
        public string AxisLabel { get; set; }
        public double[] YValues { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        internal Chart chart;

        public void AddXY(object xValue, double yValue)
        {
            // The x value is kept only as a label string that is never drawn, and points are
            // spaced by index. The real Chart stores a numeric x as the point's XValue and plots
            // by it.
            Add(new DataPoint { AxisLabel = xValue + "", YValues = new double[] { yValue } });
        }

        protected override void InsertItem(int index, DataPoint item)
        {
            base.InsertItem(index, item);
            chart?.Invalidate();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            chart?.Invalidate();
        }
    }

    public class Series
    {
        public string Name { get; set; }
        public string ChartArea { get; set; }
        public string Legend { get; set; }
        public SeriesChartType ChartType { get; set; }
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class SeriesCollection : Collection<Series>
    {
        private readonly Chart chart;

        internal SeriesCollection(Chart owner)
        {
            chart = owner;
        }

        public Series this[string name]
        {
            get { return this.First(s => s.Name == name); }
        }

        protected override void InsertItem(int index, Series item)
        {
            base.InsertItem(index, item);
            item.Points.chart = chart;
            chart.Invalidate();
        }
    }

    public class Chart : Control, ISupportInitialize
    {
        private static readonly Color[] colours = { Color.RoyalBlue, Color.OrangeRed, Color.SeaGreen, Color.Purple };

        public Collection<ChartArea> ChartAreas { get; } = new Collection<ChartArea>();
        public Collection<Legend> Legends { get; } = new Collection<Legend>();
        public SeriesCollection Series { get; }

        public Chart()
        {
            Series = new SeriesCollection(this);
            BackColor = Color.White;
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle plot = new Rectangle(10, 10, Width - 130, Height - 20);
            e.Graphics.DrawRectangle(Pens.Gray, plot);
            double[] ys = Series.SelectMany(s => s.Points).Select(p => p.YValues[0]).DefaultIfEmpty().ToArray();
            double min = ys.Min();
            double max = ys.Max();
            int count = Series.Max(s => (int?)s.Points.Count) ?? 0;
            // Every series is drawn as a line in one shared plot with a legend entry, whatever
            // ChartAreas, Legends, ChartType or a series' ChartArea and Legend names hold. The
            // real Chart draws a series only in its named chart area.
            for (int i = 0; i < Series.Count; i++)
            {
                using (Pen pen = new Pen(colours[i % colours.Length], 2))
                {
                    DataPointCollection points = Series[i].Points;
                    for (int k = 1; k < points.Count; k++)
                        e.Graphics.DrawLine(pen, position(plot, k - 1, count, points[k - 1].YValues[0], min, max), position(plot, k, count, points[k].YValues[0], min, max));
                    e.Graphics.DrawLine(pen, plot.Right + 10, 20 + 20 * i, plot.Right + 30, 20 + 20 * i);
                }
                e.Graphics.DrawString(Series[i].Name, Font, Brushes.Black, plot.Right + 35, 13 + 20 * i);
            }
        }

        private static PointF position(Rectangle plot, int index, int count, double y, double min, double max)
        {
            float px = plot.Left + (count > 1 ? plot.Width * index / (float)(count - 1) : 0);
            float py = plot.Bottom - (max > min ? (float)(plot.Height * (y - min) / (max - min)) : plot.Height / 2f);
            return new PointF(px, py);
        }
    }
}
