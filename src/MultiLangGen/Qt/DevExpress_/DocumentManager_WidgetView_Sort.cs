/*
 * Shows a vertical list of labelled progress bars inside a caller-supplied scrollable panel and
 * keeps them ordered by progress. The constructor builds a one-column table-layout WidgetView
 * hosted in an inner user control. Process_Add appends one bar per key as a 40-pixel row and grows
 * that control. Process_Set and Process_App change a bar's Position by key, and a 300 ms timer
 * calls Sort, which reassigns row indexes so the furthest unfinished bars come first and finished
 * ones sink to the bottom. VSort maps each key to its bar and is shared by all of these.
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
    public class DocumentManager_WidgetView_Sort
    {
        public DocumentManager VDocument;
        public WidgetView VWidgetView;
        public XtraUserControl VXtraUserControl;
        public XtraScrollableControl VXtraScrollableControl;
        /// <summary>
        /// A Windows Forms timer, so its ticks and therefore Sort run on the UI thread; it is
        /// started in the constructor and not stopped in this class.
        /// </summary>
        public Timer VTimer;
        /// <summary>
        /// Filled by Process_Add and read by Process_Set, Process_App and the query handler, so
        /// each key may appear only once.
        /// </summary>
        public Dictionary<string, ProgressBarControl> VSort;

        /// <summary>
        /// Needs a non-null parent. The parent's width at this moment fixes the inner control's
        /// width, and this class does not follow later resizing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DocumentManager_WidgetView_Sort(XtraScrollableControl VParent, bool VScrollIsRight)
        {
            this.VDocument = null;
            this.VWidgetView = null;
            this.VXtraUserControl = null;
            this.VXtraScrollableControl = null;
            this.VTimer = new Timer();
            this.VSort = new Dictionary<string, ProgressBarControl>();
            this.VXtraScrollableControl = VParent;
            if (VScrollIsRight)
            {
                // The inner control is set back to left-to-right below so it does not inherit this
                // setting.
                this.VXtraScrollableControl.RightToLeft = RightToLeft.Yes;
            }
            this.VXtraScrollableControl.AutoScroll = true;
            this.VXtraUserControl = new XtraUserControl();
            this.VXtraScrollableControl.Controls.Add(this.VXtraUserControl);
            this.VXtraUserControl.Location = new Point(0, 0);
            // Starts 20 pixels narrower than the parent and with zero height; Process_Add adds
            // height per row so the parent's AutoScroll has content to scroll.
            this.VXtraUserControl.Size = new Size(this.VXtraScrollableControl.Size.Width - 20, 0);
            this.VXtraUserControl.RightToLeft = RightToLeft.No;
            this.VDocument = new DocumentManager();
            this.VWidgetView = new WidgetView();
            this.VDocument.ViewCollection.Add(this.VWidgetView);
            this.VDocument.View = this.VWidgetView;
            this.VWidgetView.LayoutMode = LayoutMode.TableLayout;
            // One column and no rows, because each Process_Add call appends exactly one row, which
            // keeps the row count equal to the number of bars.
            this.VWidgetView.Columns.Clear();
            this.VWidgetView.Columns.Add(new ColumnDefinition());
            this.VWidgetView.Rows.Clear();
            this.VWidgetView.DocumentProperties.ShowBorders = false;
            this.VWidgetView.AllowDocumentStateChangeAnimation = DefaultBoolean.True;
            this.VWidgetView.AllowStartupAnimation = DefaultBoolean.True;
            // The view is hosted in the inner control rather than the parent, which is what lets
            // the parent scroll it.
            this.VDocument.ContainerControl = this.VXtraUserControl;
            this.VTimer.Interval = 300;
            this.VTimer.Tick += new EventHandler(this.VTimer_Tick);
            // Enabled last so the first tick finds the view fully configured.
            this.VTimer.Enabled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void VTimer_Tick(object sender, EventArgs e)
        {
            this.Sort();
        }

        /// <summary>
        /// A duplicate key makes VSort.Add throw ArgumentException before any row or document is
        /// created, so the view is left unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ProgressBarControl Process_Add(string VKey, int VMaxValue, int VMinValue)
        {
            ProgressBarControl progressBarControl = new ProgressBarControl();
            progressBarControl.Tag = VKey;
            progressBarControl.Properties.Maximum = VMaxValue;
            progressBarControl.Properties.Minimum = VMinValue;
            progressBarControl.Dock = DockStyle.Fill;
            progressBarControl.Properties.ShowTitle = true;
            progressBarControl.Properties.DisplayFormat.FormatType = FormatType.Custom;
            progressBarControl.Properties.DisplayFormat.FormatString = "Pos. " + VKey;
            this.VSort.Add(VKey, progressBarControl);
            this.VWidgetView.Rows.Add(new RowDefinition());
            // The row is fixed at 40 pixels to match the document height set below.
            this.VWidgetView.Rows[this.VWidgetView.Rows.Count - 1].Length.UnitType = LengthUnitType.Pixel;
            this.VWidgetView.Rows[this.VWidgetView.Rows.Count - 1].Length.UnitValue = (double)40;
            Document document = (Document)this.VWidgetView.AddDocument(progressBarControl);
            document.Caption = VKey;
            document.Width = this.VXtraUserControl.Size.Width;
            document.Height = 40;
            document.ControlName = VKey;
            // The bar starts on the newest row, at the end of the list, until the next Sort moves
            // it.
            document.RowIndex = this.VWidgetView.Rows.Count - 1;
            // Grows by 43 pixels per bar: the 40-pixel row plus a 3-pixel gap, so five bars give a
            // height of 215. checked makes an overflow throw instead of wrapping.
            this.VXtraUserControl.Size = new Size(this.VXtraUserControl.Size.Width, checked(this.VXtraUserControl.Size.Height + 40 + 3));
            return progressBarControl;
        }

        /// <summary>
        /// An unknown key throws KeyNotFoundException; the new position affects the order only at
        /// the next timer tick.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Process_Set(string VKey, int VValue)
        {
            this.VSort[VKey].Position = VValue;
        }

        /// <summary>
        /// Adds VValue to the current position, so a negative value subtracts. An unknown key or an
        /// int overflow in the checked sum throws to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Process_App(string VKey, int VValue)
        {
            ProgressBarControl progressBarControl = this.VSort[VKey];
            progressBarControl.Position = checked(progressBarControl.Position + VValue);
        }

        /// <summary>
        /// Finds the control through ControlName, which Process_Add sets to the same key used in
        /// VSort.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void WidgetView1_QueryControl(object sender, QueryControlEventArgs e)
        {
            e.Control = this.VSort[e.Document.ControlName];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void WidgetView1_QueryControl_1(object sender, QueryControlEventArgs e)
        {
        }

        /// <summary>
        /// Builds a key-ordered map of every document, then numbers rows from the highest key down.
        /// For example, positions 50, 50 and 100 with Maximum 100 get keys 50, 49 and -3 and end up
        /// on rows 0, 1 and 2. Any exception is swallowed, and that tick's reordering stops where
        /// it was.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Sort()
        {
            checked
            {
                try
                {
                    // Keys for finished bars count down from minus the document count, so with
                    // non-negative positions they stay below every unfinished bar's key.
                    int VDoneKey = -(this.VWidgetView.Documents.Count);
                    SortedDictionary<int, Document> SortedDictionary = new SortedDictionary<int, Document>();
                    Document document;

                    foreach (var UControl in VWidgetView.Documents)
                    {
                        document = (DevExpress.XtraBars.Docking2010.Views.Widget.Document)UControl;
                        int VSortKey = ((ProgressBarControl)document.Control).Position;
                        // A tie steps the key down past every taken key, so values 7, 6, 7 get
                        // keys 7, 6 and 5.
                        while (SortedDictionary.ContainsKey(VSortKey))
                        {
                            VSortKey--;
                        }

                        // A bar counts as complete when its own Position reaches Maximum, even
                        // when a tie shifted its key below Maximum.
                        if (((ProgressBarControl)document.Control).Position >= ((ProgressBarControl)document.Control).Properties.Maximum)
                        {
                            SortedDictionary.Add(VDoneKey, document);
                            VDoneKey -= 1;
                        }
                        else
                        {
                            SortedDictionary.Add(VSortKey, document);
                        }
                    }
                    // Row changes made between BeginUpdateAnimation and EndUpdateAnimation are
                    // applied as one animated update.
                    VWidgetView.BeginUpdateAnimation();

                    int VRowIndex = 0;
                    // Reverse walks from the largest key, so the highest unfinished position gets
                    // row 0 and, among finished bars, the first one seen comes first.
                    foreach (var UPair in SortedDictionary.Reverse())
                    {
                        UPair.Value.RowIndex = VRowIndex;
                        VRowIndex++;
                    }
                }
                catch (Exception ex)
                {
                    // Records the error and then clears the Visual Basic error state at once, so
                    // the exception is discarded and the timer keeps ticking.
                    ProjectData.SetProjectError(ex);
                    ProjectData.ClearProjectError();
                }
                VWidgetView.EndUpdateAnimation();
            }
        }
    }
}
