// Stand-in for DevExpress.Utils.Layout.TablePanel: a panel that places each child in the cell given by
// SetColumn/SetRow, columns and rows sized absolutely or relatively.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.Utils.Layout
{
    public enum TablePanelEntityStyle { Absolute, Relative }

    public class TablePanelColumn
    {
        public TablePanelColumn(TablePanelEntityStyle style, float width) { Style = style; Width = width; }
        public TablePanelEntityStyle Style { get; set; }
        public float Width { get; set; }
    }

    public class TablePanelRow
    {
        public TablePanelRow(TablePanelEntityStyle style, float height) { Style = style; Height = height; }
        public TablePanelEntityStyle Style { get; set; }
        public float Height { get; set; }
    }

    public class TablePanel : Panel, ISupportInitialize
    {
        private readonly Dictionary<Control, int> columnOf = new Dictionary<Control, int>(), rowOf = new Dictionary<Control, int>();
        public List<TablePanelColumn> Columns { get; } = new List<TablePanelColumn>();
        public List<TablePanelRow> Rows { get; } = new List<TablePanelRow>();

        public void SetColumn(Control control, int column) { columnOf[control] = column; PerformLayout(); }
        public void SetRow(Control control, int row) { rowOf[control] = row; PerformLayout(); }
        public void BeginInit() { }
        public void EndInit() { PerformLayout(); }

        // Start offsets of each cell (one more entry than cells): absolute sizes first, the rest shared by relative weight.
        internal static int[] Split(IList<Tuple<bool, float>> sizes, int total)
        {
            float fixedSum = sizes.Where(s => !s.Item1).Sum(s => s.Item2), weights = sizes.Where(s => s.Item1).Sum(s => s.Item2);
            var starts = new int[sizes.Count + 1];
            float pos = 0, rest = Math.Max(0, total - fixedSum);
            for (int i = 0; i < sizes.Count; i++)
            {
                pos += sizes[i].Item1 ? (weights > 0 ? rest * sizes[i].Item2 / weights : 0) : sizes[i].Item2;
                starts[i + 1] = (int)Math.Round(pos);
            }
            return starts;
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            var area = DisplayRectangle;
            var cols = Split(Columns.Select(c => Tuple.Create(c.Style == TablePanelEntityStyle.Relative, c.Width)).DefaultIfEmpty(Tuple.Create(true, 1f)).ToList(), area.Width);
            var rows = Split(Rows.Select(r => Tuple.Create(r.Style == TablePanelEntityStyle.Relative, r.Height)).DefaultIfEmpty(Tuple.Create(true, 1f)).ToList(), area.Height);
            foreach (Control c in Controls)
            {
                int ci = Math.Min(columnOf.TryGetValue(c, out var x) ? x : 0, cols.Length - 2), ri = Math.Min(rowOf.TryGetValue(c, out var y) ? y : 0, rows.Length - 2);
                c.SetBounds(area.X + cols[ci] + c.Margin.Left, area.Y + rows[ri] + c.Margin.Top,
                    Math.Max(0, cols[ci + 1] - cols[ci] - c.Margin.Horizontal), Math.Max(0, rows[ri + 1] - rows[ri] - c.Margin.Vertical));
            }
        }
    }
}
