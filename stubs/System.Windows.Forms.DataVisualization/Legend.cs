// Stand-in for the framework's chart control under Mono: a legend listing its series, one per row, at
// a set position, beside the chart area it is docked to, or at the chart's right edge.
using System.Collections.Generic;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum LegendStyle
    {
        Table,
        Column
    }

    public class Legend
    {
        public Legend() : this("")
        {
        }

        public Legend(string name)
        {
            Name = name;
            Position = new ElementPosition();
            IsDockedInsideChartArea = true;
            DockedToChartArea = "";
        }

        public string Name { get; set; }

        public ElementPosition Position { get; private set; }

        public bool IsDockedInsideChartArea { get; set; }

        public string DockedToChartArea { get; set; }

        public Color BackColor { get; set; }

        public LegendStyle LegendStyle { get; set; }

        public StringAlignment Alignment { get; set; }

        internal void Paint(Graphics g, Chart chart)
        {
            List<Series> entries = new List<Series>();
            foreach (Series series in chart.Series.Items)
            {
                string name = string.IsNullOrEmpty(series.Legend) ? chart.Legends.Items[0].Name : series.Legend;
                if (name == Name && series.IsVisibleInLegend)
                    entries.Add(series);
            }
            if (entries.Count == 0)
                return;

            Font font = chart.Font;
            int row = font.Height + 2;
            int textWidth = 0;
            foreach (Series series in entries)
                textWidth = Math.Max(textWidth, TextRenderer.MeasureText(Text(series), font).Width);
            Size size = new Size(textWidth + 34, entries.Count * row + 6);

            Rectangle box;
            if (!Position.Auto)
            {
                box = Position.ToRectangle(chart.ClientSize);
            }
            else
            {
                Rectangle outer = chart.ClientRectangle;
                int x = outer.Right - size.Width - 4;
                ChartArea area = string.IsNullOrEmpty(DockedToChartArea) ? null : chart.FindArea(DockedToChartArea);
                if (area != null)
                {
                    outer = IsDockedInsideChartArea ? area.GetPlotRect() : area.GetAreaRect();
                    x = IsDockedInsideChartArea ? outer.Right - size.Width - 4 : outer.Right + 2;
                }
                int y = Alignment == StringAlignment.Near ? outer.Top + 4
                    : Alignment == StringAlignment.Center ? outer.Top + (outer.Height - size.Height) / 2
                    : outer.Bottom - size.Height - 4;
                box = new Rectangle(new Point(x, y), size);
            }

            if (BackColor.A > 0)
            {
                using (SolidBrush back = new SolidBrush(BackColor))
                    g.FillRectangle(back, box);
            }
            for (int i = 0; i < entries.Count; i++)
            {
                Series series = entries[i];
                int top = box.Y + 3 + i * row;
                using (SolidBrush brush = new SolidBrush(series.DrawColor))
                {
                    if (series.ChartType == SeriesChartType.Line)
                        g.FillRectangle(brush, box.X + 4, top + row / 2 - 1, 22, 2);
                    else
                        g.FillRectangle(brush, box.X + 6, top + 3, 18, row - 6);
                }
                g.DrawString(Text(series), font, Brushes.Black, box.X + 30, top + 1);
            }
        }

        private static string Text(Series series)
        {
            return string.IsNullOrEmpty(series.LegendText) ? series.Name : series.LegendText;
        }
    }
}
