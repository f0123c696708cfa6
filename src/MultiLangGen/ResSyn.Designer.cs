using Microsoft.VisualBasic.CompilerServices;

namespace MultiLangGen
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGeneratedAttribute()]
    public partial class ResSyn : global::DevExpress.XtraEditors.XtraForm
    {
        private global::System.ComponentModel.IContainer components;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("PanelControl1")]
        private global::DevExpress.XtraEditors.PanelControl _PanelControl1;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("ListBoxControl1")]
        private global::DevExpress.XtraEditors.ListBoxControl _ListBoxControl1;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("GaugeControl1")]
        private global::DevExpress.XtraGauges.Win.GaugeControl _GaugeControl1;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("circularGauge14")]
        private global::DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge _circularGauge14;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("ImageIndicatorComponent1")]
        private global::DevExpress.XtraGauges.Win.Base.ImageIndicatorComponent _ImageIndicatorComponent1;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("LabelComponent1")]
        private global::DevExpress.XtraGauges.Win.Base.LabelComponent _LabelComponent1;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("ArcScaleRangeBarComponent1")]
        private global::DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleRangeBarComponent _ArcScaleRangeBarComponent1;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("ArcScaleComponent1")]
        private global::DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent _ArcScaleComponent1;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("SplitterControl1")]
        private global::DevExpress.XtraEditors.SplitterControl _SplitterControl1;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("PanelControl2")]
        private global::DevExpress.XtraEditors.PanelControl _PanelControl2;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("PanelControl3")]
        private global::DevExpress.XtraEditors.PanelControl _PanelControl3;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("GridControl2")]
        private global::DevExpress.XtraGrid.GridControl _GridControl2;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("GridView2")]
        private global::DevExpress.XtraGrid.Views.Grid.GridView _GridView2;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("GridColumn2")]
        private global::DevExpress.XtraGrid.Columns.GridColumn _GridColumn2;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("ContextMenuStrip1")]
        private global::System.Windows.Forms.ContextMenuStrip _ContextMenuStrip1;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("导出TxtToolStripMenuItem")]
        private global::System.Windows.Forms.ToolStripMenuItem _导出TxtToolStripMenuItem;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("导出XLSToolStripMenuItem")]
        private global::System.Windows.Forms.ToolStripMenuItem _导出XLSToolStripMenuItem;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("ProgressBarControl1")]
        private global::DevExpress.XtraEditors.ProgressBarControl _ProgressBarControl1;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("CheckEdit1")]
        private global::DevExpress.XtraEditors.CheckEdit _CheckEdit1;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("GridControl1")]
        private global::DevExpress.XtraGrid.GridControl _GridControl1;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("GridView1")]
        private global::DevExpress.XtraGrid.Views.Grid.GridView _GridView1;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("GridColumn1")]
        private global::DevExpress.XtraGrid.Columns.GridColumn _GridColumn1;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("SplitContainerControl1")]
        private global::DevExpress.XtraEditors.SplitContainerControl _SplitContainerControl1;

        internal virtual global::DevExpress.XtraEditors.PanelControl PanelControl1
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get
            {
                return this._PanelControl1;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._PanelControl1 = value;
            }
        }
        internal virtual global::DevExpress.XtraEditors.ListBoxControl ListBoxControl1
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get
            {
                return this._ListBoxControl1;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::DevExpress.XtraEditors.CustomItemTemplateEventHandler templateHandler = ListBoxControl1_CustomItemTemplate;
                global::System.EventHandler selectedIndexHandler = ListBoxControl1_SelectedIndexChanged;
                if (this._ListBoxControl1 != null)
                {
                    this._ListBoxControl1.CustomItemTemplate -= templateHandler;
                    this._ListBoxControl1.SelectedIndexChanged -= selectedIndexHandler;
                }

                this._ListBoxControl1 = value;
                if (this._ListBoxControl1 != null)
                {
                    this._ListBoxControl1.CustomItemTemplate += templateHandler;
                    this._ListBoxControl1.SelectedIndexChanged += selectedIndexHandler;
                }
            }
        }
        internal virtual global::DevExpress.XtraGauges.Win.GaugeControl GaugeControl1
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get
            {
                return this._GaugeControl1;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._GaugeControl1 = value;
            }
        }
        internal virtual global::DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge circularGauge14
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get
            {
                return this._circularGauge14;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._circularGauge14 = value;
            }
        }
        private global::DevExpress.XtraGauges.Win.Base.ImageIndicatorComponent ImageIndicatorComponent1
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get
            {
                return this._ImageIndicatorComponent1;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._ImageIndicatorComponent1 = value;
            }
        }
        private global::DevExpress.XtraGauges.Win.Base.LabelComponent LabelComponent1
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get
            {
                return this._LabelComponent1;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._LabelComponent1 = value;
            }
        }
        private global::DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleRangeBarComponent ArcScaleRangeBarComponent1
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get
            {
                return this._ArcScaleRangeBarComponent1;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._ArcScaleRangeBarComponent1 = value;
            }
        }
        private global::DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent ArcScaleComponent1
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get
            {
                return this._ArcScaleComponent1;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._ArcScaleComponent1 = value;
            }
        }
        internal virtual global::DevExpress.XtraEditors.SplitterControl SplitterControl1
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get
            {
                return this._SplitterControl1;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._SplitterControl1 = value;
            }
        }
        internal virtual global::DevExpress.XtraEditors.PanelControl PanelControl2
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get
            {
                return this._PanelControl2;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.Windows.Forms.PaintEventHandler handler = PanelControl2_Paint;
                if (this._PanelControl2 != null)
                {
                    this._PanelControl2.Paint -= handler;
                }

                this._PanelControl2 = value;
                if (this._PanelControl2 != null)
                {
                    this._PanelControl2.Paint += handler;
                }
            }
        }
        internal virtual global::DevExpress.XtraEditors.PanelControl PanelControl3
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get
            {
                return this._PanelControl3;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._PanelControl3 = value;
            }
        }
        internal virtual global::DevExpress.XtraGrid.GridControl GridControl2
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get
            {
                return this._GridControl2;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._GridControl2 = value;
            }
        }
        internal virtual global::DevExpress.XtraGrid.Views.Grid.GridView GridView2
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get
            {
                return this._GridView2;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._GridView2 = value;
            }
        }
        internal virtual global::DevExpress.XtraGrid.Columns.GridColumn GridColumn2
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get
            {
                return this._GridColumn2;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._GridColumn2 = value;
            }
        }
        internal virtual global::System.Windows.Forms.ContextMenuStrip ContextMenuStrip1
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get
            {
                return this._ContextMenuStrip1;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._ContextMenuStrip1 = value;
            }
        }
        internal virtual global::System.Windows.Forms.ToolStripMenuItem 导出TxtToolStripMenuItem
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get
            {
                return this._导出TxtToolStripMenuItem;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler handler = 导出TxtToolStripMenuItem_Click;
                if (this._导出TxtToolStripMenuItem != null)
                {
                    this._导出TxtToolStripMenuItem.Click -= handler;
                }

                this._导出TxtToolStripMenuItem = value;
                if (this._导出TxtToolStripMenuItem != null)
                {
                    this._导出TxtToolStripMenuItem.Click += handler;
                }
            }
        }
        internal virtual global::System.Windows.Forms.ToolStripMenuItem 导出XLSToolStripMenuItem
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get
            {
                return this._导出XLSToolStripMenuItem;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler handler = 导出XLSToolStripMenuItem_Click;
                if (this._导出XLSToolStripMenuItem != null)
                {
                    this._导出XLSToolStripMenuItem.Click -= handler;
                }

                this._导出XLSToolStripMenuItem = value;
                if (this._导出XLSToolStripMenuItem != null)
                {
                    this._导出XLSToolStripMenuItem.Click += handler;
                }
            }
        }
        internal virtual global::DevExpress.XtraEditors.ProgressBarControl ProgressBarControl1
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get
            {
                return this._ProgressBarControl1;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._ProgressBarControl1 = value;
            }
        }
        internal virtual global::DevExpress.XtraEditors.CheckEdit CheckEdit1
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get
            {
                return this._CheckEdit1;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._CheckEdit1 = value;
            }
        }
        internal virtual global::DevExpress.XtraGrid.GridControl GridControl1
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get
            {
                return this._GridControl1;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._GridControl1 = value;
            }
        }
        internal virtual global::DevExpress.XtraGrid.Views.Grid.GridView GridView1
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get
            {
                return this._GridView1;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._GridView1 = value;
            }
        }
        internal virtual global::DevExpress.XtraGrid.Columns.GridColumn GridColumn1
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get
            {
                return this._GridColumn1;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._GridColumn1 = value;
            }
        }
        internal virtual global::DevExpress.XtraEditors.SplitContainerControl SplitContainerControl1
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get
            {
                return this._SplitContainerControl1;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._SplitContainerControl1 = value;
            }
        }

        // Form 重写释放，以清理组件列表。
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // 注意: 以下过程是 Windows 窗体设计器所必需的
        // 可以使用 Windows 窗体设计器修改它。  
        // 不要使用代码编辑器修改它。
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MultiLangGen.ResSyn));
            global::DevExpress.XtraEditors.TableLayout.ItemTemplateBase itemTemplateBase = new global::DevExpress.XtraEditors.TableLayout.ItemTemplateBase();
            global::DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition = new global::DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            global::DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition2 = new global::DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            global::DevExpress.XtraEditors.TableLayout.TemplatedItemElement templatedItemElement = new global::DevExpress.XtraEditors.TableLayout.TemplatedItemElement();
            global::DevExpress.XtraEditors.TableLayout.TemplatedItemElement templatedItemElement2 = new global::DevExpress.XtraEditors.TableLayout.TemplatedItemElement();
            global::DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition = new global::DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            PanelControl1 = new global::DevExpress.XtraEditors.PanelControl();
            CheckEdit1 = new global::DevExpress.XtraEditors.CheckEdit();
            ListBoxControl1 = new global::DevExpress.XtraEditors.ListBoxControl();
            GaugeControl1 = new global::DevExpress.XtraGauges.Win.GaugeControl();
            circularGauge14 = new global::DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge();
            ImageIndicatorComponent1 = new global::DevExpress.XtraGauges.Win.Base.ImageIndicatorComponent();
            LabelComponent1 = new global::DevExpress.XtraGauges.Win.Base.LabelComponent();
            ArcScaleRangeBarComponent1 = new global::DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleRangeBarComponent();
            ArcScaleComponent1 = new global::DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent();
            SplitterControl1 = new global::DevExpress.XtraEditors.SplitterControl();
            PanelControl2 = new global::DevExpress.XtraEditors.PanelControl();
            SplitContainerControl1 = new global::DevExpress.XtraEditors.SplitContainerControl();
            GridControl2 = new global::DevExpress.XtraGrid.GridControl();
            ContextMenuStrip1 = new global::System.Windows.Forms.ContextMenuStrip(components);
            导出TxtToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            导出XLSToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            GridView2 = new global::DevExpress.XtraGrid.Views.Grid.GridView();
            GridColumn2 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            GridControl1 = new global::DevExpress.XtraGrid.GridControl();
            GridView1 = new global::DevExpress.XtraGrid.Views.Grid.GridView();
            GridColumn1 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            PanelControl3 = new global::DevExpress.XtraEditors.PanelControl();
            ProgressBarControl1 = new global::DevExpress.XtraEditors.ProgressBarControl();
            ((System.ComponentModel.ISupportInitialize)PanelControl1).BeginInit();
            PanelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)CheckEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ListBoxControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)circularGauge14).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ImageIndicatorComponent1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LabelComponent1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ArcScaleRangeBarComponent1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ArcScaleComponent1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PanelControl2).BeginInit();
            PanelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)SplitContainerControl1).BeginInit();
            SplitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)GridControl2).BeginInit();
            ContextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)GridView2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)GridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)GridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PanelControl3).BeginInit();
            PanelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ProgressBarControl1.Properties).BeginInit();
            SuspendLayout();
            // 
            // PanelControl1
            // 
            PanelControl1.Controls.Add(CheckEdit1);
            PanelControl1.Controls.Add(ListBoxControl1);
            PanelControl1.Controls.Add(GaugeControl1);
            resources.ApplyResources(PanelControl1, "PanelControl1");
            PanelControl1.Name = "PanelControl1";
            // 
            // CheckEdit1
            // 
            CheckEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", global::MultiLangGen.My.MySettings.Default, "AddSyn", true, global::System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(CheckEdit1, "CheckEdit1");
            CheckEdit1.EditValue = global::MultiLangGen.My.MySettings.Default.AddSyn;
            CheckEdit1.Name = "CheckEdit1";
            CheckEdit1.Properties.Caption = resources.GetString("CheckEdit1.Properties.Caption");
            // 
            // ListBoxControl1
            // 
            ListBoxControl1.BorderStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(ListBoxControl1, "ListBoxControl1");
            ListBoxControl1.ItemHeight = 32;
            ListBoxControl1.Name = "ListBoxControl1";
            tableColumnDefinition.Length.Value = 40d;
            tableColumnDefinition2.Length.Value = 156d;
            itemTemplateBase.Columns.Add(tableColumnDefinition);
            itemTemplateBase.Columns.Add(tableColumnDefinition2);
            templatedItemElement.FieldName = null;
            templatedItemElement.ImageOptions.Image = global::MultiLangGen.My.Resources.Resources.projectfile_16x16;
            templatedItemElement.ImageOptions.ImageAlignment = global::DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            templatedItemElement.ImageOptions.ImageScaleMode = global::DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            templatedItemElement.ImageOptions.SvgImageColorizationMode = global::DevExpress.Utils.SvgImageColorizationMode.None;
            resources.ApplyResources(templatedItemElement, "TemplatedItemElement1");
            templatedItemElement.TextAlignment = global::DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            templatedItemElement2.ColumnIndex = 1;
            templatedItemElement2.FieldName = null;
            templatedItemElement2.ImageOptions.ImageAlignment = global::DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            templatedItemElement2.ImageOptions.ImageScaleMode = global::DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            resources.ApplyResources(templatedItemElement2, "TemplatedItemElement2");
            templatedItemElement2.TextAlignment = global::DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            itemTemplateBase.Elements.Add(templatedItemElement);
            itemTemplateBase.Elements.Add(templatedItemElement2);
            itemTemplateBase.Name = "itemTemplateBase1";
            itemTemplateBase.Rows.Add(tableRowDefinition);
            ListBoxControl1.Templates.Add(itemTemplateBase);
            // 
            // GaugeControl1
            // 
            GaugeControl1.BorderStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            GaugeControl1.ColorScheme.Color = global::System.Drawing.Color.FromArgb(255, 128, 0);
            GaugeControl1.ColorScheme.TargetElements = global::DevExpress.XtraGauges.Core.Base.TargetElement.ImageIndicator | global::DevExpress.XtraGauges.Core.Base.TargetElement.Label | global::DevExpress.XtraGauges.Core.Base.TargetElement.RangeBar;
            resources.ApplyResources(GaugeControl1, "GaugeControl1");
            GaugeControl1.Gauges.AddRange(new global::DevExpress.XtraGauges.Base.IGauge[] { circularGauge14 });
            GaugeControl1.Name = "GaugeControl1";
            // 
            // circularGauge14
            // 
            circularGauge14.Bounds = new System.Drawing.Rectangle(6, 6, 152, 102);
            circularGauge14.Images.AddRange(new global::DevExpress.XtraGauges.Win.Base.ImageIndicatorComponent[] { ImageIndicatorComponent1 });
            circularGauge14.Labels.AddRange(new global::DevExpress.XtraGauges.Win.Base.LabelComponent[] { LabelComponent1 });
            circularGauge14.Name = "circularGauge14";
            circularGauge14.RangeBars.AddRange(new global::DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleRangeBarComponent[] { ArcScaleRangeBarComponent1 });
            circularGauge14.Scales.AddRange(new global::DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent[] { ArcScaleComponent1 });
            // 
            // ImageIndicatorComponent1
            // 
            ImageIndicatorComponent1.Name = "indicatorComponent1";
            ImageIndicatorComponent1.Position = new global::DevExpress.XtraGauges.Core.Base.PointF2D(123.0f, 125.0f);
            ImageIndicatorComponent1.ZOrder = -1001;
            // 
            // LabelComponent1
            // 
            LabelComponent1.AppearanceText.Font = new System.Drawing.Font("微软雅黑", 24.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            LabelComponent1.AppearanceText.TextBrush = new global::DevExpress.XtraGauges.Core.Drawing.SolidBrushObject(global::System.Drawing.Color.Black);
            LabelComponent1.Name = "labelComponent1";
            LabelComponent1.Position = new global::DevExpress.XtraGauges.Core.Base.PointF2D(130.0f, 125.0f);
            LabelComponent1.Size = new System.Drawing.SizeF(120.0f, 40.0f);
            resources.ApplyResources(LabelComponent1, "LabelComponent1");
            LabelComponent1.ZOrder = -1001;
            // 
            // ArcScaleRangeBarComponent1
            // 
            ArcScaleRangeBarComponent1.ArcScale = ArcScaleComponent1;
            ArcScaleRangeBarComponent1.Name = "ArcScaleRangeBarComponent1";
            ArcScaleRangeBarComponent1.RoundedCaps = true;
            ArcScaleRangeBarComponent1.ShowBackground = true;
            ArcScaleRangeBarComponent1.Value = 0.0f;
            ArcScaleRangeBarComponent1.ZOrder = -30;
            // 
            // arcScaleComponent1
            // 
            ArcScaleComponent1.AppearanceMajorTickmark.BorderBrush = new global::DevExpress.XtraGauges.Core.Drawing.SolidBrushObject(global::System.Drawing.Color.Black);
            ArcScaleComponent1.AppearanceMajorTickmark.ContentBrush = new global::DevExpress.XtraGauges.Core.Drawing.SolidBrushObject(global::System.Drawing.Color.Black);
            ArcScaleComponent1.AppearanceMinorTickmark.BorderBrush = new global::DevExpress.XtraGauges.Core.Drawing.SolidBrushObject(global::System.Drawing.Color.Black);
            ArcScaleComponent1.AppearanceMinorTickmark.ContentBrush = new global::DevExpress.XtraGauges.Core.Drawing.SolidBrushObject(global::System.Drawing.Color.Black);
            ArcScaleComponent1.AppearanceTickmarkText.Font = new System.Drawing.Font("微软雅黑", 8.5f);
            ArcScaleComponent1.AppearanceTickmarkText.TextBrush = new global::DevExpress.XtraGauges.Core.Drawing.SolidBrushObject(global::System.Drawing.Color.White);
            ArcScaleComponent1.Center = new global::DevExpress.XtraGauges.Core.Base.PointF2D(125.0f, 125.0f);
            ArcScaleComponent1.MajorTickCount = 0;
            ArcScaleComponent1.MajorTickmark.FormatString = resources.GetString("arcScaleComponent1.MajorTickmark.FormatString");
            ArcScaleComponent1.MajorTickmark.ShapeOffset = -14.0f;
            ArcScaleComponent1.MajorTickmark.ShapeType = global::DevExpress.XtraGauges.Core.Model.TickmarkShapeType.Circular_Style16_1;
            ArcScaleComponent1.MajorTickmark.TextOrientation = global::DevExpress.XtraGauges.Core.Model.LabelOrientation.LeftToRight;
            ArcScaleComponent1.MaxValue = 100.0f;
            ArcScaleComponent1.MinorTickCount = 0;
            ArcScaleComponent1.MinorTickmark.ShapeOffset = -7.0f;
            ArcScaleComponent1.MinorTickmark.ShapeType = global::DevExpress.XtraGauges.Core.Model.TickmarkShapeType.Circular_Style16_2;
            ArcScaleComponent1.Name = "arcScaleComponent1";
            // 
            // SplitterControl1
            // 
            resources.ApplyResources(SplitterControl1, "SplitterControl1");
            SplitterControl1.Name = "SplitterControl1";
            SplitterControl1.TabStop = false;
            // 
            // PanelControl2
            // 
            PanelControl2.Controls.Add(SplitContainerControl1);
            PanelControl2.Controls.Add(PanelControl3);
            resources.ApplyResources(PanelControl2, "PanelControl2");
            PanelControl2.Name = "PanelControl2";
            // 
            // SplitContainerControl1
            // 
            resources.ApplyResources(SplitContainerControl1, "SplitContainerControl1");
            SplitContainerControl1.FixedPanel = global::DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            SplitContainerControl1.Horizontal = false;
            SplitContainerControl1.Name = "SplitContainerControl1";
            // 
            // SplitContainerControl1.Panel1
            // 
            SplitContainerControl1.Panel1.Controls.Add(GridControl2);
            SplitContainerControl1.Panel1.MinSize = 25;
            resources.ApplyResources(SplitContainerControl1.Panel1, "SplitContainerControl1.Panel1");
            // 
            // SplitContainerControl1.Panel2
            // 
            SplitContainerControl1.Panel2.Controls.Add(GridControl1);
            SplitContainerControl1.Panel2.MinSize = 25;
            resources.ApplyResources(SplitContainerControl1.Panel2, "SplitContainerControl1.Panel2");
            SplitContainerControl1.ScrollBarSmallChange = 2;
            SplitContainerControl1.SplitterPosition = 193;
            // 
            // GridControl2
            // 
            GridControl2.ContextMenuStrip = ContextMenuStrip1;
            resources.ApplyResources(GridControl2, "GridControl2");
            // 
            // GridControl2.EmbeddedNavigator
            // 
            object navigatorMargin = resources.GetObject("resource");
            GridControl2.EmbeddedNavigator.Margin = (global::System.Windows.Forms.Padding)(navigatorMargin == null ? new global::System.Windows.Forms.Padding() : navigatorMargin);
            GridControl2.MainView = GridView2;
            GridControl2.Name = "GridControl2";
            GridControl2.ViewCollection.AddRange(new global::DevExpress.XtraGrid.Views.Base.BaseView[] { GridView2 });
            // 
            // ContextMenuStrip1
            // 
            ContextMenuStrip1.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] { 导出TxtToolStripMenuItem, 导出XLSToolStripMenuItem });
            ContextMenuStrip1.Name = "ContextMenuStrip1";
            resources.ApplyResources(ContextMenuStrip1, "ContextMenuStrip1");
            // 
            // 导出TxtToolStripMenuItem
            // 
            导出TxtToolStripMenuItem.Image = global::MultiLangGen.My.Resources.Resources.exporttotxt_16x16;
            导出TxtToolStripMenuItem.Name = "导出TxtToolStripMenuItem";
            resources.ApplyResources(导出TxtToolStripMenuItem, "导出TxtToolStripMenuItem");
            // 
            // 导出XLSToolStripMenuItem
            // 
            导出XLSToolStripMenuItem.Image = global::MultiLangGen.My.Resources.Resources.exporttoxls_16x16;
            导出XLSToolStripMenuItem.Name = "导出XLSToolStripMenuItem";
            resources.ApplyResources(导出XLSToolStripMenuItem, "导出XLSToolStripMenuItem");
            // 
            // GridView2
            // 
            GridView2.Columns.AddRange(new global::DevExpress.XtraGrid.Columns.GridColumn[] { GridColumn2 });
            GridView2.DetailHeight = 425;
            GridView2.GridControl = GridControl2;
            GridView2.Name = "GridView2";
            GridView2.OptionsBehavior.Editable = false;
            GridView2.OptionsView.ShowGroupPanel = false;
            // 
            // GridColumn2
            // 
            GridColumn2.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            GridColumn2.AppearanceCell.Options.UseForeColor = true;
            resources.ApplyResources(GridColumn2, "GridColumn2");
            GridColumn2.FieldName = "VContetn";
            GridColumn2.Name = "GridColumn2";
            // 
            // GridControl1
            // 
            GridControl1.ContextMenuStrip = ContextMenuStrip1;
            resources.ApplyResources(GridControl1, "GridControl1");
            // 
            // GridControl1.EmbeddedNavigator
            // 
            navigatorMargin = resources.GetObject("resource1");
            GridControl1.EmbeddedNavigator.Margin = (global::System.Windows.Forms.Padding)(navigatorMargin == null ? new global::System.Windows.Forms.Padding() : navigatorMargin);
            GridControl1.MainView = GridView1;
            GridControl1.Name = "GridControl1";
            GridControl1.ViewCollection.AddRange(new global::DevExpress.XtraGrid.Views.Base.BaseView[] { GridView1 });
            // 
            // GridView1
            // 
            GridView1.Columns.AddRange(new global::DevExpress.XtraGrid.Columns.GridColumn[] { GridColumn1 });
            GridView1.DetailHeight = 425;
            GridView1.GridControl = GridControl1;
            GridView1.Name = "GridView1";
            GridView1.OptionsBehavior.Editable = false;
            GridView1.OptionsView.ShowGroupPanel = false;
            // 
            // GridColumn1
            // 
            GridColumn1.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            GridColumn1.AppearanceCell.Options.UseForeColor = true;
            resources.ApplyResources(GridColumn1, "GridColumn1");
            GridColumn1.FieldName = "VContetn";
            GridColumn1.Name = "GridColumn1";
            // 
            // PanelControl3
            // 
            PanelControl3.BorderStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            PanelControl3.Controls.Add(ProgressBarControl1);
            resources.ApplyResources(PanelControl3, "PanelControl3");
            PanelControl3.Name = "PanelControl3";
            // 
            // ProgressBarControl1
            // 
            resources.ApplyResources(ProgressBarControl1, "ProgressBarControl1");
            ProgressBarControl1.Name = "ProgressBarControl1";
            ProgressBarControl1.Properties.ShowTitle = true;
            // 
            // ResSyn
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(PanelControl2);
            Controls.Add(SplitterControl1);
            Controls.Add(PanelControl1);
            IconOptions.Image = global::MultiLangGen.My.Resources.Resources.Default1;
            MinimizeBox = false;
            Name = "ResSyn";
            ShowInTaskbar = false;
            WindowState = global::System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)PanelControl1).EndInit();
            PanelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)CheckEdit1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ListBoxControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)circularGauge14).EndInit();
            ((System.ComponentModel.ISupportInitialize)ImageIndicatorComponent1).EndInit();
            ((System.ComponentModel.ISupportInitialize)LabelComponent1).EndInit();
            ((System.ComponentModel.ISupportInitialize)ArcScaleRangeBarComponent1).EndInit();
            ((System.ComponentModel.ISupportInitialize)ArcScaleComponent1).EndInit();
            ((System.ComponentModel.ISupportInitialize)PanelControl2).EndInit();
            PanelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)SplitContainerControl1).EndInit();
            SplitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)GridControl2).EndInit();
            ContextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)GridView2).EndInit();
            ((System.ComponentModel.ISupportInitialize)GridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)GridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)PanelControl3).EndInit();
            PanelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ProgressBarControl1.Properties).EndInit();
            ResumeLayout(false);
        }
    }
}
