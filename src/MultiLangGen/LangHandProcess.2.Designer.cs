namespace MultiLangGen
{
    public partial class LangHandProcess : DevExpress.XtraEditors.XtraForm
    {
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
    }
}
