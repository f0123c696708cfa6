// Stand-in for DevExpress.XtraBars.Navigation: NavigationFrame (pages as panels, only the selected one shown) and
// AccordionControl (a panel listing its elements, each with image, text, header control and context buttons;
// clicking a context button raises ContextButtonClick with the button and its element).
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Navigation
{
    public class NavigationPageBase : Panel { }
    public class NavigationPage : NavigationPageBase { }

    public class NavigationFrame : Panel, ISupportInitialize
    {
        private NavigationPageBase selected;
        public List<NavigationPageBase> Pages { get; } = new List<NavigationPageBase>();
        public NavigationPageBase SelectedPage
        {
            get => selected;
            set
            {
                selected = value;
                foreach (var p in Pages)
                {
                    if (p.Parent != this) Controls.Add(p);
                    p.Dock = DockStyle.Fill;
                    p.Visible = p == value;
                }
            }
        }
        public int SelectedPageIndex { get => Pages.IndexOf(selected); set => SelectedPage = Pages[value]; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public enum ElementStyle { Group, Item }
    public enum HeaderElementType { Text, Image, ContextButtons, Expander }
    public enum HeaderElementAlignment { Default, Near }

    public class HeaderElementInfo
    {
        public HeaderElementInfo(HeaderElementType type, HeaderElementAlignment alignment = HeaderElementAlignment.Default) { Type = type; Alignment = alignment; }
        public HeaderElementType Type { get; }
        public HeaderElementAlignment Alignment { get; set; }
    }

    public class HeaderTemplate : List<HeaderElementInfo>
    {
        public HeaderElementInfo this[HeaderElementType type]
        {
            get { var i = Find(h => h.Type == type); if (i == null) Add(i = new HeaderElementInfo(type)); return i; }
        }
    }

    public class AccordionContextButton : ContextItem
    {
        public string Caption { get; set; }
        public int Width { get; set; } = 24;
    }

    public class ElementImageOptions { public Image Image { get; set; } }
    public class ElementAppearances { public AppearanceObject Normal { get; } = new AppearanceObject(); }

    public class AccordionControlElement
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public object Tag { get; set; }
        public ElementStyle Style { get; set; }
        public Control HeaderControl { get; set; }
        public int HeaderIndent { get; set; }
        public ElementImageOptions ImageOptions { get; } = new ElementImageOptions();
        public ElementAppearances Appearance { get; } = new ElementAppearances();
        public HeaderTemplate HeaderTemplate { get; } = new HeaderTemplate();
        public List<AccordionContextButton> ContextButtons { get; } = new List<AccordionContextButton>();
    }

    public class AccordionElementCollection : Collection<AccordionControlElement>
    {
        private readonly AccordionControl owner;
        internal AccordionElementCollection(AccordionControl owner) { this.owner = owner; }
        public void AddRange(IEnumerable<AccordionControlElement> items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, AccordionControlElement item) { base.InsertItem(index, item); owner.ElementsChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); owner.ElementsChanged(); }
        protected override void ClearItems() { base.ClearItems(); owner.ElementsChanged(); }
    }

    public class OptionsMinimizing { public DefaultBoolean AllowMinimizeMode { get; set; } }

    public class AccordionControl : Panel, ISupportInitialize
    {
        private const int RowHeight = 36;
        public AccordionControl()
        {
            Elements = new AccordionElementCollection(this);
            AutoScroll = true;
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
        }
        public AccordionElementCollection Elements { get; }
        public bool AllowElementDragging { get; set; }
        public OptionsMinimizing OptionsMinimizing { get; } = new OptionsMinimizing();
        public event ContextItemClickEventHandler ContextButtonClick;
        public void BeginInit() { }
        public void EndInit() { ElementsChanged(); }

        internal void ElementsChanged()
        {
            AutoScrollMinSize = new Size(0, Elements.Count * RowHeight);
            PerformLayout();
            Invalidate();
        }

        private Rectangle Row(int i) => new Rectangle(0, i * RowHeight + AutoScrollPosition.Y, ClientSize.Width, RowHeight);

        // Each shown context button of each element with its place, from the right edge of the element's row.
        private IEnumerable<(AccordionControlElement Element, AccordionContextButton Button, Rectangle Bounds)> Buttons()
        {
            for (int i = 0; i < Elements.Count; i++)
            {
                var row = Row(i);
                int right = row.Right - 4;
                foreach (var b in Elements[i].ContextButtons.Where(b => b.Visibility != ContextItemVisibility.Hidden))
                {
                    right -= b.Width;
                    yield return (Elements[i], b, new Rectangle(right, row.Y + 4, b.Width, RowHeight - 8));
                }
            }
        }

        private int ButtonsLeft(AccordionControlElement el, Rectangle row) => Buttons().Where(b => b.Element == el).Select(b => b.Bounds.Left).DefaultIfEmpty(row.Right).Min();

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            var headers = Elements.Select(el => el.HeaderControl).ToList();
            foreach (Control c in Controls)
            {
                int i = headers.IndexOf(c);
                c.Visible = i >= 0;
                if (i < 0) continue;
                var row = Row(i);
                c.SetBounds(ButtonsLeft(Elements[i], row) - 4 - c.Width, row.Y + 4, c.Width, RowHeight - 8);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            for (int i = 0; i < Elements.Count; i++)
            {
                var el = Elements[i];
                var row = Row(i);
                int x = 8 + el.HeaderIndent;
                if (el.ImageOptions.Image != null)
                {
                    g.DrawImage(el.ImageOptions.Image, x, row.Y + (RowHeight - 16) / 2, 16, 16);
                    x += 22;
                }
                int limit = el.HeaderControl != null && Controls.Contains(el.HeaderControl) ? el.HeaderControl.Left : ButtonsLeft(el, row);
                TextRenderer.DrawText(g, el.Text, Font, new Rectangle(x, row.Y, limit - x, RowHeight), ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
                g.DrawLine(SystemPens.ControlLight, row.Left, row.Bottom - 1, row.Right, row.Bottom - 1);
            }
            foreach (var (_, b, r) in Buttons())
            {
                var img = b.ImageOptionsCollection.ItemNormal.Image;
                if (img != null) g.DrawImage(img, r.X + 2, r.Y + (r.Height - 16) / 2, 16, 16);
                TextRenderer.DrawText(g, b.Caption, Font, img != null ? Rectangle.FromLTRB(r.X + 18, r.Y, r.Right, r.Bottom) : r, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                ControlPaint.DrawBorder(g, r, SystemColors.ControlDark, ButtonBorderStyle.Solid);
            }
        }

        protected override void OnScroll(ScrollEventArgs se) { base.OnScroll(se); Invalidate(); }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            foreach (var (el, b, r) in Buttons().ToList())
                if (r.Contains(e.Location)) { ContextButtonClick?.Invoke(this, new ContextItemClickEventArgs(b, el)); return; }
        }
    }
}
