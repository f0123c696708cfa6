// Stand-in for DevExpress.XtraEditors (and .Controls, .Repository, .TableLayout, .Mask, .Behaviors) and
// DevExpress.XtraWaitForm: each editor is the nearest WinForms control; appearances and styles are plain properties.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.TableLayout;

namespace DevExpress.XtraEditors
{
    public enum ImageAlignToText { None, LeftTop, LeftCenter, LeftBottom, RightCenter, TopCenter, BottomCenter }
    public enum TileItemContentAlignment { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }
    public enum TileItemImageScaleMode { Default, NoScale, Stretch, ZoomInside, ZoomOutside, Squeeze }
    public enum SplitFixedPanel { None, Panel1, Panel2 }

    public class ImageOptions
    {
        private Image image;
        internal ButtonBase Owner;
        public Image Image
        {
            get => image;
            set
            {
                image = value;
                if (Owner == null) return;
                Owner.Image = value;
                Owner.ImageAlign = ContentAlignment.MiddleLeft;
                Owner.TextImageRelation = TextImageRelation.ImageBeforeText;
            }
        }
        public ImageAlignToText ImageToTextAlignment { get; set; }
        public TileItemContentAlignment ImageAlignment { get; set; }
        public TileItemImageScaleMode ImageScaleMode { get; set; }
        public SvgImageColorizationMode SvgImageColorizationMode { get; set; }
    }

    public class FormIconOptions
    {
        public Image Image { get; set; }
        public Icon Icon { get; set; }
        public bool ShowIcon { get; set; } = true;
    }

    public class XtraForm : Form
    {
        public FormIconOptions IconOptions { get; } = new FormIconOptions();
    }

    public class XtraUserControl : UserControl { }

    public class XtraScrollableControl : ScrollableControl, ISupportInitialize
    {
        public XtraScrollableControl() { AutoScroll = true; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public new BorderStyles BorderStyle { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class SplitGroupPanel : Panel
    {
        public int MinSize { get; set; }
    }

    public class SplitContainerControl : SplitContainer, ISupportInitialize
    {
        public new SplitGroupPanel Panel1 { get; }
        public new SplitGroupPanel Panel2 { get; }
        public SplitContainerControl()
        {
            Panel1 = new SplitGroupPanel { Dock = DockStyle.Fill };
            Panel2 = new SplitGroupPanel { Dock = DockStyle.Fill };
            base.Panel1.Controls.Add(Panel1);
            base.Panel2.Controls.Add(Panel2);
        }
        public bool Horizontal { get => Orientation == Orientation.Vertical; set => Orientation = value ? Orientation.Vertical : Orientation.Horizontal; }
        public new SplitFixedPanel FixedPanel { get => (SplitFixedPanel)base.FixedPanel; set => base.FixedPanel = (System.Windows.Forms.FixedPanel)value; }
        private int Far(int v) => base.FixedPanel == System.Windows.Forms.FixedPanel.Panel2 ? (Orientation == Orientation.Vertical ? Width : Height) - v - SplitterWidth : v;
        public int SplitterPosition { get => Far(SplitterDistance); set { try { SplitterDistance = Far(value); } catch (Exception) { } } }
        public int ScrollBarSmallChange { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class SplitterControl : Splitter { }

    public class SimpleButton : Button
    {
        private ToolTip tip;
        private string toolTip;
        public SimpleButton() { ImageOptions = new ImageOptions { Owner = this }; }
        protected override void OnMouseDown(MouseEventArgs e) { base.OnMouseDown(e); if (e.Clicks == 2) OnDoubleClick(e); }
        public ImageOptions ImageOptions { get; }
        public string ToolTip { get => toolTip; set { toolTip = value; (tip ?? (tip = new ToolTip())).SetToolTip(this, value); } }
    }

    public class LabelControl : Label
    {
        public LabelControl() { AutoSize = true; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class HyperlinkLabelControl : LabelControl
    {
        public HyperlinkLabelControl() { ForeColor = Color.Blue; Cursor = Cursors.Hand; Font = new Font(Font, FontStyle.Underline); }
    }

    public class TextEdit : TextBox
    {
        public TextEdit() { Properties.Owner = this; }
        public RepositoryItemTextEdit Properties { get; } = new RepositoryItemTextEdit();
        public object EditValue { get => Text; set => Text = value?.ToString() ?? ""; }
    }

    public class CheckEdit : CheckBox
    {
        public CheckEdit() { Properties = CreateProperties(); Properties.Owner = this; }
        protected virtual RepositoryItemCheckEdit CreateProperties() => new RepositoryItemCheckEdit();
        public RepositoryItemCheckEdit Properties { get; }
        public object EditValue { get => Checked; set => Checked = value is bool b ? b : value != null && value != DBNull.Value && Convert.ToBoolean(value); }
    }

    public class ToggleSwitch : CheckEdit
    {
        protected override RepositoryItemCheckEdit CreateProperties() => new RepositoryItemToggleSwitch();
        public new RepositoryItemToggleSwitch Properties => (RepositoryItemToggleSwitch)base.Properties;
        public bool IsOn { get => Checked; set => Checked = value; }
        public event EventHandler Toggled;
        protected override void OnCheckedChanged(EventArgs e) { base.OnCheckedChanged(e); Toggled?.Invoke(this, e); }
    }

    public class PictureEdit : PictureBox
    {
        private ToolTip tip;
        private string toolTip;
        public PictureEdit() { SizeMode = PictureBoxSizeMode.Zoom; Properties.Owner = this; }
        public RepositoryItemPictureEdit Properties { get; } = new RepositoryItemPictureEdit();
        public object EditValue { get => Image; set => Image = value as Image; }
        public string ToolTip { get => toolTip; set { toolTip = value; (tip ?? (tip = new ToolTip())).SetToolTip(this, value); } }
    }

    public class CustomItemDisplayTextEventArgs : EventArgs
    {
        public CustomItemDisplayTextEventArgs(object value, string text) { Value = value; DisplayText = text; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }

    public delegate void CustomItemDisplayTextEventHandler(object sender, CustomItemDisplayTextEventArgs e);

    public class ComboBoxEdit : ComboBox
    {
        public ComboBoxEdit()
        {
            Properties = new RepositoryItemComboBox(Items) { Owner = this };
            FormattingEnabled = true;
        }
        public RepositoryItemComboBox Properties { get; }
        public event CustomDisplayTextEventHandler CustomDisplayText;
        protected override void OnFormat(ListControlConvertEventArgs e)
        {
            base.OnFormat(e);
            var a = new CustomItemDisplayTextEventArgs(e.ListItem, e.Value?.ToString());
            Properties.RaiseCustomItemDisplayText(this, a);
            var d = new CustomDisplayTextEventArgs(e.ListItem, a.DisplayText);
            CustomDisplayText?.Invoke(this, d);
            Properties.RaiseCustomDisplayText(this, d);
            e.Value = d.DisplayText;
        }
    }

    public class ListBoxControl : ListBox, ISupportInitialize
    {
        public ListBoxControl() { DrawMode = DrawMode.OwnerDrawFixed; }
        public new BorderStyles BorderStyle { get; set; }
        public List<ItemTemplateBase> Templates { get; } = new List<ItemTemplateBase>();
        public event CustomItemTemplateEventHandler CustomItemTemplate;
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index < 0 || e.Index >= Items.Count) return;
            object item = Items[e.Index];
            var color = (e.State & DrawItemState.Selected) != 0 ? SystemColors.HighlightText : ForeColor;
            if (Templates.Count == 0)
            {
                TextRenderer.DrawText(e.Graphics, GetItemText(item), Font, e.Bounds, color, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
                return;
            }
            var t = Templates[0].Copy();
            CustomItemTemplate?.Invoke(this, new CustomItemTemplateEventArgs(item, t));
            int x = e.Bounds.X;
            for (int c = 0; c < Math.Max(1, t.Columns.Count); c++)
            {
                int w = c < t.Columns.Count ? (int)t.Columns[c].Length.Value : e.Bounds.Width;
                var r = new Rectangle(x, e.Bounds.Y, w, e.Bounds.Height);
                foreach (var el in t.Elements)
                {
                    if (el.ColumnIndex != c) continue;
                    var img = el.ImageOptions.Image;
                    if (img != null) e.Graphics.DrawImage(img, r.X + (r.Width - img.Width) / 2, r.Y + (r.Height - img.Height) / 2, img.Width, img.Height);
                    if (!string.IsNullOrEmpty(el.Text)) TextRenderer.DrawText(e.Graphics, el.Text, Font, r, color, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
                }
                x += w;
            }
        }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class CustomItemTemplateEventArgs : EventArgs
    {
        public CustomItemTemplateEventArgs(object item, ItemTemplateBase template) { Item = item; Template = template; }
        public object Item { get; }
        public ItemTemplateBase Template { get; }
    }

    public delegate void CustomItemTemplateEventHandler(object sender, CustomItemTemplateEventArgs e);

    public class ProgressBarControl : Control
    {
        private int position;
        public ProgressBarControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            Properties = new RepositoryItemProgressBar { Owner = this };
            Properties.DisplayFormat.Changed = Invalidate;
        }
        public RepositoryItemProgressBar Properties { get; }
        public bool ShowProgressInTaskBar { get; set; }
        public int Position
        {
            get => position;
            set { position = Math.Max(Properties.Minimum, Math.Min(Properties.Maximum, value)); Invalidate(); }
        }
        internal string Title()
        {
            int span = Properties.Maximum - Properties.Minimum;
            double ratio = span <= 0 ? 0 : (double)(position - Properties.Minimum) / span;
            if (Properties.PercentView)
                return string.IsNullOrEmpty(Properties.DisplayFormat.FormatString) ? ratio.ToString("0%") : ratio.ToString(Properties.DisplayFormat.FormatString);
            return string.IsNullOrEmpty(Properties.DisplayFormat.FormatString) ? position.ToString() : position.ToString(Properties.DisplayFormat.FormatString);
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics;
            g.Clear(SystemColors.Control);
            int span = Properties.Maximum - Properties.Minimum;
            int w = span <= 0 ? 0 : (int)((long)(Width - 2) * (position - Properties.Minimum) / span);
            g.FillRectangle(Brushes.SteelBlue, 1, 1, w, Height - 2);
            g.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
            if (Properties.ShowTitle)
                TextRenderer.DrawText(g, Title(), Font, ClientRectangle, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum CameraMenuItemVisibility { Auto, Always, Never }
    public enum ButtonPredefines { Glyph = -1, Ellipsis = 1, Combo = 0, Close = 7 }

    public class EditorButton
    {
        public EditorButton() { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; set; }
    }

    public class CustomDisplayTextEventArgs : EventArgs
    {
        public CustomDisplayTextEventArgs(object value, string text) { Value = value; DisplayText = text; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }

    public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom, TimeSpan }

    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = "";
    }
}

namespace DevExpress.XtraEditors.Behaviors
{
    public class FileIconBehaviorSourceForTextEdit { }
    public class FilePathBehaviorSourceForTextEdit { }
}

namespace DevExpress.XtraEditors.TableLayout
{
    public class TableLength
    {
        public double Value { get; set; }
    }

    public class TableColumnDefinition
    {
        public TableLength Length { get; } = new TableLength();
    }

    public class TableRowDefinition { }

    public class TemplatedItemElement
    {
        public string FieldName { get; set; }
        public string Text { get; set; }
        public int ColumnIndex { get; set; }
        public TileItemContentAlignment TextAlignment { get; set; }
        public ImageOptions ImageOptions { get; } = new ImageOptions();
    }

    public class ItemTemplateBase
    {
        public string Name { get; set; }
        public List<TableColumnDefinition> Columns { get; } = new List<TableColumnDefinition>();
        public List<TableRowDefinition> Rows { get; } = new List<TableRowDefinition>();
        public List<TemplatedItemElement> Elements { get; } = new List<TemplatedItemElement>();
        internal ItemTemplateBase Copy()
        {
            var t = new ItemTemplateBase { Name = Name };
            t.Columns.AddRange(Columns);
            t.Rows.AddRange(Rows);
            foreach (var e in Elements)
            {
                var c = new TemplatedItemElement { FieldName = e.FieldName, Text = e.Text, ColumnIndex = e.ColumnIndex, TextAlignment = e.TextAlignment };
                c.ImageOptions.Image = e.ImageOptions.Image;
                t.Elements.Add(c);
            }
            return t;
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    using DevExpress.XtraEditors.Mask;

    public class RepositoryItem : Component, ISupportInitialize
    {
        internal Control Owner;
        public string Name { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public BorderStyles BorderStyle { get; set; }
        private bool readOnly;
        public bool ReadOnly { get => readOnly; set { readOnly = value; if (Owner is TextBoxBase t) t.ReadOnly = value; } }
        public event CustomDisplayTextEventHandler CustomDisplayText;
        internal void RaiseCustomDisplayText(object sender, CustomDisplayTextEventArgs e) => CustomDisplayText?.Invoke(sender, e);
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private char passwordChar;
        public char PasswordChar { get => passwordChar; set { passwordChar = value; if (Owner is TextBox t) t.PasswordChar = value; } }
        public MaskProperties Mask { get; } = new MaskProperties();
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public List<EditorButton> Buttons { get; } = new List<EditorButton>();
        private TextEditStyles textEditStyle;
        public TextEditStyles TextEditStyle
        {
            get => textEditStyle;
            set { textEditStyle = value; if (Owner is ComboBox c) c.DropDownStyle = value == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList; }
        }
    }

    public class ComboBoxItemCollection : IEnumerable
    {
        private readonly IList list;
        internal ComboBoxItemCollection(IList list) { this.list = list; }
        public int Count => list.Count;
        public void Add(object item) => list.Add(item);
        public void AddRange(object[] items) { foreach (var i in items) list.Add(i); }
        public void Clear() => list.Clear();
        public IEnumerator GetEnumerator() => list.GetEnumerator();
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public RepositoryItemComboBox() : this(new ArrayList()) { }
        internal RepositoryItemComboBox(IList items) { Items = new ComboBoxItemCollection(items); }
        public ComboBoxItemCollection Items { get; }
        public int DropDownRows { get => (Owner as ComboBox)?.MaxDropDownItems ?? 7; set { if (Owner is ComboBox c) c.MaxDropDownItems = Math.Max(1, Math.Min(100, value)); } }
        public event CustomItemDisplayTextEventHandler CustomItemDisplayText;
        internal void RaiseCustomItemDisplayText(object sender, CustomItemDisplayTextEventArgs e) => CustomItemDisplayText?.Invoke(sender, e);
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public string Caption { get => Owner?.Text; set { if (Owner != null) Owner.Text = value; } }
    }

    public class RepositoryItemToggleSwitch : RepositoryItemCheckEdit
    {
        public string OnText { get; set; }
        public string OffText { get; set; }
        public bool ShowText { get; set; } = true;
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        private int minimum, maximum = 100;
        private bool percentView, showTitle;
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public int Minimum { get => minimum; set { minimum = value; Owner?.Invalidate(); } }
        public int Maximum { get => maximum; set { maximum = value; Owner?.Invalidate(); } }
        public bool PercentView { get => percentView; set { percentView = value; Owner?.Invalidate(); } }
        public bool ShowTitle { get => showTitle; set { showTitle = value; Owner?.Invalidate(); } }
    }

    public class RepositoryItemHypertextLabel : RepositoryItem { }
}

namespace DevExpress.XtraWaitForm
{
    public class ProgressPanel : Panel
    {
        private readonly Label label = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
        private string caption = "请稍候", description = "正在加载…";
        private bool showCaption = true;
        public ProgressPanel() { Controls.Add(label); UpdateLabel(); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public int BarAnimationElementThickness { get; set; }
        public bool ShowCaption { get => showCaption; set { showCaption = value; UpdateLabel(); } }
        private void UpdateLabel() { label.Text = (showCaption ? caption + Environment.NewLine : "") + description; }
    }
}
