// Stand-in for DevExpress.XtraBars.Docking2010 (DocumentManager, WidgetView, NoDocumentsView): a WidgetView shows its
// documents' controls in a grid of rows and columns (RowIndex/ColumnIndex, row and column lengths) inside the
// DocumentManager's ContainerControl. Animations and document properties are plain properties.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Layout;
using DevExpress.XtraBars.Docking2010.Base;
using DevExpress.XtraBars.Docking2010.Views;

namespace DevExpress.XtraBars.Docking2010.Base
{
    // A list that ignores an item it already holds and reports each change.
    public class BaseList<T> : Collection<T>
    {
        internal Action Changed;
        public void AddRange(IEnumerable<T> items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, T item) { if (Contains(item)) return; base.InsertItem(index, item); Changed?.Invoke(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(); }
    }
}

namespace DevExpress.XtraBars.Docking2010
{
    public class DocumentManager : Component, ISupportInitialize
    {
        private BaseView view;
        private Control container;
        public DocumentManager() { }
        public DocumentManager(IContainer container) { container?.Add(this); }
        public BaseList<BaseView> ViewCollection { get; } = new BaseList<BaseView>();
        public BaseView View { get => view; set { view = value; if (value != null) value.Manager = this; view?.Arrange(); } }
        public Control ContainerControl
        {
            get => container;
            set { container = value; if (value != null) value.Resize += (s, e) => view?.Arrange(); view?.Arrange(); }
        }
        public void BeginInit() { }
        public void EndInit() { view?.Arrange(); }
    }
}

namespace DevExpress.XtraBars.Docking2010.Customization
{
    public enum ItemSortMode { Default, LastActivationTime }
}

namespace DevExpress.XtraBars.Docking2010.Views
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        internal DocumentManager Manager;
        protected BaseView(IContainer container) { container?.Add(this); }
        public void BeginInit() { }
        public void EndInit() { Arrange(); }
        internal virtual void Arrange() { }
    }

    public class BaseDocument
    {
        public string Caption { get; set; }
        public string ControlName { get; set; }
        public Control Control { get; internal set; }
    }

    public class QueryControlEventArgs : EventArgs
    {
        public QueryControlEventArgs(BaseDocument document) { Document = document; }
        public BaseDocument Document { get; }
        public Control Control { get; set; }
    }

    public delegate void QueryControlEventHandler(object sender, QueryControlEventArgs e);
}

namespace DevExpress.XtraBars.Docking2010.Views.NoDocuments
{
    public class NoDocumentsView : BaseView
    {
        public NoDocumentsView(IContainer container) : base(container) { }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views.Widget
{
    public enum LayoutMode { Columns, Rows, TableLayout }
    public enum LengthUnitType { Star, Pixel, Proportional }

    public class Length
    {
        public LengthUnitType UnitType { get; set; }
        public double UnitValue { get; set; } = 1;
    }

    public class RowDefinition : ISupportInitialize
    {
        public Length Length { get; } = new Length();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ColumnDefinition
    {
        public Length Length { get; } = new Length();
    }

    public class ColumnDefinitionCollection : BaseList<ColumnDefinition>
    {
        public void AddColumn(double value, LengthUnitType unitType)
        {
            var c = new ColumnDefinition();
            c.Length.UnitValue = value;
            c.Length.UnitType = unitType;
            Add(c);
        }
    }

    public class Document : BaseDocument
    {
        private int row, column;
        internal WidgetView View;
        public int Width { get; set; }
        public int Height { get; set; }
        public int RowIndex { get => row; set { row = value; View?.Arrange(); } }
        public int ColumnIndex { get => column; set { column = value; View?.Arrange(); } }
    }

    public class WidgetDocumentProperties
    {
        public bool AllowMaximize { get; set; }
        public bool AllowResize { get; set; }
        public bool ShowBorders { get; set; }
        public bool ShowCloseButton { get; set; }
        public bool ShowMaximizeButton { get; set; }
    }

    public class DocumentSelectorProperties
    {
        public Customization.ItemSortMode ItemSortMode { get; set; }
    }

    public class RootContainer
    {
        public Orientation Orientation { get; set; }
    }

    public class WidgetView : BaseView
    {
        private bool updating;
        private readonly HashSet<Control> shown = new HashSet<Control>();
        public WidgetView() : this(null) { }
        public WidgetView(IContainer container) : base(container)
        {
            Columns.Changed = Rows.Changed = Documents.Changed = Arrange;
        }
        public LayoutMode LayoutMode { get; set; }
        public ColumnDefinitionCollection Columns { get; } = new ColumnDefinitionCollection();
        public BaseList<RowDefinition> Rows { get; } = new BaseList<RowDefinition>();
        public BaseList<BaseDocument> Documents { get; } = new BaseList<BaseDocument>();
        public WidgetDocumentProperties DocumentProperties { get; } = new WidgetDocumentProperties();
        public DocumentSelectorProperties DocumentSelectorProperties { get; } = new DocumentSelectorProperties();
        public RootContainer RootContainer { get; } = new RootContainer();
        public int DocumentSpacing { get; set; } = 3;
        public DefaultBoolean AllowDocumentStateChangeAnimation { get; set; }
        public DefaultBoolean AllowDragDropWobbleAnimation { get; set; }
        public DefaultBoolean AllowResetLayout { get; set; }
        public DefaultBoolean AllowResizeAnimation { get; set; }
        public DefaultBoolean AllowStartupAnimation { get; set; }
        public DefaultBoolean UseDocumentSelector { get; set; }
        public event QueryControlEventHandler QueryControl;

        public BaseDocument AddDocument(Control control)
        {
            var d = new Document { Control = control, ControlName = control.Name, RowIndex = Documents.Count };
            Documents.Add(d);
            return d;
        }

        public void BeginUpdateAnimation() { updating = true; }
        public void EndUpdateAnimation() { updating = false; Arrange(); }

        // Start offsets of n cells over total pixels, each cell followed by DocumentSpacing; missing lengths count as one star.
        private int[] Cells(IEnumerable<Length> lengths, int n, int total)
        {
            var sizes = lengths.Select(l => Tuple.Create(l.UnitType != LengthUnitType.Pixel, (float)l.UnitValue))
                .Concat(Enumerable.Repeat(Tuple.Create(true, 1f), n)).Take(n).ToList();
            var starts = TablePanel.Split(sizes, total - DocumentSpacing * (n - 1));
            for (int i = 1; i < starts.Length; i++) starts[i] += DocumentSpacing * i;
            return starts;
        }

        internal override void Arrange()
        {
            var host = Manager != null && Manager.View == this ? Manager.ContainerControl : null;
            if (updating || host == null) return;
            var docs = Documents.OfType<Document>().ToList();
            foreach (var d in docs)
            {
                d.View = this;
                if (d.Control != null) continue;
                var e = new QueryControlEventArgs(d);
                QueryControl?.Invoke(this, e);
                d.Control = e.Control;
            }
            docs.RemoveAll(d => d.Control == null);
            host.SuspendLayout();
            foreach (var c in shown.Where(c => !docs.Any(d => d.Control == c)).ToList()) { host.Controls.Remove(c); shown.Remove(c); }
            if (docs.Count > 0)
            {
                int nr = Math.Max(Rows.Count, docs.Max(d => d.RowIndex) + 1), nc = Math.Max(Columns.Count, docs.Max(d => d.ColumnIndex) + 1);
                var rows = Cells(Rows.Select(r => r.Length), nr, host.ClientSize.Height);
                var cols = Cells(Columns.Select(c => c.Length), nc, host.ClientSize.Width);
                foreach (var d in docs)
                {
                    int r = Math.Max(0, d.RowIndex), c = Math.Max(0, d.ColumnIndex);
                    d.Control.Dock = DockStyle.None;
                    d.Control.SetBounds(cols[c], rows[r], Math.Max(0, cols[c + 1] - cols[c] - DocumentSpacing), Math.Max(0, rows[r + 1] - rows[r] - DocumentSpacing));
                    if (shown.Add(d.Control)) host.Controls.Add(d.Control);
                }
            }
            host.ResumeLayout();
        }
    }
}
