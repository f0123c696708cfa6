using System.Diagnostics;
using System.Runtime.CompilerServices;
using DevExpress.XtraEditors;
using System.Data;
using DevExpress.XtraEditors.Repository;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.Export;
using MultiLangGen.QT.DevExpress_.Helper;
using MultiLangGen.QT.BaiDu;
using MultiLangGen.QT.Translator;
using MultiLangGen.QT.Constant;
using MultiLangGen.QT.Class;
using MultiLangGen.QT.Config;
using MultiLangGen.QT.DevExpress_.GridEventSetHelper;
using MultiLangGen.QT.DevExpress_;
using MultiLangGen.QT.Counter;
using MultiLangGen.QT.YouDao;
using MultiLangGen.QT.Control;
using DevExpress.XtraBars.Docking2010.Views.Widget;
using DevExpress.XtraBars.Docking2010.Views.Floating;
using DevExpress.XtraEditors.TextEditController;
using MultiLangGen.QT.Document;
using MultiLangGen.QT.Class.AssemblyInfo;
using MultiLangGen.QT.UControlEdit;
using static MultiLangGen.QT.Control.MultiLangGenAutoMapping;
using DevExpress.Dashboard.Model;
using DevExpress.XtraGauges.Core.Model;
using MultiLangGen.QT.Helper;
using MultiLangGen.QT.Class.ListOfT_Class;
using MultiLangGen.QT.Helper.Sort;
using MultiLangGen.QT.Class.JsonClass;
using MultiLangGen.QT.SocketService;
using MultiLangGen.QT.SocketService.Helper;
using MultiLangGen.QT.SocketService.Client;
using MultiLangGen.QT.SocketService.Server;
using MultiLangGen.QT.SocketService.Server.Class;
using DevExpress.XtraGrid.Views.Grid;

namespace MultiLangGen
{
    public partial class LangHandProcess : DevExpress.XtraEditors.XtraForm
    {
        #region 字段

        DocumentManager_WidgetView_Sort VDocManager = null;
        DocumentManager_WidgetView_SortCustom VDocManager_Custom = null;

        /// <summary>
        /// 是否窗体正在关闭
        /// </summary>

        private bool VIsClose = false;



        List<VOptionInfoInfo_> AddOptionInfo = new List<VOptionInfoInfo_>();
        List<VOptionInfoInfo_> AddProcessInfo = new List<VOptionInfoInfo_>();
        List<VOptionInfoInfo_> AddErrorInfo = new List<VOptionInfoInfo_>();


        private List<ThInfoTh> VHandlerList = new List<ThInfoTh>();

        List<SimpleButton> VButtonc = new List<SimpleButton>();

        /// <summary>
        /// 均分到线程的总任务数
        /// </summary>
        private int vThCount = 0;

        /// <summary>
        /// 线程已完成的任务数
        /// </summary>
        private int vThCountCurrent = 0;

        /// <summary>
        /// 翻译总数
        /// </summary>
        private int vFileCount = 0;


        /// <summary>
        /// 翻译总数完成数量
        /// </summary>
        private int vFileCountCurrent = 0;

        /// <summary>
        /// 对象的同步锁
        /// </summary>
        private object vThObj = new object();

        public ShowProcess VShowShowProcess = null;




        /// <summary>
        /// 线程资源类是否读完
        /// </summary>
        private bool VThIsReadComplate = false;
        /// <summary>
        /// 资源是否绑定
        /// </summary>
        private bool VThIsResoucesBind = false;

        private string VErrorInfo = "";


        /// <summary>
        /// 操作对象
        /// </summary>
        private OpertionProcessShow VOper = null;

        /// <summary>
        /// 操作总数
        /// </summary>
        private int VOperCount = 0;

        /// <summary>
        /// 操作完成计数
        /// </summary>
        private int VOperCurrentCount = 0;

        /// <summary>
        /// 当前操作的程序集
        /// </summary>
        private string VOperAssemblyNmae = "";
        /// <summary>
        /// 当前操作的程序集基础命名空间
        /// </summary>
        private string VOperProjectRootNamespace = "";

        /// <summary>
        /// 是否生成资源
        /// </summary>
        private bool VOperIgGenDll = false;

        private bool VOperIgGenDllB = false;


        private object VOperObject = new object();


        /// <summary>
        /// 操作类型总数
        /// </summary>
        private int VOperTemCount = 0;

        /// <summary>
        /// 饼图表格
        /// </summary>
        private DataTable VCharPieTable;


        /// <summary>
        /// 翻译进度条集合
        /// </summary>
        private List<ProgressBarControl> VProess = new List<ProgressBarControl>();

        private int Vindex = 0;
        private int VTimer = 0;

        private Dictionary<string, int> VLine = new Dictionary<string, int>();
        #endregion

        public LangHandProcess()
        {
            // Handlers are attached before InitializeComponent. Load fires only when the form is
            // first shown, after every control has been created.
            this.Load += LangHandProcess_Load;
            this.FormClosed += LangHandProcess_FormClosed;
            // The pie table is built before InitializeComponent, so it already exists while the
            // designer code runs.
            VCharPieTable = VCharPieCreate();
            InitializeComponent();
            // This runs after InitializeComponent, so it overrides any WindowState the designer
            // sets and the form always opens maximized.
            base.WindowState = FormWindowState.Maximized;
        }

        #region 事件
        private void LangHandProcess_Load(object sender, EventArgs e)
        {
            // StartHnadler is started from Load rather than from the constructor, so the form's
            // handle and all designer controls already exist when it runs.
            StartHnadler();
        }


        #endregion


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
