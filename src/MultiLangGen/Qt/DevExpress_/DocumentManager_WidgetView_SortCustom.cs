/*
 * Lists one ShowInfo panel per key inside a caller-supplied scrollable panel and keeps the panels
 * ordered by their VCurrent value. The constructor sets up a one-column table-layout WidgetView in
 * an inner user control. Process_Add adds 120-pixel rows, and a 300 ms timer calls Sort to reorder
 * them. VSort is keyed by the 32-character GetMd5 hash of each key, so Process_Add, Process_Set
 * and the query handler must all hash a key the same way to find its entry.
 */
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Base;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.Widget;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace MultiLangGen.Qt.DevExpress_
{
    public class DocumentManager_WidgetView_SortCustom
    {
        public DocumentManager VDocument;
        public WidgetView VWidgetView;
        public XtraUserControl VXtraUserControl;
        public XtraScrollableControl VXtraScrollableControl;
        public Timer VTimer;
        /// <summary>
        /// Keyed by GetMd5(key, 32) rather than by the raw key. Because GetMd5 encodes with ASCII,
        /// keys that differ only in non-ASCII characters get the same hash, and the second
        /// Process_Add for such a key throws.
        /// </summary>
        public Dictionary<string, ShowInfo> VSort;

        /// <summary>
        /// Needs a non-null parent, whose width at this moment sets the inner control's width; the
        /// timer starts ticking immediately.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DocumentManager_WidgetView_SortCustom(XtraScrollableControl VParent, bool VScrollIsRight)
        {
            this.VDocument = null;
            this.VWidgetView = null;
            this.VXtraUserControl = null;
            this.VXtraScrollableControl = null;
            this.VTimer = new Timer();
            this.VSort = new Dictionary<string, ShowInfo>();
            this.VXtraScrollableControl = VParent;
            if (VScrollIsRight)
            {
                this.VXtraScrollableControl.RightToLeft = RightToLeft.Yes;
            }
            this.VXtraScrollableControl.AutoScroll = true;
            this.VXtraUserControl = new XtraUserControl();
            this.VXtraScrollableControl.Controls.Add(this.VXtraUserControl);
            this.VXtraUserControl.Location = new Point(0, 0);
            // 20 pixels narrower than the parent and of zero height until Process_Add grows it.
            this.VXtraUserControl.Size = new Size(this.VXtraScrollableControl.Size.Width - 20, 0);
            this.VXtraUserControl.RightToLeft = RightToLeft.No;
            this.VDocument = new DocumentManager();
            this.VWidgetView = new WidgetView();
            this.VDocument.ViewCollection.Add(this.VWidgetView);
            this.VDocument.View = this.VWidgetView;
            this.VWidgetView.LayoutMode = LayoutMode.TableLayout;
            this.VWidgetView.Columns.Clear();
            this.VWidgetView.Columns.Add(new ColumnDefinition());
            this.VWidgetView.Rows.Clear();
            this.VWidgetView.DocumentProperties.ShowBorders = false;
            this.VWidgetView.AllowDocumentStateChangeAnimation = DefaultBoolean.True;
            this.VWidgetView.AllowStartupAnimation = DefaultBoolean.True;
            this.VDocument.ContainerControl = this.VXtraUserControl;
            this.VTimer.Interval = 300;
            this.VTimer.Tick += new EventHandler(this.VTimer_Tick);
            this.VTimer.Enabled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void VTimer_Tick(object sender, EventArgs e)
        {
            this.Sort();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ShowInfo Process_Add(string VKey, int VMaxValue, int VMinValue)
        {
            ShowInfo ShowInfo = new ShowInfo(VKey,VMaxValue);
            ShowInfo.Tag = VKey;
            ShowInfo.Dock = DockStyle.Fill;
            // The entry is stored under the hash, while the document's ControlName keeps the raw
            // key, so each lookup re-hashes ControlName or the caller's key. A duplicate hash
            // throws here, before the view gets a new row.
            this.VSort.Add(MultiLangGen.Qt.Security.MD5_.GetMd5(VKey, 32), ShowInfo);
            this.VWidgetView.Rows.Add(new RowDefinition());
            this.VWidgetView.Rows[this.VWidgetView.Rows.Count - 1].Length.UnitType = LengthUnitType.Pixel;
            // 120-pixel rows, matching the document height set below.
            this.VWidgetView.Rows[this.VWidgetView.Rows.Count - 1].Length.UnitValue = (double)120;
            Document document = (Document)this.VWidgetView.AddDocument(ShowInfo);
            document.Caption = VKey;
            document.Width = this.VXtraUserControl.Size.Width;
            document.Height = 120;
            document.ControlName = VKey;
            document.RowIndex = this.VWidgetView.Rows.Count - 1;
            // Grows by 123 pixels per panel (a 120-pixel row plus a 3-pixel gap), so four panels
            // give 492.
            this.VXtraUserControl.Size = new Size(this.VXtraUserControl.Size.Width, checked(this.VXtraUserControl.Size.Height + 120 + 3));
            return ShowInfo;
        }

        /// <summary>
        /// Hashes the key to find the panel and passes the value to Update_ as a string. An unknown
        /// key throws KeyNotFoundException, and reordering waits for the next tick.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Process_Set(string VKey, int VValue)
        {
            this.VSort[MultiLangGen.Qt.Security.MD5_.GetMd5(VKey, 32)].Update_(Conversions.ToString(VValue));
        }

        /// <summary>
        /// Runs ControlName, the raw key, through the same hash that was used when the panel was
        /// stored.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void WidgetView1_QueryControl(object sender, QueryControlEventArgs e)
        {
            e.Control = this.VSort[MultiLangGen.Qt.Security.MD5_.GetMd5(e.Document.ControlName, 32)];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void WidgetView1_QueryControl_1(object sender, QueryControlEventArgs e)
        {
        }

        /// <summary>
        /// Orders panels on VCurrent, with VCount as the finish line. For example, VCurrent values
        /// 3, 7 and 7 with VCount 10, plus one panel at 10, get keys 3, 7, 6 and -4, so the rows
        /// run 7, 6, 3 and then the finished panel. Exceptions are swallowed so the timer keeps
        /// running.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Sort()
        {
            checked
            {
                try
                {
                    int VDoneKey = -(this.VWidgetView.Documents.Count);
                    SortedDictionary<int, Document> SortedDictionary = new SortedDictionary<int, Document>();
                    Document document;

                    foreach (var UControl in VWidgetView.Documents)
                    {
                        document = (DevExpress.XtraBars.Docking2010.Views.Widget.Document)UControl;
                        int VSortKey = ((ShowInfo)document.Control).VCurrent;
                        // Each step moves past a taken key, so an earlier panel with the same
                        // value ranks above a later one.
                        while (SortedDictionary.ContainsKey(VSortKey))
                        {
                            VSortKey--;
                        }

                        // Finished panels use their own range of keys below zero, whatever key the
                        // probe found.
                        if (((ShowInfo)document.Control).VCurrent >= ((ShowInfo)document.Control).VCount)
                        {
                            SortedDictionary.Add(VDoneKey, document);
                            VDoneKey -= 1;
                        }
                        else
                        {
                            SortedDictionary.Add(VSortKey, document);
                        }
                    }
                    VWidgetView.BeginUpdateAnimation();

                    int VRowIndex = 0;
                    // The largest key comes first and gets row 0.
                    foreach (var UPair in SortedDictionary.Reverse())
                    {
                        UPair.Value.RowIndex = VRowIndex;
                        VRowIndex++;
                    }
                }
                catch (Exception ex)
                {
                    // The exception is recorded and then cleared, so it is discarded.
                    ProjectData.SetProjectError(ex);
                    ProjectData.ClearProjectError();
                }
                VWidgetView.EndUpdateAnimation();
            }
        }
    }
}
