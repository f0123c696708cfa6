using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using MultiLangGen.My;
using DevExpress.XtraBars.Docking2010.Views.Widget;
using DevExpress.XtraEditors;

namespace MultiLangGen
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class LangHandProcess : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.DashboardWin.Native.DashboardBarAndDockingController _DashboardBarAndDockingController1;
        private DevExpress.DashboardWin.Bars.DashboardBarController _DashboardBarController1;
        private DevExpress.DashboardWin.Bars.TextBoxEditorBarController _TextBoxEditorBarController1;
        private DevExpress.Utils.Layout.TablePanel _TablePanel1;
        private DevExpress.XtraGrid.GridControl _GridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView _GridView1;
        private DevExpress.XtraCharts.ChartControl _ChartControl2;
        private DevExpress.XtraCharts.ChartControl _ChartControl1;
        private DevExpress.XtraGauges.Win.GaugeControl _GaugeControl1;
        private DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge _circularGauge1;
        private DevExpress.XtraGauges.Win.Base.LabelComponent _LabelComponent1;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleRangeBarComponent _ArcScaleRangeBarComponent1;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent _ArcScaleComponent1;
        private DevExpress.XtraGrid.GridControl _GridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView _GridView2;
        private DevExpress.XtraGrid.Columns.GridColumn _GridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn _GridColumn1;
        private DevExpress.XtraBars.Docking2010.DocumentManager _DocumentManager1;
        private DevExpress.XtraBars.Docking2010.Views.Widget.WidgetView _WidgetView1;
        private DevExpress.XtraGrid.GridControl _GridControl3;
        private DevExpress.XtraGrid.Views.Grid.GridView _GridView3;
        private DevExpress.XtraGrid.Columns.GridColumn _GridColumn3;
        private System.Windows.Forms.Timer _Timer1;
        private DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition _RowDefinition1;
        private DevExpress.XtraEditors.XtraUserControl _XtraUserControl3;
        private DevExpress.XtraBars.Docking2010.DocumentManager _DocumentManager2;
        private DevExpress.XtraBars.Docking2010.Views.Widget.WidgetView _WidgetView2;
        private DevExpress.XtraBars.Docking2010.DocumentManager _DocumentManager3;
        private DevExpress.XtraBars.Docking2010.Views.Widget.WidgetView _WidgetView3;
        private DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition _RowDefinition2;
        private DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition _RowDefinition3;
        private DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition _RowDefinition4;
        private DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition _RowDefinition13;
        private DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition _RowDefinition14;
        private DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition _RowDefinition15;
        private DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition _RowDefinition5;
        private DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition _RowDefinition6;
        private DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition _RowDefinition7;
        private DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition _RowDefinition8;
        private DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition _RowDefinition9;

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is object)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Builds the 3x3 dashboard; every BeginInit here must pair with an EndInit below.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(LangHandProcess));
            var imageAnnotation2 = new DevExpress.XtraCharts.ImageAnnotation();
            var chartAnchorPoint1 = new DevExpress.XtraCharts.ChartAnchorPoint();
            var freePosition1 = new DevExpress.XtraCharts.FreePosition();
            var xyDiagram = new DevExpress.XtraCharts.XYDiagram();
            var series1 = new DevExpress.XtraCharts.Series();
            var lineSeriesView1 = new DevExpress.XtraCharts.LineSeriesView();
            var series2 = new DevExpress.XtraCharts.Series();
            var pieSeriesLabel = new DevExpress.XtraCharts.PieSeriesLabel();
            var pieSeriesView1 = new DevExpress.XtraCharts.PieSeriesView();
            var pieGrowUpAnimation1 = new DevExpress.XtraCharts.PieGrowUpAnimation();
            var quarticEasingFunction1 = new DevExpress.XtraCharts.QuarticEasingFunction();
            this.DashboardBarAndDockingController1 = new DevExpress.DashboardWin.Native.DashboardBarAndDockingController(this.components);
            this.DashboardBarController1 = new DevExpress.DashboardWin.Bars.DashboardBarController(this.components);
            this.TextBoxEditorBarController1 = new DevExpress.DashboardWin.Bars.TextBoxEditorBarController(this.components);
            this.TablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.XtraScrollableControl2 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.XtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.XtraUserControl3 = new DevExpress.XtraEditors.XtraUserControl();
            this.GridControl3 = new DevExpress.XtraGrid.GridControl();
            this.ContextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.导出TxtToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导出XLSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.GridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridControl2 = new DevExpress.XtraGrid.GridControl();
            this.GridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridControl1 = new DevExpress.XtraGrid.GridControl();
            this.GridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ChartControl2 = new DevExpress.XtraCharts.ChartControl();
            this.ChartControl1 = new DevExpress.XtraCharts.ChartControl();
            this.GaugeControl1 = new DevExpress.XtraGauges.Win.GaugeControl();
            this.circularGauge1 = new DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge();
            this.LabelComponent1 = new DevExpress.XtraGauges.Win.Base.LabelComponent();
            this.ArcScaleRangeBarComponent1 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleRangeBarComponent();
            this.ArcScaleComponent1 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent();
            this.DocumentManager1 = new DevExpress.XtraBars.Docking2010.DocumentManager(this.components);
            this.NoDocumentsView2 = new DevExpress.XtraBars.Docking2010.Views.NoDocuments.NoDocumentsView(this.components);
            this.WidgetView1 = new DevExpress.XtraBars.Docking2010.Views.Widget.WidgetView(this.components);
            this.Timer1 = new System.Windows.Forms.Timer(this.components);
            this.RowDefinition1 = new DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition();
            this.DocumentManager2 = new DevExpress.XtraBars.Docking2010.DocumentManager(this.components);
            this.NoDocumentsView1 = new DevExpress.XtraBars.Docking2010.Views.NoDocuments.NoDocumentsView(this.components);
            this.WidgetView2 = new DevExpress.XtraBars.Docking2010.Views.Widget.WidgetView(this.components);
            this.RowDefinition2 = new DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition();
            this.RowDefinition3 = new DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition();
            this.RowDefinition4 = new DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition();
            this.RowDefinition13 = new DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition();
            this.RowDefinition14 = new DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition();
            this.RowDefinition15 = new DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition();
            this.DocumentManager3 = new DevExpress.XtraBars.Docking2010.DocumentManager(this.components);
            this.WidgetView3 = new DevExpress.XtraBars.Docking2010.Views.Widget.WidgetView(this.components);
            this.RowDefinition5 = new DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition();
            this.RowDefinition6 = new DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition();
            this.RowDefinition7 = new DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition();
            this.RowDefinition8 = new DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition();
            this.RowDefinition9 = new DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition();
            this.RowDefinition10 = new DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition();
            this.RowDefinition11 = new DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition();
            this.RowDefinition12 = new DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition();
            this.Timer_Float = new System.Windows.Forms.Timer(this.components);
            this.Timer2 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)this.DashboardBarAndDockingController1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.DashboardBarController1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.TextBoxEditorBarController1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.TablePanel1).BeginInit();
            this.TablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.GridControl3).BeginInit();
            this.ContextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.GridView3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.GridControl2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.GridView2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.GridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.GridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.ChartControl2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)imageAnnotation2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xyDiagram).BeginInit();
            ((System.ComponentModel.ISupportInitialize)series1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lineSeriesView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.ChartControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)series2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pieSeriesLabel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pieSeriesView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.circularGauge1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.LabelComponent1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.ArcScaleRangeBarComponent1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.ArcScaleComponent1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.DocumentManager1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.NoDocumentsView2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.WidgetView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.RowDefinition1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.DocumentManager2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.NoDocumentsView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.WidgetView2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.RowDefinition2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.RowDefinition3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.RowDefinition4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.RowDefinition13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.RowDefinition14).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.RowDefinition15).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.DocumentManager3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.WidgetView3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.RowDefinition5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.RowDefinition6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.RowDefinition7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.RowDefinition8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.RowDefinition9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.RowDefinition10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.RowDefinition11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.RowDefinition12).BeginInit();
            this.SuspendLayout();
            // 
            // DashboardBarAndDockingController1
            // 
            this.DashboardBarAndDockingController1.PropertiesBar.AllowLinkLighting = false;
            // 
            // TextBoxEditorBarController1
            // 
            this.TextBoxEditorBarController1.Designer = null;
            // 
            // TablePanel1
            // 
            this.TablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] { new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 20f), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 60f), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 20f) });
            this.TablePanel1.Controls.Add(this.XtraScrollableControl2);
            this.TablePanel1.Controls.Add(this.XtraScrollableControl1);
            this.TablePanel1.Controls.Add(this.XtraUserControl3);
            this.TablePanel1.Controls.Add(this.GridControl3);
            this.TablePanel1.Controls.Add(this.GridControl2);
            this.TablePanel1.Controls.Add(this.GridControl1);
            this.TablePanel1.Controls.Add(this.ChartControl2);
            this.TablePanel1.Controls.Add(this.ChartControl1);
            this.TablePanel1.Controls.Add(this.GaugeControl1);
            resources.ApplyResources(this.TablePanel1, "TablePanel1");
            this.TablePanel1.Name = "TablePanel1";
            this.TablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] { new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 25f), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50f), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 25f) });
            this.TablePanel1.SetColumn(this.XtraScrollableControl2, 0);
            resources.ApplyResources(this.XtraScrollableControl2, "XtraScrollableControl2");
            this.XtraScrollableControl2.Name = "XtraScrollableControl2";
            this.TablePanel1.SetRow(this.XtraScrollableControl2, 1);
            this.TablePanel1.SetColumn(this.XtraScrollableControl1, 2);
            resources.ApplyResources(this.XtraScrollableControl1, "XtraScrollableControl1");
            this.XtraScrollableControl1.Name = "XtraScrollableControl1";
            this.TablePanel1.SetRow(this.XtraScrollableControl1, 1);
            resources.ApplyResources(this.XtraUserControl3, "XtraUserControl3");
            this.TablePanel1.SetColumn(this.XtraUserControl3, 0);
            this.XtraUserControl3.Name = "XtraUserControl3";
            this.TablePanel1.SetRow(this.XtraUserControl3, 2);
            this.TablePanel1.SetColumn(this.GridControl3, 2);
            this.GridControl3.ContextMenuStrip = this.ContextMenuStrip1;
            resources.ApplyResources(this.GridControl3, "GridControl3");
            this.GridControl3.EmbeddedNavigator.Margin = (Padding?)resources.GetObject("GridControl3.EmbeddedNavigator.Margin") ?? default(Padding);
            this.GridControl3.MainView = this.GridView3;
            this.GridControl3.Name = "GridControl3";
            this.TablePanel1.SetRow(this.GridControl3, 2);
            this.GridControl3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.GridView3 });
            // 
            // ContextMenuStrip1
            // 
            this.ContextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.导出TxtToolStripMenuItem, this.导出XLSToolStripMenuItem });
            this.ContextMenuStrip1.Name = "ContextMenuStrip1";
            resources.ApplyResources(this.ContextMenuStrip1, "ContextMenuStrip1");
            // 
            // 导出TxtToolStripMenuItem
            // 
            this.导出TxtToolStripMenuItem.Image = My.Resources.Resources.exporttotxt_16x16;
            this.导出TxtToolStripMenuItem.Name = "导出TxtToolStripMenuItem";
            resources.ApplyResources(this.导出TxtToolStripMenuItem, "导出TxtToolStripMenuItem");
            // 
            // 导出XLSToolStripMenuItem
            // 
            this.导出XLSToolStripMenuItem.Image = My.Resources.Resources.exporttoxls_16x16;
            this.导出XLSToolStripMenuItem.Name = "导出XLSToolStripMenuItem";
            resources.ApplyResources(this.导出XLSToolStripMenuItem, "导出XLSToolStripMenuItem");
            // 
            // GridView3
            // 
            this.GridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.GridColumn3 });
            this.GridView3.DetailHeight = 425;
            this.GridView3.GridControl = this.GridControl3;
            this.GridView3.Name = "GridView3";
            this.GridView3.OptionsBehavior.Editable = false;
            this.GridView3.OptionsView.ShowGroupPanel = false;
            // 
            // GridColumn3
            // 
            this.GridColumn3.AppearanceCell.ForeColor = Color.FromArgb(255, 192, 128);
            this.GridColumn3.AppearanceCell.Options.UseForeColor = true;
            resources.ApplyResources(this.GridColumn3, "GridColumn3");
            this.GridColumn3.Name = "GridColumn3";
            this.TablePanel1.SetColumn(this.GridControl2, 1);
            this.GridControl2.ContextMenuStrip = this.ContextMenuStrip1;
            resources.ApplyResources(this.GridControl2, "GridControl2");
            this.GridControl2.EmbeddedNavigator.Margin = (Padding?)resources.GetObject("GridControl2.EmbeddedNavigator.Margin") ?? default(Padding);
            this.GridControl2.MainView = this.GridView2;
            this.GridControl2.Name = "GridControl2";
            this.TablePanel1.SetRow(this.GridControl2, 1);
            this.GridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.GridView2 });
            this.GridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.GridColumn2 });
            this.GridView2.DetailHeight = 425;
            this.GridView2.GridControl = this.GridControl2;
            this.GridView2.Name = "GridView2";
            this.GridView2.OptionsBehavior.Editable = false;
            this.GridView2.OptionsView.ShowGroupPanel = false;
            // 
            // GridColumn2
            // 
            this.GridColumn2.AppearanceCell.ForeColor = Color.Lime;
            this.GridColumn2.AppearanceCell.Options.UseForeColor = true;
            resources.ApplyResources(this.GridColumn2, "GridColumn2");
            this.GridColumn2.Name = "GridColumn2";
            this.TablePanel1.SetColumn(this.GridControl1, 1);
            this.GridControl1.ContextMenuStrip = this.ContextMenuStrip1;
            resources.ApplyResources(this.GridControl1, "GridControl1");
            this.GridControl1.EmbeddedNavigator.Margin = (Padding?)resources.GetObject("GridControl1.EmbeddedNavigator.Margin") ?? default(Padding);
            this.GridControl1.MainView = this.GridView1;
            this.GridControl1.Name = "GridControl1";
            this.TablePanel1.SetRow(this.GridControl1, 0);
            this.GridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.GridView1 });
            this.GridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.GridColumn1 });
            this.GridView1.DetailHeight = 425;
            this.GridView1.GridControl = this.GridControl1;
            this.GridView1.Name = "GridView1";
            this.GridView1.OptionsBehavior.Editable = false;
            this.GridView1.OptionsView.ShowGroupPanel = false;
            // 
            // GridColumn1
            // 
            this.GridColumn1.AppearanceCell.ForeColor = Color.FromArgb(255, 224, 192);
            this.GridColumn1.AppearanceCell.Options.UseForeColor = true;
            resources.ApplyResources(this.GridColumn1, "GridColumn1");
            this.GridColumn1.Name = "GridColumn1";
            chartAnchorPoint1.X = 200;
            chartAnchorPoint1.Y = 200;
            imageAnnotation2.AnchorPoint = chartAnchorPoint1;
            imageAnnotation2.Height = 97;
            imageAnnotation2.Image.Image = (Image)resources.GetObject("resource.Image3");
            imageAnnotation2.Name = "图标注释";
            imageAnnotation2.ShapeKind = DevExpress.XtraCharts.ShapeKind.Rectangle;
            freePosition1.InnerIndents.Left = 604;
            freePosition1.InnerIndents.Top = 147;
            imageAnnotation2.ShapePosition = freePosition1;
            imageAnnotation2.SizeMode = DevExpress.XtraCharts.ChartImageSizeMode.Stretch;
            imageAnnotation2.Visible = false;
            imageAnnotation2.Width = 106;
            this.ChartControl2.AnnotationRepository.AddRange(new DevExpress.XtraCharts.Annotation[] { imageAnnotation2 });
            this.TablePanel1.SetColumn(this.ChartControl2, 1);
            xyDiagram.AxisX.DateTimeScaleOptions.AutoGrid = false;
            xyDiagram.AxisX.DateTimeScaleOptions.GridAlignment = DevExpress.XtraCharts.DateTimeGridAlignment.Second;
            xyDiagram.AxisX.DateTimeScaleOptions.ScaleMode = DevExpress.XtraCharts.ScaleMode.Continuous;
            xyDiagram.AxisX.LabelPosition = DevExpress.XtraCharts.AxisLabelPosition.Inside;
            xyDiagram.AxisX.Visibility = DevExpress.Utils.DefaultBoolean.True;
            xyDiagram.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram.AxisY.Visibility = DevExpress.Utils.DefaultBoolean.True;
            xyDiagram.AxisY.VisibleInPanesSerializable = "-1";
            this.ChartControl2.Diagram = xyDiagram;
            resources.ApplyResources(this.ChartControl2, "ChartControl2");
            this.ChartControl2.Legend.Name = "图例";
            this.ChartControl2.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.ChartControl2.Name = "ChartControl2";
            this.ChartControl2.PaletteName = "Green";
            this.TablePanel1.SetRow(this.ChartControl2, 2);
            series1.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            series1.CrosshairLabelPattern = "{A:yyyy年MM月dd日 hh时mm分ss秒}";
            series1.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            series1.LegendName = "图例";
            resources.ApplyResources(series1, "Series1");
            series1.ToolTipEnabled = DevExpress.Utils.DefaultBoolean.False;
            lineSeriesView1.Color = Color.FromArgb(227, 108, 9);
            lineSeriesView1.LineMarkerOptions.Color = Color.FromArgb(227, 108, 9);
            lineSeriesView1.MarkerVisibility = DevExpress.Utils.DefaultBoolean.True;
            series1.View = lineSeriesView1;
            this.ChartControl2.SeriesSerializable = new DevExpress.XtraCharts.Series[] { series1 };
            this.TablePanel1.SetColumn(this.ChartControl1, 2);
            resources.ApplyResources(this.ChartControl1, "ChartControl1");
            this.ChartControl1.Legend.Name = "图例";
            this.ChartControl1.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.ChartControl1.Name = "ChartControl1";
            this.TablePanel1.SetRow(this.ChartControl1, 0);
            series2.CrosshairContentShowMode = DevExpress.XtraCharts.CrosshairContentShowMode.Default;
            pieSeriesLabel.Position = DevExpress.XtraCharts.PieSeriesLabelPosition.Inside;
            pieSeriesLabel.ResolveOverlappingMode = DevExpress.XtraCharts.ResolveOverlappingMode.Default;
            pieSeriesLabel.TextPattern = "{V:n0}台";
            series2.Label = pieSeriesLabel;
            resources.ApplyResources(series2, "Series2");
            series2.ToolTipEnabled = DevExpress.Utils.DefaultBoolean.True;
            quarticEasingFunction1.EasingMode = DevExpress.XtraCharts.EasingMode.EaseInOut;
            pieGrowUpAnimation1.EasingFunction = quarticEasingFunction1;
            pieSeriesView1.Animation = pieGrowUpAnimation1;
            series2.View = pieSeriesView1;
            this.ChartControl1.SeriesSerializable = new DevExpress.XtraCharts.Series[] { series2 };
            this.GaugeControl1.ColorScheme.TargetElements = DevExpress.XtraGauges.Core.Base.TargetElement.BackgroundLayers;
            this.TablePanel1.SetColumn(this.GaugeControl1, 0);
            resources.ApplyResources(this.GaugeControl1, "GaugeControl1");
            this.GaugeControl1.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] { this.circularGauge1 });
            this.GaugeControl1.Name = "GaugeControl1";
            this.TablePanel1.SetRow(this.GaugeControl1, 0);
            this.circularGauge1.Bounds = new Rectangle(6, 6, 167, 144);
            this.circularGauge1.Labels.AddRange(new DevExpress.XtraGauges.Win.Base.LabelComponent[] { this.LabelComponent1 });
            this.circularGauge1.Name = "circularGauge1";
            this.circularGauge1.RangeBars.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleRangeBarComponent[] { this.ArcScaleRangeBarComponent1 });
            this.circularGauge1.Scales.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent[] { this.ArcScaleComponent1 });
            this.LabelComponent1.AppearanceText.Font = new Font("Tahoma", 27.75f);
            this.LabelComponent1.Name = "labelComponent1";
            this.LabelComponent1.Size = new System.Drawing.SizeF(140f, 60f);
            resources.ApplyResources(this.LabelComponent1, "LabelComponent1");
            this.LabelComponent1.ZOrder = -1001;
            this.ArcScaleRangeBarComponent1.ArcScale = this.ArcScaleComponent1;
            this.ArcScaleRangeBarComponent1.Name = "arcScaleRangeBarComponent1";
            this.ArcScaleRangeBarComponent1.RoundedCaps = true;
            this.ArcScaleRangeBarComponent1.ShowBackground = true;
            this.ArcScaleRangeBarComponent1.StartOffset = 80f;
            this.ArcScaleRangeBarComponent1.Value = 0f;
            this.ArcScaleRangeBarComponent1.ZOrder = -10;
            this.ArcScaleComponent1.AppearanceMajorTickmark.BorderBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject(Color.Gainsboro);
            this.ArcScaleComponent1.AppearanceMajorTickmark.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject(Color.Gainsboro);
            this.ArcScaleComponent1.AppearanceMinorTickmark.BorderBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject(Color.Gainsboro);
            this.ArcScaleComponent1.AppearanceMinorTickmark.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject(Color.Gainsboro);
            this.ArcScaleComponent1.AppearanceTickmarkText.Font = new Font("Tahoma", 8.5f);
            this.ArcScaleComponent1.AppearanceTickmarkText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject(Color.White);
            this.ArcScaleComponent1.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(125f, 125f);
            this.ArcScaleComponent1.EndAngle = 100f;
            this.ArcScaleComponent1.MajorTickCount = 0;
            this.ArcScaleComponent1.MajorTickmark.FormatString = resources.GetString("resource.FormatString");
            this.ArcScaleComponent1.MajorTickmark.ShapeOffset = -14f;
            this.ArcScaleComponent1.MajorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.Circular15;
            this.ArcScaleComponent1.MajorTickmark.TextOrientation = DevExpress.XtraGauges.Core.Model.LabelOrientation.AlongScaleSpiral;
            this.ArcScaleComponent1.MaxValue = 100f;
            this.ArcScaleComponent1.MinorTickCount = 0;
            this.ArcScaleComponent1.MinorTickmark.ShapeOffset = -7f;
            this.ArcScaleComponent1.MinorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.Circular16;
            this.ArcScaleComponent1.Name = "arcScaleComponent1";
            this.ArcScaleComponent1.StartAngle = -270f;
            this.ArcScaleComponent1.Value = 20f;
            // 
            // DocumentManager1
            // 
            this.DocumentManager1.View = this.NoDocumentsView2;
            this.DocumentManager1.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] { this.NoDocumentsView2, this.WidgetView1 });
            // 
            // WidgetView1
            // 
            this.WidgetView1.AllowDocumentStateChangeAnimation = DevExpress.Utils.DefaultBoolean.True;
            this.WidgetView1.AllowDragDropWobbleAnimation = DevExpress.Utils.DefaultBoolean.True;
            this.WidgetView1.AllowResetLayout = DevExpress.Utils.DefaultBoolean.True;
            this.WidgetView1.AllowResizeAnimation = DevExpress.Utils.DefaultBoolean.True;
            this.WidgetView1.AllowStartupAnimation = DevExpress.Utils.DefaultBoolean.True;
            this.WidgetView1.DocumentProperties.AllowMaximize = false;
            this.WidgetView1.DocumentProperties.AllowResize = false;
            this.WidgetView1.DocumentProperties.ShowBorders = false;
            this.WidgetView1.DocumentProperties.ShowCloseButton = false;
            this.WidgetView1.DocumentProperties.ShowMaximizeButton = false;
            this.WidgetView1.DocumentSelectorProperties.ItemSortMode = DevExpress.XtraBars.Docking2010.Customization.ItemSortMode.LastActivationTime;
            this.WidgetView1.LayoutMode = DevExpress.XtraBars.Docking2010.Views.Widget.LayoutMode.Columns;
            this.WidgetView1.RootContainer.Orientation = Orientation.Vertical;
            this.WidgetView1.UseDocumentSelector = DevExpress.Utils.DefaultBoolean.True;
            // 
            // Timer1
            // 
            this.Timer1.Interval = 300;
            // 
            // DocumentManager2
            // 
            this.DocumentManager2.View = this.NoDocumentsView1;
            this.DocumentManager2.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] { this.NoDocumentsView1, this.WidgetView2 });
            // 
            // WidgetView2
            // 
            this.WidgetView2.AllowDocumentStateChangeAnimation = DevExpress.Utils.DefaultBoolean.True;
            this.WidgetView2.AllowDragDropWobbleAnimation = DevExpress.Utils.DefaultBoolean.True;
            this.WidgetView2.AllowResizeAnimation = DevExpress.Utils.DefaultBoolean.True;
            this.WidgetView2.AllowStartupAnimation = DevExpress.Utils.DefaultBoolean.True;
            this.WidgetView2.DocumentProperties.AllowMaximize = false;
            this.WidgetView2.DocumentProperties.AllowResize = false;
            this.WidgetView2.DocumentProperties.ShowBorders = false;
            this.WidgetView2.DocumentProperties.ShowCloseButton = false;
            this.WidgetView2.DocumentProperties.ShowMaximizeButton = false;
            this.WidgetView2.LayoutMode = DevExpress.XtraBars.Docking2010.Views.Widget.LayoutMode.Rows;
            this.WidgetView2.RootContainer.Orientation = Orientation.Vertical;
            this.WidgetView2.Rows.AddRange(new DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition[] { this.RowDefinition2, this.RowDefinition3, this.RowDefinition4, this.RowDefinition13, this.RowDefinition14, this.RowDefinition15 });
            this.RowDefinition2.Length.UnitType = DevExpress.XtraBars.Docking2010.Views.Widget.LengthUnitType.Proportional;
            this.RowDefinition2.Length.UnitValue = 50d;
            this.RowDefinition3.Length.UnitType = DevExpress.XtraBars.Docking2010.Views.Widget.LengthUnitType.Proportional;
            this.RowDefinition3.Length.UnitValue = 50d;
            this.RowDefinition4.Length.UnitType = DevExpress.XtraBars.Docking2010.Views.Widget.LengthUnitType.Proportional;
            this.RowDefinition4.Length.UnitValue = 50d;
            this.RowDefinition13.Length.UnitType = DevExpress.XtraBars.Docking2010.Views.Widget.LengthUnitType.Proportional;
            this.RowDefinition13.Length.UnitValue = 50d;
            this.RowDefinition14.Length.UnitType = DevExpress.XtraBars.Docking2010.Views.Widget.LengthUnitType.Proportional;
            this.RowDefinition14.Length.UnitValue = 50d;
            this.RowDefinition15.Length.UnitType = DevExpress.XtraBars.Docking2010.Views.Widget.LengthUnitType.Proportional;
            this.RowDefinition15.Length.UnitValue = 50d;
            // 
            // DocumentManager3
            // 
            this.DocumentManager3.ContainerControl = this.XtraUserControl3;
            this.DocumentManager3.View = this.WidgetView3;
            this.DocumentManager3.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] { this.WidgetView3 });
            // 
            // WidgetView3
            // 
            this.WidgetView3.AllowDocumentStateChangeAnimation = DevExpress.Utils.DefaultBoolean.True;
            this.WidgetView3.AllowDragDropWobbleAnimation = DevExpress.Utils.DefaultBoolean.True;
            this.WidgetView3.AllowResetLayout = DevExpress.Utils.DefaultBoolean.True;
            this.WidgetView3.AllowStartupAnimation = DevExpress.Utils.DefaultBoolean.True;
            this.WidgetView3.DocumentProperties.AllowMaximize = false;
            this.WidgetView3.DocumentProperties.AllowResize = false;
            this.WidgetView3.DocumentProperties.ShowBorders = false;
            this.WidgetView3.DocumentProperties.ShowCloseButton = false;
            this.WidgetView3.DocumentProperties.ShowMaximizeButton = false;
            this.WidgetView3.LayoutMode = DevExpress.XtraBars.Docking2010.Views.Widget.LayoutMode.Rows;
            this.WidgetView3.RootContainer.Orientation = Orientation.Vertical;
            this.WidgetView3.Rows.AddRange(new DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition[] { this.RowDefinition5, this.RowDefinition6, this.RowDefinition7, this.RowDefinition8, this.RowDefinition9, this.RowDefinition10, this.RowDefinition11, this.RowDefinition12 });
            this.WidgetView3.UseDocumentSelector = DevExpress.Utils.DefaultBoolean.True;
            this.RowDefinition5.Length.UnitValue = 50d;
            this.RowDefinition6.Length.UnitValue = 50d;
            this.RowDefinition7.Length.UnitValue = 50d;
            this.RowDefinition8.Length.UnitValue = 50d;
            this.RowDefinition9.Length.UnitValue = 50d;
            this.RowDefinition10.Length.UnitValue = 50d;
            this.RowDefinition11.Length.UnitValue = 50d;
            this.RowDefinition12.Length.UnitValue = 50d;
            // 
            // Timer_Float
            // 
            this.Timer_Float.Interval = 3000;
            // 
            // Timer2
            // 
            this.Timer2.Interval = 1000;
            // 
            // LangHandProcess
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.TablePanel1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.IconOptions.Image = My.Resources.Resources._Default;
            this.MinimizeBox = false;
            this.Name = "LangHandProcess";
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)this.DashboardBarAndDockingController1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.DashboardBarController1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.TextBoxEditorBarController1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.TablePanel1).EndInit();
            this.TablePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.GridControl3).EndInit();
            this.ContextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.GridView3).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.GridControl2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.GridView2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.GridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.GridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)imageAnnotation2).EndInit();
            ((System.ComponentModel.ISupportInitialize)xyDiagram).EndInit();
            ((System.ComponentModel.ISupportInitialize)lineSeriesView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)series1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.ChartControl2).EndInit();
            ((System.ComponentModel.ISupportInitialize)pieSeriesLabel).EndInit();
            ((System.ComponentModel.ISupportInitialize)pieSeriesView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)series2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.ChartControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.circularGauge1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.LabelComponent1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.ArcScaleRangeBarComponent1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.ArcScaleComponent1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.DocumentManager1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.NoDocumentsView2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.WidgetView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.RowDefinition1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.DocumentManager2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.NoDocumentsView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.WidgetView2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.RowDefinition2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.RowDefinition3).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.RowDefinition4).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.RowDefinition13).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.RowDefinition14).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.RowDefinition15).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.DocumentManager3).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.WidgetView3).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.RowDefinition5).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.RowDefinition6).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.RowDefinition7).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.RowDefinition8).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.RowDefinition9).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.RowDefinition10).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.RowDefinition11).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.RowDefinition12).EndInit();
            this.ResumeLayout(false);
        }

        internal virtual DevExpress.DashboardWin.Native.DashboardBarAndDockingController DashboardBarAndDockingController1 { [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return _DashboardBarAndDockingController1; } [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _DashboardBarAndDockingController1 = value; } }

        internal virtual DevExpress.DashboardWin.Bars.DashboardBarController DashboardBarController1 { [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return _DashboardBarController1; } [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _DashboardBarController1 = value; } }

        internal virtual DevExpress.DashboardWin.Bars.TextBoxEditorBarController TextBoxEditorBarController1 { [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return _TextBoxEditorBarController1; } [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _TextBoxEditorBarController1 = value; } }

        internal virtual DevExpress.Utils.Layout.TablePanel TablePanel1 { [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return _TablePanel1; } [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _TablePanel1 = value; } }

        internal virtual DevExpress.XtraGrid.GridControl GridControl1 { [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return _GridControl1; } [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _GridControl1 = value; } }

        internal virtual DevExpress.XtraGrid.Views.Grid.GridView GridView1 { [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return _GridView1; } [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _GridView1 = value; } }

        internal virtual DevExpress.XtraCharts.ChartControl ChartControl2 { [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return _ChartControl2; } [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _ChartControl2 = value; } }

        internal virtual DevExpress.XtraCharts.ChartControl ChartControl1 { [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return _ChartControl1; } [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _ChartControl1 = value; } }

        internal virtual DevExpress.XtraGauges.Win.GaugeControl GaugeControl1 { [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return _GaugeControl1; } [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _GaugeControl1 = value; } }

        internal virtual DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge circularGauge1 { [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return _circularGauge1; } [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _circularGauge1 = value; } }

        private DevExpress.XtraGauges.Win.Base.LabelComponent LabelComponent1 { [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return _LabelComponent1; } [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _LabelComponent1 = value; } }

        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleRangeBarComponent ArcScaleRangeBarComponent1 { [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return _ArcScaleRangeBarComponent1; } [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _ArcScaleRangeBarComponent1 = value; } }

        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent ArcScaleComponent1 { [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return _ArcScaleComponent1; } [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _ArcScaleComponent1 = value; } }

        internal virtual DevExpress.XtraGrid.GridControl GridControl2 { [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return _GridControl2; } [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _GridControl2 = value; } }

        internal virtual DevExpress.XtraGrid.Views.Grid.GridView GridView2 { [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return _GridView2; } [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _GridView2 = value; } }

        internal virtual DevExpress.XtraGrid.Columns.GridColumn GridColumn2 { [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return _GridColumn2; } [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _GridColumn2 = value; } }

        internal virtual DevExpress.XtraGrid.Columns.GridColumn GridColumn1 { [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return _GridColumn1; } [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _GridColumn1 = value; } }

        internal virtual DevExpress.XtraBars.Docking2010.DocumentManager DocumentManager1 { [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return _DocumentManager1; } [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _DocumentManager1 = value; } }

        internal virtual DevExpress.XtraBars.Docking2010.Views.Widget.WidgetView WidgetView1
        {
            [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _WidgetView1;
            }

            [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                DevExpress.XtraBars.Docking2010.Views.QueryControlEventHandler value_QueryControl = new DevExpress.XtraBars.Docking2010.Views.QueryControlEventHandler(WidgetView_QueryControl);
                if (_WidgetView1 != null)
                {
                    _WidgetView1.QueryControl -= value_QueryControl;
                }

                _WidgetView1 = value;
                if (_WidgetView1 != null)
                {
                    _WidgetView1.QueryControl += value_QueryControl;
                }
            }
        }

        internal virtual DevExpress.XtraGrid.GridControl GridControl3 { [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return _GridControl3; } [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _GridControl3 = value; } }

        internal virtual DevExpress.XtraGrid.Views.Grid.GridView GridView3 { [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return _GridView3; } [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _GridView3 = value; } }

        internal virtual DevExpress.XtraGrid.Columns.GridColumn GridColumn3 { [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return _GridColumn3; } [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _GridColumn3 = value; } }

        internal virtual System.Windows.Forms.Timer Timer1
        {
            [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _Timer1;
            }

            [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler value_Tick = new System.EventHandler(Timer1_Tick);
                if (_Timer1 != null)
                {
                    _Timer1.Tick -= value_Tick;
                }

                _Timer1 = value;
                if (_Timer1 != null)
                {
                    _Timer1.Tick += value_Tick;
                }
            }
        }

        internal virtual DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition RowDefinition1 { [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return _RowDefinition1; } [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _RowDefinition1 = value; } }

        internal virtual DevExpress.XtraEditors.XtraUserControl XtraUserControl3 { [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return _XtraUserControl3; } [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _XtraUserControl3 = value; } }

        internal virtual DevExpress.XtraBars.Docking2010.DocumentManager DocumentManager2 { [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return _DocumentManager2; } [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _DocumentManager2 = value; } }

        internal virtual DevExpress.XtraBars.Docking2010.Views.Widget.WidgetView WidgetView2
        {
            [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _WidgetView2;
            }

            [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                DevExpress.XtraBars.Docking2010.Views.QueryControlEventHandler value_QueryControl = new DevExpress.XtraBars.Docking2010.Views.QueryControlEventHandler(WidgetView_QueryControl);
                if (_WidgetView2 != null)
                {
                    _WidgetView2.QueryControl -= value_QueryControl;
                }

                _WidgetView2 = value;
                if (_WidgetView2 != null)
                {
                    _WidgetView2.QueryControl += value_QueryControl;
                }
            }
        }

        internal virtual DevExpress.XtraBars.Docking2010.DocumentManager DocumentManager3 { [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return _DocumentManager3; } [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _DocumentManager3 = value; } }

        internal virtual DevExpress.XtraBars.Docking2010.Views.Widget.WidgetView WidgetView3
        {
            [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _WidgetView3;
            }

            [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                DevExpress.XtraBars.Docking2010.Views.QueryControlEventHandler value_QueryControl = new DevExpress.XtraBars.Docking2010.Views.QueryControlEventHandler(WidgetView_QueryControl);
                if (_WidgetView3 != null)
                {
                    _WidgetView3.QueryControl -= value_QueryControl;
                }

                _WidgetView3 = value;
                if (_WidgetView3 != null)
                {
                    _WidgetView3.QueryControl += value_QueryControl;
                }
            }
        }

        internal virtual DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition RowDefinition2 { [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return _RowDefinition2; } [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _RowDefinition2 = value; } }

        internal virtual DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition RowDefinition3 { [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return _RowDefinition3; } [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _RowDefinition3 = value; } }

        internal virtual DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition RowDefinition4 { [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return _RowDefinition4; } [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _RowDefinition4 = value; } }

        internal virtual DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition RowDefinition13 { [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return _RowDefinition13; } [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _RowDefinition13 = value; } }

        internal virtual DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition RowDefinition14 { [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return _RowDefinition14; } [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _RowDefinition14 = value; } }

        internal virtual DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition RowDefinition15 { [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return _RowDefinition15; } [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _RowDefinition15 = value; } }

        internal virtual DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition RowDefinition5 { [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return _RowDefinition5; } [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _RowDefinition5 = value; } }

        internal virtual DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition RowDefinition6 { [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return _RowDefinition6; } [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _RowDefinition6 = value; } }

        internal virtual DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition RowDefinition7 { [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return _RowDefinition7; } [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _RowDefinition7 = value; } }

        internal virtual DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition RowDefinition8 { [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return _RowDefinition8; } [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _RowDefinition8 = value; } }

        internal virtual DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition RowDefinition9 { [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return _RowDefinition9; } [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _RowDefinition9 = value; } }

        #region
        /// <summary>
        /// Never hides the backing field in the debugger so only the property is listed.
        /// AccessedThroughProperty names the property that tools should use in place of the field.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("RowDefinition10")]
        private RowDefinition _RowDefinition10;

        internal virtual RowDefinition RowDefinition10
        {
            get
            {
                // This backing field is only written through the Synchronized setter below and has
                // no handler attached, so reassigning it has no side effect.
                return _RowDefinition10;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RowDefinition10 = value;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("RowDefinition11")]
        private RowDefinition _RowDefinition11;

        internal virtual RowDefinition RowDefinition11
        {
            get
            {
                return _RowDefinition11;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RowDefinition11 = value;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("RowDefinition12")]
        private RowDefinition _RowDefinition12;

        internal virtual RowDefinition RowDefinition12
        {
            get
            {
                return _RowDefinition12;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RowDefinition12 = value;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("Timer_Float")]
        private System.Windows.Forms.Timer _Timer_Float;

        internal virtual System.Windows.Forms.Timer Timer_Float
        {
            get
            {
                return _Timer_Float;
            }

            // Synchronized on an instance accessor takes a lock on the form itself for the whole
            // swap, so it also waits on any other lock held on this form object.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // A fresh delegate is built on every set, but delegates to the same method on the
                // same instance compare equal, so the -= below still removes the handler added by
                // an earlier set. Assigning another timer moves Tick onto it, and assigning null
                // leaves no timer wired to Timer_Float_Tick.
                EventHandler value_Tick = Timer_Float_Tick;
                if (_Timer_Float != null)
                {
                    _Timer_Float.Tick -= value_Tick;
                }

                _Timer_Float = value;
                if (_Timer_Float != null)
                {
                    _Timer_Float.Tick += value_Tick;
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("Timer2")]
        private System.Windows.Forms.Timer _Timer2;

        internal virtual System.Windows.Forms.Timer Timer2
        {
            get
            {
                return _Timer2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Same swap rule as Timer_Float. Only the timer held here raises Timer2_Tick, and
                // reassigning never leaves two handlers on one timer.
                EventHandler value_Tick = Timer2_Tick;
                if (_Timer2 != null)
                {
                    _Timer2.Tick -= value_Tick;
                }

                _Timer2 = value;
                if (_Timer2 != null)
                {
                    _Timer2.Tick += value_Tick;
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("XtraScrollableControl1")]
        private XtraScrollableControl _XtraScrollableControl1;

        internal virtual XtraScrollableControl XtraScrollableControl1
        {
            get
            {
                return _XtraScrollableControl1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // This is a plain store with no event wiring, unlike the timer and menu item
                // setters.
                _XtraScrollableControl1 = value;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("NoDocumentsView1")]
        private DevExpress.XtraBars.Docking2010.Views.NoDocuments.NoDocumentsView _NoDocumentsView1;

        internal virtual DevExpress.XtraBars.Docking2010.Views.NoDocuments.NoDocumentsView NoDocumentsView1
        {
            get
            {
                return _NoDocumentsView1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _NoDocumentsView1 = value;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("XtraScrollableControl2")]
        private XtraScrollableControl _XtraScrollableControl2;

        internal virtual XtraScrollableControl XtraScrollableControl2
        {
            get
            {
                return _XtraScrollableControl2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _XtraScrollableControl2 = value;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("NoDocumentsView2")]
        private DevExpress.XtraBars.Docking2010.Views.NoDocuments.NoDocumentsView _NoDocumentsView2;

        internal virtual DevExpress.XtraBars.Docking2010.Views.NoDocuments.NoDocumentsView NoDocumentsView2
        {
            get
            {
                return _NoDocumentsView2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _NoDocumentsView2 = value;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("ContextMenuStrip1")]
        private ContextMenuStrip _ContextMenuStrip1;

        internal virtual ContextMenuStrip ContextMenuStrip1
        {
            get
            {
                return _ContextMenuStrip1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ContextMenuStrip1 = value;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("导出TxtToolStripMenuItem")]
        private ToolStripMenuItem _导出TxtToolStripMenuItem;

        internal virtual ToolStripMenuItem 导出TxtToolStripMenuItem
        {
            get
            {
                return _导出TxtToolStripMenuItem;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Same swap rule. Reassigning the menu item moves the Click handler, so the text
                // export is reached only through the item held here.
                EventHandler value_Click = 导出TxtToolStripMenuItem_Click;
                if (_导出TxtToolStripMenuItem != null)
                {
                    _导出TxtToolStripMenuItem.Click -= value_Click;
                }

                _导出TxtToolStripMenuItem = value;
                if (_导出TxtToolStripMenuItem != null)
                {
                    _导出TxtToolStripMenuItem.Click += value_Click;
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("导出XLSToolStripMenuItem")]
        private ToolStripMenuItem _导出XLSToolStripMenuItem;

        internal virtual ToolStripMenuItem 导出XLSToolStripMenuItem
        {
            get
            {
                return _导出XLSToolStripMenuItem;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Same swap rule. The XLS export is reached only through the item held here.
                EventHandler value_Click = 导出XLSToolStripMenuItem_Click;
                if (_导出XLSToolStripMenuItem != null)
                {
                    _导出XLSToolStripMenuItem.Click -= value_Click;
                }

                _导出XLSToolStripMenuItem = value;
                if (_导出XLSToolStripMenuItem != null)
                {
                    _导出XLSToolStripMenuItem.Click += value_Click;
                }
            }
        }
        #endregion
    }
}