// Stand-in for DevExpress.XtraCharts: ChartControl keeps its series and their points (added, or read from DataSource
// through ArgumentDataMember/ValueDataMembers) and paints them plainly: a pie for a PieSeriesView, else a line.
// Diagram, axes, annotations, labels and animations are plain properties.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    public enum ScaleType { Numerical, DateTime }
    public enum ShapeKind { Rectangle }
    public enum ScaleMode { Continuous }
    public enum ResolveOverlappingMode { Default }
    public enum PieSeriesLabelPosition { Inside }
    public enum EasingMode { EaseInOut }
    public enum DateTimeGridAlignment { Second }
    public enum CrosshairContentShowMode { Default }
    public enum ChartImageSizeMode { Stretch }
    public enum AxisLabelPosition { Inside }

    public abstract class ChartElement : ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ChartAnchorPoint { public int X { get; set; } public int Y { get; set; } }
    public class Indents { public int Left { get; set; } public int Top { get; set; } }
    public class FreePosition { public Indents InnerIndents { get; } = new Indents(); }
    public class ChartImage { public Image Image { get; set; } }

    public abstract class Annotation : ChartElement { }

    public class ImageAnnotation : Annotation
    {
        public string Name { get; set; }
        public bool Visible { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public ChartAnchorPoint AnchorPoint { get; set; }
        public FreePosition ShapePosition { get; set; }
        public ShapeKind ShapeKind { get; set; }
        public ChartImageSizeMode SizeMode { get; set; }
        public ChartImage Image { get; } = new ChartImage();
    }

    public class DateTimeScaleOptions
    {
        public bool AutoGrid { get; set; }
        public DateTimeGridAlignment GridAlignment { get; set; }
        public ScaleMode ScaleMode { get; set; }
    }

    public class Axis
    {
        public DateTimeScaleOptions DateTimeScaleOptions { get; } = new DateTimeScaleOptions();
        public AxisLabelPosition LabelPosition { get; set; }
        public DefaultBoolean Visibility { get; set; }
        public string VisibleInPanesSerializable { get; set; }
    }

    public abstract class Diagram : ChartElement { }

    public class XYDiagram : Diagram
    {
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
    }

    public class Legend
    {
        public string Name { get; set; }
        public DefaultBoolean Visibility { get; set; }
    }

    public abstract class SeriesViewBase : ChartElement { }
    public class MarkerOptions { public Color Color { get; set; } }

    public class LineSeriesView : SeriesViewBase
    {
        public Color Color { get; set; } = Color.SteelBlue;
        public MarkerOptions LineMarkerOptions { get; } = new MarkerOptions();
        public DefaultBoolean MarkerVisibility { get; set; }
    }

    public abstract class EasingFunctionBase { public EasingMode EasingMode { get; set; } }
    public class QuarticEasingFunction : EasingFunctionBase { }
    public class PieGrowUpAnimation { public EasingFunctionBase EasingFunction { get; set; } }

    public class PieSeriesView : SeriesViewBase
    {
        public PieGrowUpAnimation Animation { get; set; }
    }

    public abstract class SeriesLabelBase : ChartElement { }

    public class PieSeriesLabel : SeriesLabelBase
    {
        public PieSeriesLabelPosition Position { get; set; }
        public ResolveOverlappingMode ResolveOverlappingMode { get; set; }
        public string TextPattern { get; set; }
    }

    public class SeriesPoint
    {
        public SeriesPoint(object argument, params double[] values) { Argument = argument; Values = values; }
        public object Argument { get; }
        public double[] Values { get; }
    }

    public class SeriesPointCollection : List<SeriesPoint>
    {
        public void AddPoint(object argument, params double[] values) { Add(new SeriesPoint(argument, values)); }
    }

    public class Series : ChartElement
    {
        public string Name { get; set; }
        public string ArgumentDataMember { get; set; }
        public List<string> ValueDataMembers { get; } = new List<string>();
        public SeriesPointCollection Points { get; } = new SeriesPointCollection();
        public ScaleType ArgumentScaleType { get; set; }
        public ScaleType ValueScaleType { get; set; }
        public string CrosshairLabelPattern { get; set; }
        public CrosshairContentShowMode CrosshairContentShowMode { get; set; }
        public DefaultBoolean LabelsVisibility { get; set; }
        public DefaultBoolean ToolTipEnabled { get; set; }
        public string LegendName { get; set; }
        public SeriesViewBase View { get; set; }
        public SeriesLabelBase Label { get; set; }
    }

    public class ChartControl : Control, ISupportInitialize
    {
        private static readonly Color[] Palette = { Color.SeaGreen, Color.SteelBlue, Color.Orange, Color.IndianRed, Color.MediumPurple, Color.Goldenrod, Color.Teal, Color.SlateGray };
        private readonly Timer repaint = new Timer { Interval = 1000 };

        public ChartControl()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
            repaint.Tick += (s, e) => Invalidate();
            repaint.Start();
        }

        public List<Series> Series { get; } = new List<Series>();
        public Series[] SeriesSerializable { get => Series.ToArray(); set { Series.Clear(); Series.AddRange(value); } }
        public object DataSource { get; set; }
        public Diagram Diagram { get; set; }
        public Legend Legend { get; } = new Legend();
        public string PaletteName { get; set; }
        public List<Annotation> AnnotationRepository { get; } = new List<Annotation>();
        public void BeginInit() { }
        public void EndInit() { }

        protected override void Dispose(bool disposing)
        {
            if (disposing) repaint.Dispose();
            base.Dispose(disposing);
        }

        private static double Number(object v) => v is IConvertible && !(v is DBNull) && !(v is string) ? Convert.ToDouble(v) : 0;

        // The series' points, or one per DataSource row when the series is bound to data.
        private List<SeriesPoint> Shown(Series s)
        {
            try
            {
                if (DataSource == null || string.IsNullOrEmpty(s.ArgumentDataMember)) return s.Points.ToList();
                var points = new List<SeriesPoint>();
                foreach (var item in (IList)ListBindingHelper.GetList(DataSource))
                {
                    var props = TypeDescriptor.GetProperties(item);
                    points.Add(new SeriesPoint(props[s.ArgumentDataMember]?.GetValue(item), s.ValueDataMembers.Select(m => Number(props[m]?.GetValue(item))).ToArray()));
                }
                return points;
            }
            catch (Exception) { return new List<SeriesPoint>(); }
        }

        private static string Label(string pattern, SeriesPoint p)
        {
            double v = p.Values.FirstOrDefault();
            return string.IsNullOrEmpty(pattern) ? v.ToString("0.##")
                : Regex.Replace(pattern, @"\{([AV])(?::([^}]*))?\}", m => m.Groups[1].Value == "V" ? v.ToString(m.Groups[2].Value) : string.Format("{0:" + m.Groups[2].Value + "}", p.Argument));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            var area = Rectangle.Inflate(ClientRectangle, -12, -12);
            if (area.Width < 4 || area.Height < 4) return;
            foreach (var s in Series)
            {
                var pts = Shown(s);
                if (s.View is PieSeriesView) DrawPie(g, area, pts, (s.Label as PieSeriesLabel)?.TextPattern);
                else DrawLine(g, area, pts, s);
            }
        }

        private void DrawPie(Graphics g, Rectangle area, List<SeriesPoint> pts, string pattern)
        {
            int d = Math.Min(area.Width, area.Height);
            var circle = new Rectangle(area.X + (area.Width - d) / 2, area.Y + (area.Height - d) / 2, d, d);
            double total = pts.Sum(p => Math.Max(0, p.Values.FirstOrDefault()));
            g.DrawEllipse(SystemPens.ControlDark, circle);
            if (total <= 0) return;
            float start = -90;
            for (int i = 0; i < pts.Count; i++)
            {
                float sweep = (float)(Math.Max(0, pts[i].Values.FirstOrDefault()) / total * 360);
                if (sweep <= 0) continue;
                using (var b = new SolidBrush(Palette[i % Palette.Length])) g.FillPie(b, circle, start, sweep);
                double mid = (start + sweep / 2) * Math.PI / 180;
                var at = new Point(circle.X + d / 2 + (int)(Math.Cos(mid) * d / 3), circle.Y + d / 2 + (int)(Math.Sin(mid) * d / 3));
                TextRenderer.DrawText(g, Label(pattern, pts[i]), Font, at, Color.White, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPadding);
                start += sweep;
            }
        }

        private void DrawLine(Graphics g, Rectangle area, List<SeriesPoint> pts, Series s)
        {
            g.DrawLine(SystemPens.ControlDark, area.Left, area.Top, area.Left, area.Bottom);
            g.DrawLine(SystemPens.ControlDark, area.Left, area.Bottom, area.Right, area.Bottom);
            if (pts.Count == 0) return;
            var view = s.View as LineSeriesView ?? new LineSeriesView();
            double max = Math.Max(1, pts.Max(p => p.Values.FirstOrDefault()));
            var at = pts.Select((p, i) => new Point(area.Left + (pts.Count == 1 ? area.Width / 2 : i * area.Width / (pts.Count - 1)),
                area.Bottom - (int)(p.Values.FirstOrDefault() / max * area.Height))).ToArray();
            using (var pen = new Pen(view.Color, 2)) if (at.Length > 1) g.DrawLines(pen, at);
            for (int i = 0; i < at.Length; i++)
            {
                if (view.MarkerVisibility == DefaultBoolean.True)
                    using (var b = new SolidBrush(view.LineMarkerOptions.Color.IsEmpty ? view.Color : view.LineMarkerOptions.Color)) g.FillEllipse(b, at[i].X - 3, at[i].Y - 3, 6, 6);
                if (s.LabelsVisibility == DefaultBoolean.True)
                    TextRenderer.DrawText(g, Label(null, pts[i]), Font, new Point(at[i].X, Math.Max(0, at[i].Y - 16)), ForeColor, TextFormatFlags.NoPadding);
            }
        }
    }
}
