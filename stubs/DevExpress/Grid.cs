// Stand-in for DevExpress.XtraGrid (GridControl, GridView, GridColumn): a DataGridView inside the GridControl shows
// the MainView's visible columns bound to DataSource; columns come from the data when the view defines none.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraGrid
{
    public class GridControlNavigator
    {
        public Padding Margin { get; set; }
    }

    public class GridControl : UserControl, ISupportInitialize
    {
        internal readonly DataGridView Grid = new DataGridView
        {
            Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = false, AllowUserToResizeRows = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, RowHeadersWidth = 24,
            BackgroundColor = SystemColors.Window, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
        };
        internal readonly BindingSource Binding = new BindingSource();
        internal readonly Label Footer = new Label { Dock = DockStyle.Bottom, Height = 22, Visible = false, TextAlign = ContentAlignment.MiddleLeft };
        private BaseView mainView;
        private object dataSource;

        public GridControl()
        {
            Controls.Add(Grid);
            Controls.Add(Footer);
            Binding.ListChanged += (s, e) => (mainView as GridView)?.ShowSummaries();
            Grid.DataError += (s, e) => e.ThrowException = false;
        }
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public GridControlNavigator EmbeddedNavigator { get; } = new GridControlNavigator();
        public BaseView DefaultView => mainView;
        public BaseView MainView
        {
            get => mainView;
            set { mainView = value; if (value != null) { value.GridControl = this; value.Attach(); } }
        }
        public object DataSource
        {
            get => dataSource;
            set
            {
                dataSource = value;
                Grid.DataSource = null;
                Binding.DataSource = value;
                mainView?.Attach();
                Grid.DataSource = Binding;
            }
        }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        private bool readOnly;
        internal GridColumn Column;
        public bool ReadOnly { get => readOnly; set { readOnly = value; Column.Changed(); } }
        public DefaultBoolean Printable { get; set; }
    }

    public class GridSummaryItem
    {
        public DevExpress.Data.SummaryItemType SummaryType { get; set; } = DevExpress.Data.SummaryItemType.None;
    }

    public class GridColumn : Component
    {
        private string caption, fieldName;
        private bool visible = true;
        private int width = 75;
        internal GridView View;
        public GridColumn() { OptionsColumn = new OptionsColumn { Column = this }; }
        public string Name { get; set; }
        public string Caption { get => caption; set { caption = value; Changed(); } }
        public string FieldName { get => fieldName; set { fieldName = value; Changed(); } }
        public bool Visible { get => visible; set { visible = value; Changed(); } }
        public int VisibleIndex { get => visible ? 0 : -1; set => Visible = value >= 0; }
        public int Width { get => width; set { width = value; Changed(); } }
        public RepositoryItem ColumnEdit { get; set; }
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public OptionsColumn OptionsColumn { get; }
        public GridSummaryItem SummaryItem { get; } = new GridSummaryItem();
        internal string HeaderText => string.IsNullOrEmpty(caption) ? fieldName ?? "" : caption;
        internal void Changed() => View?.Attach();
    }

    public class GridColumnCollection : IEnumerable<GridColumn>
    {
        private readonly List<GridColumn> list = new List<GridColumn>();
        private readonly GridView view;
        internal GridColumnCollection(GridView view) { this.view = view; }
        public int Count => list.Count;
        public GridColumn this[int index] => list[index];
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) { c.View = view; list.Add(c); } view.Attach(); }
        public IEnumerator<GridColumn> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public GridControl GridControl { get; set; }
        internal virtual void Attach() { }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(GridColumn column, object value) { Column = column; Value = value; }
        public GridColumn Column { get; }
        public object Value { get; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

    public class GridOptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowFooter { get; set; }
        public bool ShowDetailButtons { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
    }

    public class GridOptionsBehavior
    {
        internal GridView View;
        private bool editable = true;
        private DefaultBoolean allowDeleteRows = DefaultBoolean.Default;
        public bool Editable { get => editable; set { editable = value; View.Attach(); } }
        public DefaultBoolean AllowAddRows { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean AllowDeleteRows { get => allowDeleteRows; set { allowDeleteRows = value; View.Attach(); } }
        public DevExpress.Data.CacheRowValuesMode CacheValuesOnRowUpdating { get; set; }
    }

    public class GridOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
    }

    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableGroupPanelMenu { get; set; } = true;
    }

    public class GridOptionsPrint
    {
        public bool PrintHeader { get; set; } = true;
        public bool PrintFooter { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
    }

    public class CustomRowCellEditEventArgs : EventArgs { }

    public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);

    public class GridView : BaseView
    {
        private GridControl hooked;
        private int rowHeight = -1;
        public GridView()
        {
            Columns = new GridColumnCollection(this);
            OptionsView = new GridOptionsView();
            OptionsBehavior = new GridOptionsBehavior { View = this };
        }
        public GridColumnCollection Columns { get; }
        public GridOptionsView OptionsView { get; }
        public GridOptionsBehavior OptionsBehavior { get; }
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public int DetailHeight { get; set; }
        public int RowHeight { get => rowHeight; set { rowHeight = value; Attach(); } }
        public event EventHandler DoubleClick;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CustomRowCellEditEventHandler CustomRowCellEdit;

        private DataGridView Grid => GridControl?.Grid;
        private BindingSource Data => GridControl?.Binding;

        internal override void Attach()
        {
            var gc = GridControl;
            if (gc == null || gc.MainView != this) return;
            if (hooked != gc)
            {
                hooked = gc;
                gc.Grid.DoubleClick += (s, e) => DoubleClick?.Invoke(this, e);
                gc.Grid.CellValueChanged += (s, e) => { if (e.RowIndex >= 0) CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(ColumnOf(e.ColumnIndex), gc.Grid[e.ColumnIndex, e.RowIndex].Value)); };
                gc.Grid.CellBeginEdit += (s, e) => CustomRowCellEdit?.Invoke(this, new CustomRowCellEditEventArgs());
            }
            if (Columns.Count == 0 && gc.DataSource != null)
            {
                var props = ListBindingHelper.GetListItemProperties(gc.DataSource);
                var cols = new List<GridColumn>();
                foreach (PropertyDescriptor p in props)
                    if (p.IsBrowsable) cols.Add(new GridColumn { FieldName = p.Name, Name = "col" + p.Name });
                if (cols.Count > 0) { Columns.AddRange(cols.ToArray()); return; }
            }
            var g = gc.Grid;
            g.Columns.Clear();
            foreach (var c in Columns)
            {
                // A column edited by a combo box offers the combo's items.
                DataGridViewColumn dc = c.ColumnEdit is RepositoryItemComboBox cb ? new DataGridViewComboBoxColumn { FlatStyle = FlatStyle.Flat, DataSource = cb.Items.Cast<object>().ToList() } : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                dc.DataPropertyName = c.FieldName; dc.HeaderText = c.HeaderText; dc.Visible = c.Visible; dc.MinimumWidth = 20; dc.FillWeight = Math.Max(1, c.Width);
                dc.ReadOnly = c.OptionsColumn.ReadOnly; dc.SortMode = DataGridViewColumnSortMode.NotSortable; dc.Tag = c;
                g.Columns.Add(dc);
            }
            g.ReadOnly = !OptionsBehavior.Editable;
            g.AllowUserToDeleteRows = OptionsBehavior.AllowDeleteRows == DefaultBoolean.True;
            if (rowHeight > 0) g.RowTemplate.Height = rowHeight;
            ShowSummaries();
        }

        // The footer: each visible column's Count or Max summary, where ShowFooter is on.
        internal void ShowSummaries()
        {
            var cols = VisibleColumns.Where(c => c.SummaryItem.SummaryType == DevExpress.Data.SummaryItemType.Count || c.SummaryItem.SummaryType == DevExpress.Data.SummaryItemType.Max).ToList();
            GridControl.Footer.Visible = OptionsView.ShowFooter && cols.Count > 0;
            var props = ListBindingHelper.GetListItemProperties(GridControl.DataSource);
            GridControl.Footer.Text = string.Join("    ", cols.Select(c => c.HeaderText + ": " + (c.SummaryItem.SummaryType == DevExpress.Data.SummaryItemType.Count ? RowCount.ToString()
                : Convert.ToString(Enumerable.Range(0, RowCount).Select(i => props.Find(c.FieldName, true)?.GetValue(Data[i])).Where(v => v != null).OrderBy(v => v, Comparer<object>.Default).LastOrDefault()))));
        }

        private bool OnUi(Action a)
        {
            if (Grid == null || !Grid.IsHandleCreated || !Grid.InvokeRequired) return false;
            Grid.BeginInvoke(a);
            return true;
        }

        private GridColumn ColumnOf(int index) => index >= 0 && index < Grid.Columns.Count ? Grid.Columns[index].Tag as GridColumn : null;

        public int RowCount => Data?.Count ?? 0;

        public int FocusedRowHandle
        {
            get => Grid?.CurrentCell?.RowIndex ?? (RowCount > 0 && Data.Position >= 0 ? Data.Position : int.MinValue);
            set
            {
                if (OnUi(() => FocusedRowHandle = value) || Grid == null || value < 0 || value >= Grid.Rows.Count) return;
                var cell = Grid.Rows[value].Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible);
                try { if (cell != null) Grid.CurrentCell = cell; } catch (InvalidOperationException) { }
                Data.Position = value;
                SelectRow(value);
            }
        }

        public int TopRowIndex
        {
            get => Grid == null ? 0 : Math.Max(0, Grid.FirstDisplayedScrollingRowIndex);
            set { if (OnUi(() => TopRowIndex = value)) return; try { if (Grid != null && value >= 0 && value < Grid.Rows.Count) Grid.FirstDisplayedScrollingRowIndex = value; } catch (Exception) { } }
        }

        public int SelectedRowsCount => Grid == null ? 0 : Math.Max(Grid.SelectedRows.Count, FocusedRowHandle >= 0 ? 1 : 0);

        public void SelectRow(int rowHandle)
        {
            if (OnUi(() => SelectRow(rowHandle))) return;
            if (Grid != null && rowHandle >= 0 && rowHandle < Grid.Rows.Count) Grid.Rows[rowHandle].Selected = true;
        }

        public object GetFocusedRow()
        {
            int i = FocusedRowHandle;
            return i >= 0 && i < RowCount ? Data[i] : null;
        }

        public string GetFocusedDisplayText() => Grid?.CurrentCell?.FormattedValue?.ToString() ?? "";

        public void RefreshData()
        {
            if (Data == null || OnUi(RefreshData)) return;
            Data.RaiseListChangedEvents = true;
            Data.ResetBindings(false);
        }

        public void BeginDataUpdate() { if (Data != null) Data.RaiseListChangedEvents = false; }
        public void EndDataUpdate() => RefreshData();

        public void CloseEditor()
        {
            if (Grid == null) return;
            Grid.EndEdit();
            Data.EndEdit();
        }

        public void AddNewRow()
        {
            if (Data == null || GridControl.DataSource == null) return;
            CloseEditor();
            if (Data.AllowNew) Data.AddNew();
            else
            {
                var t = ListBindingHelper.GetListItemType(GridControl.DataSource);
                Data.Add(Activator.CreateInstance(t));
            }
            Data.Position = Data.Count - 1; // Mono's AddNew leaves the position on the old row
            Data.EndEdit();
            RefreshData();
            FocusedRowHandle = RowCount - 1;
            TopRowIndex = RowCount - 1;
        }

        private IEnumerable<GridColumn> VisibleColumns => Columns.Where(c => c.Visible);

        internal string CellText(int row, GridColumn c)
        {
            var p = string.IsNullOrEmpty(c.FieldName) ? null : ListBindingHelper.GetListItemProperties(GridControl.DataSource).Find(c.FieldName, true);
            var v = p?.GetValue(Data[row]);
            return v == null || v == DBNull.Value ? "" : Convert.ToString(v);
        }

        internal List<string[]> ExportRows(bool header)
        {
            var rows = new List<string[]>();
            var cols = VisibleColumns.ToList();
            if (header) rows.Add(cols.Select(c => c.HeaderText).ToArray());
            for (int i = 0; i < RowCount; i++) rows.Add(cols.Select(c => CellText(i, c)).ToArray());
            return rows;
        }

        public void ExportToText(string filePath, TextExportOptions options)
        {
            CloseEditor();
            using (var w = new StreamWriter(filePath, false, options.Encoding))
                foreach (var r in ExportRows(OptionsPrint.PrintHeader))
                    w.Write(string.Join(options.Separator, r) + "\r\n");
        }

        public void ExportToXls(string filePath, XlsExportOptions options)
        {
            CloseEditor();
            XlsWriter.Write(filePath, ExportRows(OptionsPrint.PrintHeader));
        }
    }
}
