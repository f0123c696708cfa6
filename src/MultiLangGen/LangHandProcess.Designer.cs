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
        private DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition _RowDefinition10;
        private DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition _RowDefinition11;
        private DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition _RowDefinition12;
        private System.Windows.Forms.Timer _Timer_Float;
        private System.Windows.Forms.Timer _Timer2;
        private DevExpress.XtraEditors.XtraScrollableControl _XtraScrollableControl1;
        private DevExpress.XtraBars.Docking2010.Views.NoDocuments.NoDocumentsView _NoDocumentsView1;
        private DevExpress.XtraEditors.XtraScrollableControl _XtraScrollableControl2;
        private DevExpress.XtraBars.Docking2010.Views.NoDocuments.NoDocumentsView _NoDocumentsView2;
        private System.Windows.Forms.ContextMenuStrip _ContextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem _导出TxtToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem _导出XLSToolStripMenuItem;
        private MultiLangGen.QT.DevExpress_.DocumentManager_WidgetView_Sort VDocManager;
        private MultiLangGen.QT.DevExpress_.DocumentManager_WidgetView_SortCustom VDocManager_Custom;
        private bool VIsClose;
        private System.Collections.Generic.List<LangHandProcess.VOptionInfoInfo_> AddOptionInfo;
        private System.Collections.Generic.List<LangHandProcess.VOptionInfoInfo_> AddProcessInfo;
        private System.Collections.Generic.List<LangHandProcess.VOptionInfoInfo_> AddErrorInfo;
        private System.Collections.Generic.List<LangHandProcess.ThInfoTh> VHandlerList;
        private System.Collections.Generic.List<DevExpress.XtraEditors.SimpleButton> VButtonc;
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> VCustomTh;
        public System.Collections.Generic.Dictionary<string, LangHandProcess.ThInfo> VHandlerDoc;
        private int vThCount;
        private int vThCountCurrent;
        private int vFileCount;
        private int vFileCountCurrent;
        private object vThObj;
        public ShowProcess VShowShowProcess;
        private bool VThIsReadComplate;
        private bool VThIsResoucesBind;
        private string VErrorInfo;
        private OpertionProcessShow VOper;
        private int VOperCount;
        private int VOperCurrentCount;
        private string VOperAssemblyNmae;
        private string VOperProjectRootNamespace;
        private bool VOperIgGenDll;
        private bool VOperIgGenDllB;
        private object VOperObject;
        private int VOperTemCount;
        private System.Data.DataTable VCharPieTable;
        private System.Collections.Generic.List<DevExpress.XtraEditors.ProgressBarControl> VProess;
        private int Vindex;
        private int VTimer;
        private System.Collections.Generic.Dictionary<string, int> VLine;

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
    }
}
