// Stand-in for the framework's chart control under Mono: a series with its points, drawn as columns or
// as a line in its chart area.
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType
    {
        Column,
        Line
    }

    public enum ChartValueType
    {
        Auto,
        Double
    }

    public class Series
    {
        private readonly Dictionary<string, string> customProperties = new Dictionary<string, string>();

        public Series() : this("")
        {
        }

        public Series(string name)
        {
            Name = name;
            ChartArea = "";
            Legend = "";
            LegendText = "";
            IsVisibleInLegend = true;
            Points = new DataPointCollection();
        }

        public string Name { get; set; }

        // Empty means the chart's first area (or legend).
        public string ChartArea { get; set; }

        public string Legend { get; set; }

        public string LegendText { get; set; }

        public bool IsVisibleInLegend { get; set; }

        public SeriesChartType ChartType { get; set; }

        public ChartValueType YValueType { get; set; }

        public Color Color { get; set; }

        public DataPointCollection Points { get; private set; }

        // Only "PixelPointWidth" (column width in pixels) affects drawing; others are just kept.
        public void SetCustomProperty(string name, string propertyValue)
        {
            customProperties[name] = propertyValue;
            Chart.Touch();
        }

        internal Color DrawColor
        {
            get { return Color.IsEmpty ? Color.SteelBlue : Color; }
        }

        internal void Paint(Graphics g, ChartArea area)
        {
            Rectangle plot = area.GetPlotRect();
            if (plot.Width <= 0 || plot.Height <= 0 || Points.Count == 0)
                return;
            double xMin, xMax, yMin, yMax;
            area.AxisX.GetView(out xMin, out xMax);
            area.AxisY.GetView(out yMin, out yMax);
            GraphicsState state = g.Save();
            g.SetClip(plot);
            if (ChartType == SeriesChartType.Line)
            {
                PointF[] points = new PointF[Points.Count];
                for (int i = 0; i < points.Length; i++)
                {
                    DataPoint point = Points[i];
                    points[i] = new PointF(area.AxisX.ToPixel(point.XValue, plot, xMin, xMax),
                        area.AxisY.ToPixel(point.YValues[0], plot, yMin, yMax));
                }
                if (points.Length > 1)
                {
                    using (Pen pen = new Pen(DrawColor))
                        g.DrawLines(pen, points);
                }
            }
            else
            {
                string text;
                float width;
                if (!customProperties.TryGetValue("PixelPointWidth", out text)
                    || !float.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out width))
                    width = Math.Max(1f, plot.Width * 0.8f / Points.Count);
                float baseline = area.AxisY.ToPixel(Math.Max(yMin, Math.Min(yMax, 0)), plot, yMin, yMax);
                using (SolidBrush brush = new SolidBrush(DrawColor))
                {
                    foreach (DataPoint point in Points)
                    {
                        float x = area.AxisX.ToPixel(point.XValue, plot, xMin, xMax);
                        float y = area.AxisY.ToPixel(point.YValues[0], plot, yMin, yMax);
                        g.FillRectangle(brush, x - width / 2, Math.Min(y, baseline), width, Math.Abs(baseline - y));
                    }
                }
            }
            g.Restore(state);
        }
    }

    public class DataPoint
    {
        internal DataPoint(double xValue, double yValue)
        {
            XValue = xValue;
            YValues = new double[] { yValue };
        }

        public double XValue { get; private set; }

        public double[] YValues { get; private set; }
    }

    public class DataPointCollection : IEnumerable<DataPoint>
    {
        private readonly List<DataPoint> items = new List<DataPoint>();

        internal DataPointCollection()
        {
        }

        public int Count
        {
            get { return items.Count; }
        }

        public DataPoint this[int index]
        {
            get { return items[index]; }
        }

        public int AddXY(double xValue, double yValue)
        {
            items.Add(new DataPoint(xValue, yValue));
            Chart.Touch();
            return items.Count - 1;
        }

        public void RemoveAt(int index)
        {
            items.RemoveAt(index);
            Chart.Touch();
        }

        public void Clear()
        {
            items.Clear();
            Chart.Touch();
        }

        public IEnumerator<DataPoint> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
