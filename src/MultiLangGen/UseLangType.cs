/*
 * Lists the stored UseLangInfo records in an editable three-column grid and lets the user add,
 * delete one, clear all, export and import them. Load runs Initial, which binds an XPCollection to
 * the grid. The button handlers then change data, either one object through the collection's
 * session or the whole table through direct SQL or BasisData, and afterwards reload or refresh so
 * the grid matches the database. Control properties rewire their event handlers whenever they are
 * assigned, and InitializeComponent assigns each once during construction. Export writes UTF-8
 * text, which the import reads back with the same encoding.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.Xpo;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using static MultiLangGen.BasisData;
using static MultiLangGen.Module1;

namespace MultiLangGen
{
    [DesignerGenerated()]
    public class UseLangType : XtraForm
    {

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Components are disposed only on an explicit dispose and only when the container exists;
        /// base.Dispose sits in finally so the form's own handle and controls are released even if
        /// disposing the container throws.
        /// </summary>
        [DebuggerNonUserCode()]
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

        /// <summary>
        /// Builds every control, then loads captions, sizes and layout from the form's localized
        /// resources through ComponentResourceManager. Each assignment goes through the property
        /// setters below, which is where the click and grid handlers get attached.
        /// BeginInit/EndInit and SuspendLayout/ResumeLayout bracket the setup so the grid and panel
        /// apply their settings once, after all properties are set.
        /// </summary>
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UseLangType));
            PanelControl3 = new PanelControl();
            SimpleButton1 = new SimpleButton();
            SimpleButton18 = new SimpleButton();
            SimpleButton17 = new SimpleButton();
            SimpleButton13 = new SimpleButton();
            SimpleButton15 = new SimpleButton();
            GridControl2 = new DevExpress.XtraGrid.GridControl();
            GridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            GridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            RepositoryItemHypertextLabel1 = new DevExpress.XtraEditors.Repository.RepositoryItemHypertextLabel();
            GridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            GridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            RepositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            ((System.ComponentModel.ISupportInitialize)PanelControl3).BeginInit();
            PanelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)GridControl2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)GridView2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemHypertextLabel1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemComboBox1).BeginInit();
            SuspendLayout();
            // 
            // PanelControl3
            // 
            PanelControl3.Controls.Add(SimpleButton1);
            PanelControl3.Controls.Add(SimpleButton18);
            PanelControl3.Controls.Add(SimpleButton17);
            PanelControl3.Controls.Add(SimpleButton13);
            PanelControl3.Controls.Add(SimpleButton15);
            resources.ApplyResources(PanelControl3, "PanelControl3");
            PanelControl3.Name = "PanelControl3";
            // 
            // SimpleButton1
            // 
            resources.ApplyResources(SimpleButton1, "SimpleButton1");
            SimpleButton1.ImageOptions.Image = (System.Drawing.Image)MultiLangGen.My.Resources.Resources.add_16x16;
            SimpleButton1.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            SimpleButton1.Name = "SimpleButton1";
            // 
            // SimpleButton18
            // 
            resources.ApplyResources(SimpleButton18, "SimpleButton18");
            SimpleButton18.ImageOptions.Image = (System.Drawing.Image)MultiLangGen.My.Resources.Resources.hideproduct_16x16;
            SimpleButton18.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            SimpleButton18.Name = "SimpleButton18";
            // 
            // SimpleButton17
            // 
            resources.ApplyResources(SimpleButton17, "SimpleButton17");
            SimpleButton17.ImageOptions.Image = (System.Drawing.Image)MultiLangGen.My.Resources.Resources.indentdecrease_16x16;
            SimpleButton17.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            SimpleButton17.Name = "SimpleButton17";
            // 
            // SimpleButton13
            // 
            resources.ApplyResources(SimpleButton13, "SimpleButton13");
            SimpleButton13.ImageOptions.Image = (System.Drawing.Image)MultiLangGen.My.Resources.Resources.exporttotxt_16x16;
            SimpleButton13.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            SimpleButton13.Name = "SimpleButton13";
            // 
            // SimpleButton15
            // 
            resources.ApplyResources(SimpleButton15, "SimpleButton15");
            SimpleButton15.ImageOptions.Image = (System.Drawing.Image)MultiLangGen.My.Resources.Resources.removeitem_16x16;
            SimpleButton15.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            SimpleButton15.Name = "SimpleButton15";
            // 
            // GridControl2
            // 
            resources.ApplyResources(GridControl2, "GridControl2");
            GridControl2.MainView = GridView2;
            GridControl2.Name = "GridControl2";
            GridControl2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            RepositoryItemComboBox1,
            RepositoryItemHypertextLabel1});
            GridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            GridView2});
            // 
            // GridView2
            // 
            GridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            GridColumn1,
            GridColumn2,
            GridColumn3});
            GridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            GridView2.GridControl = GridControl2;
            GridView2.Name = "_GridView2";
            GridView2.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            GridView2.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            GridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            GridView2.OptionsView.ShowGroupPanel = false;
            GridView2.RowHeight = 30;
            // 
            // GridColumn1
            // 
            resources.ApplyResources(GridColumn1, "GridColumn1");
            GridColumn1.ColumnEdit = RepositoryItemHypertextLabel1;
            GridColumn1.FieldName = "VPropertyName";
            GridColumn1.Name = "GridColumn1";
            // 
            // RepositoryItemHypertextLabel1
            // 
            RepositoryItemHypertextLabel1.Name = "_RepositoryItemHypertextLabel1";
            // 
            // GridColumn2
            // 
            resources.ApplyResources(GridColumn2, "GridColumn2");
            GridColumn2.ColumnEdit = RepositoryItemHypertextLabel1;
            GridColumn2.FieldName = "VTypeName";
            GridColumn2.Name = "GridColumn2";
            // 
            // GridColumn3
            // 
            resources.ApplyResources(GridColumn3, "GridColumn3");
            GridColumn3.ColumnEdit = RepositoryItemComboBox1;
            GridColumn3.FieldName = "VMode";
            GridColumn3.Name = "GridColumn3";
            // 
            // RepositoryItemComboBox1
            // 
            resources.ApplyResources(RepositoryItemComboBox1, "RepositoryItemComboBox1");
            RepositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)Conversions.ToInteger(resources.GetObject("RepositoryItemComboBox1.Buttons")))});
            RepositoryItemComboBox1.Items.AddRange(new object[] {
            resources.GetString("RepositoryItemComboBox1.Items"),
            resources.GetString("RepositoryItemComboBox1.Items1")});
            RepositoryItemComboBox1.Name = "RepositoryItemComboBox1";
            RepositoryItemComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // UseLangType
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(GridControl2);
            Controls.Add(PanelControl3);
            IconOptions.Image = (System.Drawing.Image)MultiLangGen.My.Resources.Resources._Default;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "UseLangType";
            ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)PanelControl3).EndInit();
            PanelControl3.ResumeLayout(false);
            PanelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)GridControl2).EndInit();
            ((System.ComponentModel.ISupportInitialize)GridView2).EndInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemHypertextLabel1).EndInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemComboBox1).EndInit();
            ResumeLayout(false);
        }

        private PanelControl _PanelControl3;

        /// <summary>
        /// The setter is Synchronized, so concurrent assignments lock on the form instance; this
        /// property wires no events.
        /// </summary>
        internal virtual PanelControl PanelControl3
        {
            get
            {
                return _PanelControl3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _PanelControl3 = value;
            }
        }

        private SimpleButton _SimpleButton18;

        internal virtual SimpleButton SimpleButton18
        {
            get
            {
                return _SimpleButton18;
            }

            // Assigning a new button first detaches the handler from the old one, then attaches it
            // to the new one. A freshly built EventHandler for the same method and target compares
            // equal to the earlier one, so the -= really removes the old subscription. Assigning
            // null just unhooks the click.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler ClickHandler;
                ClickHandler = new EventHandler(SimpleButton18_Click);
                if (_SimpleButton18 != null)
                {
                    _SimpleButton18.Click -= ClickHandler;
                }

                _SimpleButton18 = value;
                if (_SimpleButton18 != null)
                {
                    _SimpleButton18.Click += ClickHandler;
                }
            }
        }

        private SimpleButton _SimpleButton17;

        internal virtual SimpleButton SimpleButton17
        {
            get
            {
                return _SimpleButton17;
            }

            // Same rewiring as SimpleButton18, here for the import handler SimpleButton17_Click.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler ClickHandler;
                ClickHandler = new EventHandler(SimpleButton17_Click);
                if (_SimpleButton17 != null)
                {
                    _SimpleButton17.Click -= ClickHandler;
                }

                _SimpleButton17 = value;
                if (_SimpleButton17 != null)
                {
                    _SimpleButton17.Click += ClickHandler;
                }
            }
        }

        private SimpleButton _SimpleButton13;

        internal virtual SimpleButton SimpleButton13
        {
            get
            {
                return _SimpleButton13;
            }

            // Same rewiring, for the export handler SimpleButton13_Click.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler ClickHandler;
                ClickHandler = new EventHandler(SimpleButton13_Click);
                if (_SimpleButton13 != null)
                {
                    _SimpleButton13.Click -= ClickHandler;
                }

                _SimpleButton13 = value;
                if (_SimpleButton13 != null)
                {
                    _SimpleButton13.Click += ClickHandler;
                }
            }
        }

        private SimpleButton _SimpleButton15;

        internal virtual SimpleButton SimpleButton15
        {
            get
            {
                return _SimpleButton15;
            }

            // Same rewiring, for the single-row delete handler SimpleButton15_Click.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler ClickHandler;
                ClickHandler = new EventHandler(SimpleButton15_Click);
                if (_SimpleButton15 != null)
                {
                    _SimpleButton15.Click -= ClickHandler;
                }

                _SimpleButton15 = value;
                if (_SimpleButton15 != null)
                {
                    _SimpleButton15.Click += ClickHandler;
                }
            }
        }

        private DevExpress.XtraGrid.GridControl _GridControl2;

        internal virtual DevExpress.XtraGrid.GridControl GridControl2
        {
            get
            {
                return _GridControl2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GridControl2 = value;
            }
        }

        private DevExpress.XtraGrid.Views.Grid.GridView _GridView2;

        /// <summary>
        /// Unlike the other controls this view is public. Its setter moves both the
        /// CustomRowCellEdit and CellValueChanged subscriptions to the new view, so a replaced view
        /// keeps raising them into this form.
        /// </summary>
        public virtual DevExpress.XtraGrid.Views.Grid.GridView GridView2
        {
            get
            {
                return _GridView2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler CustomRowCellEditHandler;
                CustomRowCellEditHandler = new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(GridView2_CustomRowCellEdit);
                DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler CellValueChangedHandler;
                CellValueChangedHandler = new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(GridView2_CellValueChanged);
                if (_GridView2 != null)
                {
                    _GridView2.CustomRowCellEdit -= CustomRowCellEditHandler;
                    _GridView2.CellValueChanged -= CellValueChangedHandler;
                }

                _GridView2 = value;
                if (_GridView2 != null)
                {
                    _GridView2.CustomRowCellEdit += CustomRowCellEditHandler;
                    _GridView2.CellValueChanged += CellValueChangedHandler;
                }
            }
        }

        private DevExpress.XtraGrid.Columns.GridColumn _GridColumn1;

        internal virtual DevExpress.XtraGrid.Columns.GridColumn GridColumn1
        {
            get
            {
                return _GridColumn1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GridColumn1 = value;
            }
        }

        private DevExpress.XtraEditors.Repository.RepositoryItemHypertextLabel _RepositoryItemHypertextLabel1;

        internal virtual DevExpress.XtraEditors.Repository.RepositoryItemHypertextLabel RepositoryItemHypertextLabel1
        {
            get
            {
                return _RepositoryItemHypertextLabel1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RepositoryItemHypertextLabel1 = value;
            }
        }

        private DevExpress.XtraGrid.Columns.GridColumn _GridColumn2;

        internal virtual DevExpress.XtraGrid.Columns.GridColumn GridColumn2
        {
            get
            {
                return _GridColumn2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GridColumn2 = value;
            }
        }

        private DevExpress.XtraGrid.Columns.GridColumn _GridColumn3;

        internal virtual DevExpress.XtraGrid.Columns.GridColumn GridColumn3
        {
            get
            {
                return _GridColumn3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GridColumn3 = value;
            }
        }

        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox _RepositoryItemComboBox1;

        internal virtual DevExpress.XtraEditors.Repository.RepositoryItemComboBox RepositoryItemComboBox1
        {
            get
            {
                return _RepositoryItemComboBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RepositoryItemComboBox1 = value;
            }
        }

        private SimpleButton _SimpleButton1;

        internal virtual SimpleButton SimpleButton1
        {
            get
            {
                return _SimpleButton1;
            }

            // Same rewiring, for SimpleButton1_Click, which opens the add dialog.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler ClickHandler;
                ClickHandler = new EventHandler(SimpleButton1_Click);
                if (_SimpleButton1 != null)
                {
                    _SimpleButton1.Click -= ClickHandler;
                }

                _SimpleButton1 = value;
                if (_SimpleButton1 != null)
                {
                    _SimpleButton1.Click += ClickHandler;
                }
            }
        }

        /// <summary>
        /// Public, so code holding a reference to this form can reach the bound collection. It is
        /// null from construction until Load runs Initial; any handler using it earlier would
        /// throw.
        /// </summary>
        public DevExpress.Xpo.XPCollection XColl;

        /// <summary>
        /// The Load and FormClosing handlers are attached before InitializeComponent, and XColl is
        /// reset to null, so the collection exists only after Load.
        /// </summary>
        public UseLangType()
        {
            this.Load += UseLangType_Load;
            this.FormClosing += UseLangType_FormClosing;
            this.XColl = null;
            this.InitializeComponent();
        }

        /// <summary>
        /// Load is the single entry point for binding data; nothing is bound before the form is
        /// first shown.
        /// </summary>
        private void UseLangType_Load(object sender, EventArgs e)
        {
            Initial();
        }

        private void Initial()
        {
            try
            {
                // Fill docking is set here in code rather than in the resources, so the grid takes
                // whatever space the button panel leaves.
                this.GridControl2.Dock = System.Windows.Forms.DockStyle.Fill;

                // These print options also govern ExportToText in SimpleButton13_Click, so the
                // exported file carries no column header line or footer.
                this.GridView2.OptionsPrint.PrintFooter = false;
                this.GridView2.OptionsPrint.PrintHeader = false;

                // The collection is built over the UseLangInfo persistent type and becomes the
                // grid's data source; the three columns bind to its VPropertyName, VTypeName and
                // VMode members.
                XColl = new XPCollection(typeof(UseLangInfo));
                this.GridControl2.DataSource = XColl;
                // The caption of the first column shows the row count followed by "条". With 5
                // stored entries it reads "5条". It is set here, after a single delete and by
                // UseLangType_Can after an add; it is not updated after clear or import.
                this.GridView2.Columns[0].Caption = GridView2.RowCount.ToString() + "条";
            }
            catch (Exception ex)
            {
                // The VB-style project error is recorded, the exception is logged and shown to the
                // user, and the error is cleared, so a failed load leaves the form open with an
                // empty or partial grid.
                ProjectData.SetProjectError(ex);
                Mlog.WriteLog("首次启动-Form_Load模块实例[UseLangType]：通知[执行过程发生异常，操作失败！]。", ref ex);
                Interaction.MsgBox("通知[执行过程发生异常，操作失败！]。", MsgBoxStyle.OkOnly, "");
                ProjectData.ClearProjectError();
            }
        }

        private void SimpleButton1_Click(object sender, EventArgs e)
        {
            // The form itself is passed by reference to the add dialog. The dialog is modal with
            // this form as owner, so Dispose runs only after the user closes it.
            var frm = this;
            var f1 = new UseLangType_Can(ref frm);
            f1.ShowDialog(this);
            f1.Dispose();
        }

        private void SimpleButton18_Click(object sender, EventArgs e)
        {
            try
            {
                // The selection check only gates the action. When the confirmation is answered
                // Yes, the whole UseLangInfo table is truncated, whichever rows were selected.
                // With an empty grid nothing happens.
                if (this.GridView2.SelectedRowsCount > 0)
                {
                    if (Interaction.MsgBox("确定要删除所有用语码表吗？", MsgBoxStyle.YesNo, "") == MsgBoxResult.Yes)
                    {
                        // The SQL runs through XpoDefault.Session straight against the table,
                        // outside the collection's objects. Reload is therefore needed to re-read
                        // the now empty table before the view refreshes.
                        XpoDefault.Session.ExecuteNonQuery("truncate table [UseLangInfo]");
                        this.XColl.Reload();
                        this.GridView2.RefreshData();
                    }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Mlog.WriteLog("首次启动-SimpleButton18_Click 模块实例[UseLangType]：通知[执行删除动作时发生异常，操作失败！]。", ref ex);
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// CloseEditor posts any value still in an open cell editor, such as a VMode combo choice,
        /// into the bound object before the form closes. Errors are swallowed so closing is never
        /// blocked.
        /// </summary>
        private void UseLangType_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                this.GridView2.CloseEditor();
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        private void SimpleButton15_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the focused row is deleted, even when more rows are selected.
                if (this.GridView2.SelectedRowsCount > 0)
                {
                    // Session.Delete removes the object through the collection's session, and
                    // PurgeDeletedObjects then physically removes objects that deferred deletion
                    // had only marked. RefreshData updates the view, so with 5 rows the caption
                    // then reads "4条".
                    this.XColl.Session.Delete(this.GridView2.GetFocusedRow());
                    this.XColl.Session.PurgeDeletedObjects();
                    this.GridView2.RefreshData();
                    this.GridView2.Columns[0].Caption = GridView2.RowCount.ToString() + "条";
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Mlog.WriteLog("首次启动-SimpleButton15_Click 模块实例[UseLangType]：通知[执行删除动作时发生异常，操作失败！]。", ref ex);
                ProjectData.ClearProjectError();
            }
        }

        private void GridView2_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
        }

        private void GridView2_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // The column is matched by its field name "VMode" with a case-sensitive text
            // comparison.
            if (Operators.CompareString(e.Column.FieldName, "VMode", false) == 0)
            {
                var yy = e.Value.ToString();
            }
        }

        /// <summary>
        /// Exports the grid's rows to a text file the user chooses; nothing is written if the
        /// dialog is cancelled.
        /// </summary>
        private void SimpleButton13_Click(object sender, EventArgs e)
        {
            try
            {
                var saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.Filter = "txt files (*.txt)|*.txt";
                // The whole format string is a quoted literal, so the suggested name is that fixed
                // text and no part of the current time appears in it.
                saveFileDialog1.FileName = DateTime.Now.ToString("'用语码表.txt'");

                //select the file name
                if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    //write a text file
                    var options = new TextExportOptions();
                    // UTF-8 and the "|" separator set the file format. The import passes the whole
                    // text to BasisData, which splits the columns on this same separator.
                    options.Encoding = System.Text.Encoding.UTF8;
                    options.Separator = "|";
                    // ExportToText writes the grid's rows as they appear in the view, one per
                    // line, with "|" between cell values.
                    GridView2.ExportToText(saveFileDialog1.FileName, options);
                }
                saveFileDialog1.Dispose();
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Mlog.WriteLog("首次启动-SimpleButton13_Click 模块实例[UseLangType]：通知[导出当前发生异常，操作失败！]。", ref ex);
                Interaction.MsgBox("通知[导出当前发生异常，操作失败！]。", MsgBoxStyle.OkOnly, "");
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Imports a text file chosen by the user into the table through BasisData, then reloads
        /// the grid.
        /// </summary>
        private void SimpleButton17_Click(object sender, EventArgs e)
        {
            try
            {
                var openDlg = new OpenFileDialog();
                openDlg.Filter = "txt files (*.txt)|*.txt";
                if (openDlg.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }
                // The file is read as UTF-8, the encoding the export writes.
                var allText = System.IO.File.ReadAllText(openDlg.FileName, Encoding.UTF8);
                // Lines are split on CR and LF with empty entries removed. A file holding only
                // line breaks, such as "\r\n\r\n", yields zero entries and stops with a message,
                // while a line of spaces still counts as data.
                if (allText.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).Count<string>() <= 0)
                {
                    Interaction.MsgBox("未查找到数据！", MsgBoxStyle.OkOnly, "");
                    return;
                }
                // The raw full text, not the split lines, goes to BasisData.InportSynTypeInfo.
                // Reload then re-reads the table so any rows written there appear in the grid.
                BasisData.InportSynTypeInfo(allText);
                this.XColl.Reload();
                this.GridView2.RefreshData();

                // The success message is reached only when the import and the reload raise no
                // exception; otherwise the catch logs the error and shows a failure notice.
                Interaction.MsgBox("导入成功", MsgBoxStyle.OkOnly, "");
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Mlog.WriteLog("首次启动-SimpleButton17_Click 模块实例[UseLangType]：通知[导出当前发生异常，操作失败！]。", ref ex);
                Interaction.MsgBox("通知[导入表格发生异常，操作失败！]。", MsgBoxStyle.OkOnly, "");
                ProjectData.ClearProjectError();
            }
        }
    }
}
