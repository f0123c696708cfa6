// Stand-in for DevExpress.XtraGauges: a GaugeControl paints each circular gauge as an arc filled to its range bar's
// value on its scale, with its labels' text in the middle. Tickmarks, brushes and color-scheme targets are plain properties.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGauges.Base;
using DevExpress.XtraGauges.Core.Base;
using DevExpress.XtraGauges.Core.Drawing;
using DevExpress.XtraGauges.Win.Base;

namespace DevExpress.XtraGauges.Base
{
    public interface IGauge
    {
        void Draw(Graphics g, Rectangle area, Color color);
    }
}

namespace DevExpress.XtraGauges.Core.Base
{
    public struct PointF2D
    {
        public PointF2D(float x, float y) { X = x; Y = y; }
        public float X { get; }
        public float Y { get; }
    }

    [Flags]
    public enum TargetElement { BackgroundLayers = 1, ImageIndicator = 2, Label = 4, RangeBar = 8 }
}

namespace DevExpress.XtraGauges.Core.Drawing
{
    public class SolidBrushObject
    {
        public SolidBrushObject(Color color) { Color = color; }
        public Color Color { get; }
    }
}

namespace DevExpress.XtraGauges.Core.Model
{
    public enum TickmarkShapeType { Circular15, Circular16, Circular_Style16_1, Circular_Style16_2 }
    public enum LabelOrientation { LeftToRight, AlongScaleSpiral }
}

namespace DevExpress.XtraGauges.Win
{
    public class ColorScheme
    {
        public Color Color { get; set; }
        public TargetElement TargetElements { get; set; }
    }

    public class GaugeControl : Control
    {
        private readonly Timer repaint = new Timer { Interval = 300 };

        public GaugeControl()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
            repaint.Tick += (s, e) => Invalidate();
            repaint.Start();
        }

        public XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public ColorScheme ColorScheme { get; } = new ColorScheme();
        public List<IGauge> Gauges { get; } = new List<IGauge>();

        protected override void Dispose(bool disposing)
        {
            if (disposing) repaint.Dispose();
            base.Dispose(disposing);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var area = Rectangle.Inflate(ClientRectangle, -6, -6);
            if (area.Width < 8 || area.Height < 8) return;
            foreach (var gauge in Gauges) gauge.Draw(e.Graphics, area, ColorScheme.Color.IsEmpty ? Color.DarkOrange : ColorScheme.Color);
        }
    }
}

namespace DevExpress.XtraGauges.Win.Base
{
    public abstract class GaugeElement : ISupportInitialize
    {
        public string Name { get; set; }
        public int ZOrder { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class TextAppearance
    {
        public Font Font { get; set; }
        public SolidBrushObject TextBrush { get; set; }
    }

    public class LabelComponent : GaugeElement
    {
        public string Text { get; set; }
        public TextAppearance AppearanceText { get; } = new TextAppearance();
        public SizeF Size { get; set; }
        public PointF2D Position { get; set; }
    }

    public class ImageIndicatorComponent : GaugeElement
    {
        public PointF2D Position { get; set; }
    }
}

namespace DevExpress.XtraGauges.Win.Gauges.Circular
{
    public class TickmarkAppearance
    {
        public SolidBrushObject BorderBrush { get; set; }
        public SolidBrushObject ContentBrush { get; set; }
    }

    public class Tickmark
    {
        public string FormatString { get; set; }
        public float ShapeOffset { get; set; }
        public Core.Model.TickmarkShapeType ShapeType { get; set; }
        public Core.Model.LabelOrientation TextOrientation { get; set; }
    }

    public class ArcScaleComponent : GaugeElement
    {
        public TickmarkAppearance AppearanceMajorTickmark { get; } = new TickmarkAppearance();
        public TickmarkAppearance AppearanceMinorTickmark { get; } = new TickmarkAppearance();
        public TextAppearance AppearanceTickmarkText { get; } = new TextAppearance();
        public Tickmark MajorTickmark { get; } = new Tickmark();
        public Tickmark MinorTickmark { get; } = new Tickmark();
        public PointF2D Center { get; set; }
        public float StartAngle { get; set; } = -225;
        public float EndAngle { get; set; } = 45;
        public int MajorTickCount { get; set; }
        public int MinorTickCount { get; set; }
        public float MaxValue { get; set; } = 100;
        public float Value { get; set; }
    }

    public class ArcScaleRangeBarComponent : GaugeElement
    {
        public ArcScaleComponent ArcScale { get; set; }
        public bool RoundedCaps { get; set; }
        public bool ShowBackground { get; set; }
        public float StartOffset { get; set; }
        public float Value { get; set; }
        public float AnchorValue { get; set; }
    }

    public class CircularGauge : IGauge, ISupportInitialize
    {
        public string Name { get; set; }
        public Rectangle Bounds { get; set; }
        public List<LabelComponent> Labels { get; } = new List<LabelComponent>();
        public List<ImageIndicatorComponent> Images { get; } = new List<ImageIndicatorComponent>();
        public List<ArcScaleRangeBarComponent> RangeBars { get; } = new List<ArcScaleRangeBarComponent>();
        public List<ArcScaleComponent> Scales { get; } = new List<ArcScaleComponent>();
        public void BeginInit() { }
        public void EndInit() { }

        public void Draw(Graphics g, Rectangle area, Color color)
        {
            int d = Math.Min(area.Width, area.Height), w = Math.Max(2, d / 10);
            var circle = new Rectangle(area.X + (area.Width - d) / 2 + w / 2, area.Y + (area.Height - d) / 2 + w / 2, d - w, d - w);
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            foreach (var bar in RangeBars)
            {
                var scale = bar.ArcScale ?? Scales.FirstOrDefault() ?? new ArcScaleComponent();
                float sweep = Math.Min(360, scale.EndAngle - scale.StartAngle), share = scale.MaxValue > 0 ? Math.Max(0, Math.Min(1, bar.Value / scale.MaxValue)) : 0;
                if (bar.ShowBackground) using (var p = new Pen(Color.Gainsboro, w)) g.DrawArc(p, circle, scale.StartAngle, sweep);
                if (share > 0) using (var p = new Pen(color, w)) g.DrawArc(p, circle, scale.StartAngle, sweep * share);
            }
            float zoom = Bounds.Width > 0 ? d / (float)Math.Max(Bounds.Width, Bounds.Height) : 1;
            foreach (var label in Labels.Where(l => !string.IsNullOrEmpty(l.Text)))
            {
                var f = label.AppearanceText.Font ?? SystemFonts.DefaultFont;
                using (var font = new Font(f.FontFamily, Math.Max(6, f.Size * zoom), f.Style, f.Unit))
                    TextRenderer.DrawText(g, label.Text, font, circle, label.AppearanceText.TextBrush?.Color ?? Color.Black,
                        TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
            }
        }
    }
}
