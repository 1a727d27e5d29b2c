// Stand-in for the framework's chart control under Mono, whose own System.Windows.Forms.DataVisualization
// throws NotImplementedException. The Chart is a plain Control that paints its chart areas, series and
// legends itself; it holds only the members the program's windows use.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class Chart : Control, ISupportInitialize
    {
        // Bumped by every change that alters the picture; a light timer invalidates the whole chart
        // when it moved since the timer last did.
        private static int version;
        private int invalidatedVersion = -1;
        private readonly Timer redrawTimer = new Timer();

        public Chart()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            BackColor = Color.White;
            ChartAreas = new ChartAreaCollection(this);
            Series = new SeriesCollection();
            Legends = new LegendCollection();
            redrawTimer.Interval = 100;
            redrawTimer.Tick += delegate
            {
                int current = version;
                if (invalidatedVersion != current)
                {
                    invalidatedVersion = current;
                    Invalidate();
                }
            };
        }

        public ChartAreaCollection ChartAreas { get; private set; }

        public SeriesCollection Series { get; private set; }

        public LegendCollection Legends { get; private set; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        // Safe from any thread: it only counts, the repaint happens on the UI thread's timer.
        internal static void Touch()
        {
            Threading.Interlocked.Increment(ref version);
        }

        // A series with no area named belongs to the first area, as in the framework's chart.
        internal ChartArea FindArea(string name)
        {
            foreach (ChartArea area in ChartAreas.Items)
            {
                if (string.IsNullOrEmpty(name) || area.Name == name)
                    return area;
            }
            return null;
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            redrawTimer.Start();
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            redrawTimer.Stop();
            base.OnHandleDestroyed(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                redrawTimer.Dispose();
            base.Dispose(disposing);
        }

        // A left click inside an area whose CursorX is user-enabled moves that cursor to the clicked
        // value, snapped to the cursor interval, before the MouseDown handlers run.
        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                foreach (ChartArea area in ChartAreas.Items)
                {
                    if (!area.CursorX.IsUserEnabled || !area.GetPlotRect().Contains(e.Location))
                        continue;
                    double value = area.AxisX.PixelPositionToValue(e.X);
                    double step = area.CursorX.Interval;
                    if (step > 0)
                        value = Math.Round(value / step) * step;
                    area.CursorX.Position = value;
                }
                Invalidate();
            }
            base.OnMouseDown(e);
        }

        // Backgrounds and grids of all areas first, then the series, then axes and cursors on top,
        // so areas laid over each other do not hide one another's points.
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            foreach (ChartArea area in ChartAreas.Items)
                area.PaintBack(g);
            foreach (Series series in Series.Items)
            {
                ChartArea area = FindArea(series.ChartArea);
                if (area != null)
                    series.Paint(g, area);
            }
            foreach (ChartArea area in ChartAreas.Items)
                area.PaintAxes(g);
            foreach (Legend legend in Legends.Items)
                legend.Paint(g, this);
        }
    }

    public abstract class NamedElementCollection<T>
    {
        private readonly Func<T, string> nameOf;
        internal readonly List<T> Items = new List<T>();

        internal NamedElementCollection(Func<T, string> nameOf)
        {
            this.nameOf = nameOf;
        }

        public T this[int index]
        {
            get { return Items[index]; }
        }

        public T this[string name]
        {
            get
            {
                foreach (T item in Items)
                {
                    if (nameOf(item) == name)
                        return item;
                }
                throw new ArgumentException("No chart element is named '" + name + "'.");
            }
        }

        public virtual void Add(T item)
        {
            Items.Add(item);
            Chart.Touch();
        }

        public void Clear()
        {
            Items.Clear();
            Chart.Touch();
        }
    }

    public class ChartAreaCollection : NamedElementCollection<ChartArea>
    {
        private readonly Chart owner;

        internal ChartAreaCollection(Chart owner) : base(a => a.Name)
        {
            this.owner = owner;
        }

        public override void Add(ChartArea item)
        {
            item.Chart = owner;
            base.Add(item);
        }
    }

    public class SeriesCollection : NamedElementCollection<Series>
    {
        internal SeriesCollection() : base(s => s.Name)
        {
        }

        public Series Add(string name)
        {
            Series series = new Series(name);
            Add(series);
            return series;
        }
    }

    public class LegendCollection : NamedElementCollection<Legend>
    {
        internal LegendCollection() : base(l => l.Name)
        {
        }
    }
}
