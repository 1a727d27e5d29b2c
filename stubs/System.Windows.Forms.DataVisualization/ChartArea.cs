// Stand-in for the framework's chart control under Mono: a chart area, its position in percent of the
// chart and its X cursor. The plot rectangle computed here is the one geometry used both for painting
// and for Axis.PixelPositionToValue.
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class ChartArea
    {
        internal const int TickLength = 5;

        public ChartArea() : this("")
        {
        }

        public ChartArea(string name)
        {
            Name = name;
            Position = new ElementPosition();
            AxisX = new Axis(this, true);
            AxisY = new Axis(this, false);
            CursorX = new Cursor();
        }

        public string Name { get; set; }

        public ElementPosition Position { get; private set; }

        public Axis AxisX { get; private set; }

        public Axis AxisY { get; private set; }

        public Cursor CursorX { get; private set; }

        public Color BackColor { get; set; }

        internal Chart Chart { get; set; }

        // The whole area in control pixels; an automatic position fills the chart with a small margin.
        internal Rectangle GetAreaRect()
        {
            Size size = Chart.ClientSize;
            if (Position.Auto)
                return new Rectangle(size.Width * 3 / 100, size.Height * 3 / 100, size.Width * 94 / 100, size.Height * 94 / 100);
            return Position.ToRectangle(size);
        }

        // The inner plot: the area less the room for axis titles, labels and tick marks. Space is kept
        // for a title or labels even when they are drawn in a transparent colour, so areas laid over
        // each other with the same settings get the same plot. An axis showing labels also keeps an
        // outer margin of a few percent of the chart width, roughly as the framework's chart does;
        // WalkTestWindow's strips without labels line up with its level chart only with it.
        internal Rectangle GetPlotRect()
        {
            if (Chart == null)
                return Rectangle.Empty;
            Rectangle area = GetAreaRect();
            Font font = Chart.Font;
            int left = 2, right = 4, top = 4, bottom = 2;
            if (!string.IsNullOrEmpty(AxisY.Title))
                left += TitleBand(font);
            if (AxisY.LabelStyle.Enabled)
            {
                left += Chart.ClientSize.Width * 3 / 100 + AxisY.LabelWidth(font) + 4;
                top += font.Height / 2;
            }
            if (AxisY.MajorTickMark.Enabled)
                left += TickLength;
            if (!string.IsNullOrEmpty(AxisX.Title))
                bottom += TitleBand(font);
            if (AxisX.LabelStyle.Enabled)
            {
                bottom += font.Height + 2;
                right += Chart.ClientSize.Width / 100 + AxisX.LabelWidth(font) / 2;
            }
            if (AxisX.MajorTickMark.Enabled)
                bottom += TickLength;
            return new Rectangle(area.X + left, area.Y + top,
                Math.Max(0, area.Width - left - right), Math.Max(0, area.Height - top - bottom));
        }

        internal static int TitleBand(Font font)
        {
            return font.Height + 4;
        }

        internal void PaintBack(Graphics g)
        {
            Rectangle plot = GetPlotRect();
            if (plot.Width <= 0 || plot.Height <= 0)
                return;
            if (BackColor.A > 0)
            {
                using (SolidBrush brush = new SolidBrush(BackColor))
                    g.FillRectangle(brush, plot);
            }
            AxisX.PaintGrid(g, plot);
            AxisY.PaintGrid(g, plot);
        }

        internal void PaintAxes(Graphics g)
        {
            Rectangle plot = GetPlotRect();
            if (plot.Width <= 0 || plot.Height <= 0)
                return;
            AxisX.PaintAxis(g, plot);
            AxisY.PaintAxis(g, plot);

            double min, max;
            AxisX.GetView(out min, out max);
            double position = CursorX.Position;
            if (position >= min && position <= max)
            {
                float x = AxisX.ToPixel(position, plot, min, max);
                g.DrawLine(Pens.Red, x, plot.Top, x, plot.Bottom);
            }
        }
    }

    public class ElementPosition
    {
        private float x, y, width, height;

        internal ElementPosition()
        {
            Auto = true;
        }

        public bool Auto { get; set; }

        public float X
        {
            get { return x; }
            set { x = value; Chart.Touch(); }
        }

        public float Y
        {
            get { return y; }
            set { y = value; Chart.Touch(); }
        }

        public float Width
        {
            get { return width; }
            set { width = value; Chart.Touch(); }
        }

        public float Height
        {
            get { return height; }
            set { height = value; Chart.Touch(); }
        }

        internal Rectangle ToRectangle(Size size)
        {
            return new Rectangle((int)(x * size.Width / 100), (int)(y * size.Height / 100),
                (int)(width * size.Width / 100), (int)(height * size.Height / 100));
        }
    }

    public class Cursor
    {
        private double position = double.NaN;

        internal Cursor()
        {
            Interval = 1;
        }

        public bool IsUserEnabled { get; set; }

        public double Interval { get; set; }

        // NaN until a click or the program places the cursor; it is drawn as a red line.
        public double Position
        {
            get { return position; }
            set { position = value; Chart.Touch(); }
        }
    }
}
