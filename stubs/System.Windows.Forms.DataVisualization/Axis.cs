// Stand-in for the framework's chart control under Mono: an axis with its range, scale view, labels,
// title, grid and tick marks, and the mapping between axis values and control pixels.
using System.Collections.Generic;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// This stub defines only Auto and Stacked; the framework's TextOrientation also has
    /// Horizontal, Rotated90 and Rotated270.
    /// </summary>
    public enum TextOrientation
    {
        Auto,
        Stacked
    }

    public class Axis
    {
        private readonly ChartArea area;
        private readonly bool isX;
        private double minimum = double.NaN;
        private double maximum = double.NaN;

        internal Axis(ChartArea area, bool isX)
        {
            this.area = area;
            this.isX = isX;
            // NaN here, while the framework's default is 0, meaning automatic; in this stub NaN or
            // 0 gives no grid lines and no numeric labels, because Steps yields nothing, where the
            // framework would choose an interval.
            Interval = double.NaN;
            Title = "";
            TitleForeColor = Color.Black;
            IsLabelAutoFit = true;
            MajorGrid = new Grid(true);
            MinorGrid = new Grid(false);
            MajorTickMark = new TickMark();
            LabelStyle = new LabelStyle();
            ScaleView = new AxisScaleView();
            CustomLabels = new CustomLabelsCollection();
        }

        public double Minimum
        {
            get { return minimum; }
            set { minimum = value; Chart.Touch(); }
        }

        public double Maximum
        {
            get { return maximum; }
            set { maximum = value; Chart.Touch(); }
        }

        public double Interval { get; set; }

        public string Title { get; set; }

        public Color TitleForeColor { get; set; }

        public TextOrientation TextOrientation { get; set; }

        /// <summary>
        /// Only stored; this stub never reads it, while the framework adjusts labels to fit when it
        /// is true.
        /// </summary>
        public bool IsLabelAutoFit { get; set; }

        public Grid MajorGrid { get; private set; }

        public Grid MinorGrid { get; private set; }

        public TickMark MajorTickMark { get; private set; }

        public LabelStyle LabelStyle { get; private set; }

        public AxisScaleView ScaleView { get; private set; }

        public CustomLabelsCollection CustomLabels { get; private set; }

        // Maps a control pixel (X for the X axis, Y for the Y axis) to the axis value, with the plot
        // rectangle and visible range the chart paints with.
        public double PixelPositionToValue(double position)
        {
            Rectangle plot = area.GetPlotRect();
            if (plot.Width <= 0 || plot.Height <= 0)
                return double.NaN;
            double min, max;
            GetView(out min, out max);
            if (isX)
                return min + (position - plot.Left) * (max - min) / plot.Width;
            return min + (plot.Bottom - position) * (max - min) / plot.Height;
        }

        // The visible range: Minimum..Maximum (the windows always set both), narrowed to the scale
        // view when the window has set its size.
        internal void GetView(out double min, out double max)
        {
            // An unset Minimum or Maximum becomes 0 and Minimum + 1 here, whereas the framework
            // works an unset bound out from the series data.
            min = double.IsNaN(minimum) ? 0 : minimum;
            max = double.IsNaN(maximum) ? min + 1 : maximum;
            double size = ScaleView.Size;
            if (size > 0)
            {
                double start = double.IsNaN(ScaleView.Position) ? min : ScaleView.Position;
                start = Math.Max(min, Math.Min(start, max - size));
                max = Math.Min(max, start + size);
                min = start;
            }
            // Between the window's setting of Minimum and of Maximum the range may be empty.
            if (!(max > min))
                max = min + 1;
        }

        internal float ToPixel(double value, Rectangle plot, double min, double max)
        {
            double pixel = isX
                ? plot.Left + (value - min) * plot.Width / (max - min)
                : plot.Bottom - (value - min) * plot.Height / (max - min);
            return (float)Math.Max(-1e6, Math.Min(1e6, pixel));
        }

        private static IEnumerable<double> Steps(double min, double max, double interval)
        {
            if (!(interval > 0) || !(max > min))
                yield break;
            for (int i = 0; i <= 1000; i++)
            {
                double value = min + i * interval;
                if (value > max + interval * 1e-9)
                    yield break;
                yield return value;
            }
        }

        // Custom labels when there are any (drawn at the middle of their span), numbers otherwise.
        private List<KeyValuePair<double, string>> GetLabels(double min, double max)
        {
            List<KeyValuePair<double, string>> labels = new List<KeyValuePair<double, string>>();
            if (CustomLabels.Items.Count > 0)
            {
                foreach (CustomLabelsCollection.Label label in CustomLabels.Items)
                {
                    double middle = (label.From + label.To) / 2;
                    if (middle >= min && middle <= max)
                        labels.Add(new KeyValuePair<double, string>(middle, label.Text));
                }
            }
            else
            {
                foreach (double value in Steps(min, max, Interval))
                    labels.Add(new KeyValuePair<double, string>(value, Math.Round(value, 6).ToString()));
            }
            return labels;
        }

        internal int LabelWidth(Font font)
        {
            double min, max;
            GetView(out min, out max);
            int width = 0;
            foreach (KeyValuePair<double, string> label in GetLabels(min, max))
                width = Math.Max(width, TextRenderer.MeasureText(label.Value, font).Width);
            return width;
        }

        internal void PaintGrid(Graphics g, Rectangle plot)
        {
            if (!MajorGrid.Enabled || MajorGrid.LineColor.A == 0)
                return;
            double min, max;
            GetView(out min, out max);
            double interval = double.IsNaN(MajorGrid.Interval) ? Interval : MajorGrid.Interval;
            using (Pen pen = new Pen(MajorGrid.LineColor))
            {
                foreach (double value in Steps(min, max, interval))
                {
                    float p = ToPixel(value, plot, min, max);
                    if (isX)
                        g.DrawLine(pen, p, plot.Top, p, plot.Bottom);
                    else
                        g.DrawLine(pen, plot.Left, p, plot.Right, p);
                }
            }
        }

        // Axis line, tick marks, labels and title, laid out as GetPlotRect reserved room for them.
        internal void PaintAxis(Graphics g, Rectangle plot)
        {
            Font font = area.Chart.Font;
            double min, max;
            GetView(out min, out max);
            List<KeyValuePair<double, string>> labels = GetLabels(min, max);
            int tick = MajorTickMark.Enabled ? ChartArea.TickLength : 0;
            StringFormat format = new StringFormat();
            format.FormatFlags = StringFormatFlags.NoWrap | StringFormatFlags.NoClip;
            format.LineAlignment = StringAlignment.Center;
            using (SolidBrush labelBrush = new SolidBrush(LabelStyle.ForeColor))
            using (SolidBrush titleBrush = new SolidBrush(TitleForeColor))
            {
                if (isX)
                {
                    g.DrawLine(Pens.Black, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
                    format.Alignment = StringAlignment.Center;
                    int y = plot.Bottom + tick;
                    foreach (KeyValuePair<double, string> label in labels)
                    {
                        float x = ToPixel(label.Key, plot, min, max);
                        if (tick > 0)
                            g.DrawLine(Pens.Black, x, plot.Bottom, x, y);
                        if (LabelStyle.Enabled && LabelStyle.ForeColor.A > 0)
                            g.DrawString(label.Value, font, labelBrush, new RectangleF(x - 100, y, 200, font.Height + 2), format);
                    }
                    if (LabelStyle.Enabled)
                        y += font.Height + 2;
                    if (!string.IsNullOrEmpty(Title) && TitleForeColor.A > 0)
                        g.DrawString(Title, font, titleBrush, new RectangleF(plot.Left, y, plot.Width, ChartArea.TitleBand(font)), format);
                }
                else
                {
                    g.DrawLine(Pens.Black, plot.Left, plot.Top, plot.Left, plot.Bottom);
                    format.Alignment = StringAlignment.Far;
                    int x = plot.Left - tick;
                    foreach (KeyValuePair<double, string> label in labels)
                    {
                        float y = ToPixel(label.Key, plot, min, max);
                        if (tick > 0)
                            g.DrawLine(Pens.Black, x, y, plot.Left, y);
                        if (LabelStyle.Enabled && LabelStyle.ForeColor.A > 0)
                            g.DrawString(label.Value, font, labelBrush, new RectangleF(x - 202, y - 50, 200, 100), format);
                    }
                    if (LabelStyle.Enabled)
                        x -= LabelWidth(font) + 4;
                    if (!string.IsNullOrEmpty(Title) && TitleForeColor.A > 0)
                    {
                        // Stacked puts one character under the other; otherwise the title reads upwards.
                        format.Alignment = StringAlignment.Center;
                        string text = Title;
                        if (TextOrientation == TextOrientation.Stacked)
                            text = string.Join("\n", Title.ToCharArray());
                        else
                            format.FormatFlags |= StringFormatFlags.DirectionVertical;
                        g.DrawString(text, font, titleBrush, new RectangleF(x - ChartArea.TitleBand(font), plot.Top, ChartArea.TitleBand(font), plot.Height), format);
                    }
                }
            }
            format.Dispose();
        }
    }

    public class Grid
    {
        internal Grid(bool enabled)
        {
            Enabled = enabled;
            Interval = double.NaN;
            LineColor = Color.Black;
        }

        public bool Enabled { get; set; }

        public double Interval { get; set; }

        public Color LineColor { get; set; }
    }

    public class TickMark : Grid
    {
        internal TickMark() : base(true)
        {
        }
    }

    public class LabelStyle
    {
        internal LabelStyle()
        {
            Enabled = true;
            ForeColor = Color.Black;
        }

        public bool Enabled { get; set; }

        public Color ForeColor { get; set; }
    }

    public class AxisScaleView
    {
        private double position = double.NaN;
        private double size = double.NaN;

        internal AxisScaleView()
        {
        }

        public double Position
        {
            get { return position; }
            set { position = value; Chart.Touch(); }
        }

        public double Size
        {
            get { return size; }
            set { size = value; Chart.Touch(); }
        }
    }

    public class CustomLabelsCollection
    {
        internal struct Label
        {
            public double From;
            public double To;
            public string Text;
        }

        internal readonly List<Label> Items = new List<Label>();

        internal CustomLabelsCollection()
        {
        }

        public void Add(double fromPosition, double toPosition, string text)
        {
            // Returns nothing here; the framework's Add returns the new CustomLabel.
            Items.Add(new Label { From = fromPosition, To = toPosition, Text = text });
            Chart.Touch();
        }

        public void Clear()
        {
            Items.Clear();
            Chart.Touch();
        }
    }
}
