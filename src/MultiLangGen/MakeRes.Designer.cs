using System.Runtime.CompilerServices;
using Microsoft.VisualBasic.CompilerServices;

namespace MultiLangGen
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class MakeRes : DevExpress.XtraEditors.XtraForm
    {

        // Form 重写 Dispose，以清理组件列表。
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is not null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }
        private System.ComponentModel.IContainer components;

        // 注意: 以下过程是 Windows 窗体设计器所必需的
        // 可以使用 Windows 窗体设计器修改此过程。
        // 不要使用代码编辑器修改它。
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(MakeRes));
            GridControl2 = new DevExpress.XtraGrid.GridControl();
            GridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ListBoxControl3 = new DevExpress.XtraEditors.ListBoxControl();
            PanelControl3 = new DevExpress.XtraEditors.PanelControl();
            SimpleButton18 = new DevExpress.XtraEditors.SimpleButton();
            LabelControl6 = new DevExpress.XtraEditors.LabelControl();
            SimpleButton17 = new DevExpress.XtraEditors.SimpleButton();
            SimpleButton13 = new DevExpress.XtraEditors.SimpleButton();
            SimpleButton16 = new DevExpress.XtraEditors.SimpleButton();
            SimpleButton15 = new DevExpress.XtraEditors.SimpleButton();
            ComboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            SimpleButton14 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)GridControl2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)GridView2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ListBoxControl3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PanelControl3).BeginInit();
            PanelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ComboBoxEdit1.Properties).BeginInit();
            SuspendLayout();
            // 
            // GridControl2
            // 
            resources.ApplyResources(GridControl2, "GridControl2");
            GridControl2.MainView = GridView2;
            GridControl2.Name = "GridControl2";
            GridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { GridView2 });
            // 
            // GridView2
            // 
            GridView2.GridControl = GridControl2;
            GridView2.Name = "GridView2";
            GridView2.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            GridView2.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            GridView2.OptionsMenu.EnableColumnMenu = false;
            GridView2.OptionsMenu.EnableGroupPanelMenu = false;
            GridView2.OptionsView.ShowFooter = true;
            GridView2.OptionsView.ShowGroupPanel = false;
            GridView2.RowHeight = 30;
            // 
            // ListBoxControl3
            // 
            resources.ApplyResources(ListBoxControl3, "ListBoxControl3");
            ListBoxControl3.ItemHeight = 35;
            ListBoxControl3.Name = "ListBoxControl3";
            // 
            // PanelControl3
            // 
            PanelControl3.Controls.Add(SimpleButton18);
            PanelControl3.Controls.Add(LabelControl6);
            PanelControl3.Controls.Add(SimpleButton17);
            PanelControl3.Controls.Add(SimpleButton13);
            PanelControl3.Controls.Add(SimpleButton16);
            PanelControl3.Controls.Add(SimpleButton15);
            PanelControl3.Controls.Add(ComboBoxEdit1);
            PanelControl3.Controls.Add(SimpleButton14);
            resources.ApplyResources(PanelControl3, "PanelControl3");
            PanelControl3.Name = "PanelControl3";
            // 
            // SimpleButton18
            // 
            resources.ApplyResources(SimpleButton18, "SimpleButton18");
            SimpleButton18.ImageOptions.Image = My.Resources.Resources.hideproduct_16x16;
            SimpleButton18.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            SimpleButton18.Name = "SimpleButton18";
            // 
            // LabelControl6
            // 
            resources.ApplyResources(LabelControl6, "LabelControl6");
            LabelControl6.Name = "LabelControl6";
            // 
            // SimpleButton17
            // 
            resources.ApplyResources(SimpleButton17, "SimpleButton17");
            SimpleButton17.ImageOptions.Image = My.Resources.Resources.indentdecrease_16x16;
            SimpleButton17.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            SimpleButton17.Name = "SimpleButton17";
            // 
            // SimpleButton13
            // 
            resources.ApplyResources(SimpleButton13, "SimpleButton13");
            SimpleButton13.ImageOptions.Image = My.Resources.Resources.exporttotxt_16x16;
            SimpleButton13.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            SimpleButton13.Name = "SimpleButton13";
            // 
            // SimpleButton16
            // 
            resources.ApplyResources(SimpleButton16, "SimpleButton16");
            SimpleButton16.ImageOptions.Image = My.Resources.Resources.hideproduct_16x16;
            SimpleButton16.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            SimpleButton16.Name = "SimpleButton16";
            // 
            // SimpleButton15
            // 
            resources.ApplyResources(SimpleButton15, "SimpleButton15");
            SimpleButton15.ImageOptions.Image = My.Resources.Resources.add_16x16;
            SimpleButton15.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            SimpleButton15.Name = "SimpleButton15";
            // 
            // ComboBoxEdit1
            // 
            resources.ApplyResources(ComboBoxEdit1, "ComboBoxEdit1");
            ComboBoxEdit1.Name = "ComboBoxEdit1";
            ComboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)Conversions.ToInteger(resources.GetObject("ComboBoxEdit1.Properties.Buttons"))) });
            ComboBoxEdit1.Properties.DropDownRows = 30;
            ComboBoxEdit1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // SimpleButton14
            // 
            resources.ApplyResources(SimpleButton14, "SimpleButton14");
            SimpleButton14.ImageOptions.Image = My.Resources.Resources.add_16x16;
            SimpleButton14.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            SimpleButton14.Name = "SimpleButton14";
            // 
            // MakeRes
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(GridControl2);
            Controls.Add(ListBoxControl3);
            Controls.Add(PanelControl3);
            IconOptions.Image = My.Resources.Resources._Default;
            MinimizeBox = false;
            Name = "MakeRes";
            ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)GridControl2).EndInit();
            ((System.ComponentModel.ISupportInitialize)GridView2).EndInit();
            ((System.ComponentModel.ISupportInitialize)ListBoxControl3).EndInit();
            ((System.ComponentModel.ISupportInitialize)PanelControl3).EndInit();
            PanelControl3.ResumeLayout(false);
            PanelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)ComboBoxEdit1.Properties).EndInit();
            ResumeLayout(false);
        }

        internal virtual DevExpress.XtraGrid.GridControl GridControl2 { get; set; }

        internal virtual DevExpress.XtraGrid.Views.Grid.GridView GridView2 { get; set; }

        private DevExpress.XtraEditors.ListBoxControl _ListBoxControl3;

        internal virtual DevExpress.XtraEditors.ListBoxControl ListBoxControl3
        {
            get
            {
                return _ListBoxControl3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = ListBoxControl3_SelectedIndexChanged;
                if (_ListBoxControl3 is not null)
                {
                    _ListBoxControl3.SelectedIndexChanged -= handler;
                }

                _ListBoxControl3 = value;
                if (_ListBoxControl3 is not null)
                {
                    _ListBoxControl3.SelectedIndexChanged += handler;
                }
            }
        }

        internal virtual DevExpress.XtraEditors.PanelControl PanelControl3 { get; set; }

        private DevExpress.XtraEditors.SimpleButton _SimpleButton18;

        internal virtual DevExpress.XtraEditors.SimpleButton SimpleButton18
        {
            get
            {
                return _SimpleButton18;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = SimpleButton18_Click;
                if (_SimpleButton18 is not null)
                {
                    _SimpleButton18.Click -= handler;
                }

                _SimpleButton18 = value;
                if (_SimpleButton18 is not null)
                {
                    _SimpleButton18.Click += handler;
                }
            }
        }

        internal virtual DevExpress.XtraEditors.LabelControl LabelControl6 { get; set; }

        private DevExpress.XtraEditors.SimpleButton _SimpleButton17;

        internal virtual DevExpress.XtraEditors.SimpleButton SimpleButton17
        {
            get
            {
                return _SimpleButton17;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = SimpleButton17_Click;
                if (_SimpleButton17 is not null)
                {
                    _SimpleButton17.Click -= handler;
                }

                _SimpleButton17 = value;
                if (_SimpleButton17 is not null)
                {
                    _SimpleButton17.Click += handler;
                }
            }
        }

        private DevExpress.XtraEditors.SimpleButton _SimpleButton13;

        internal virtual DevExpress.XtraEditors.SimpleButton SimpleButton13
        {
            get
            {
                return _SimpleButton13;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = SimpleButton13_Click;
                if (_SimpleButton13 is not null)
                {
                    _SimpleButton13.Click -= handler;
                }

                _SimpleButton13 = value;
                if (_SimpleButton13 is not null)
                {
                    _SimpleButton13.Click += handler;
                }
            }
        }

        private DevExpress.XtraEditors.SimpleButton _SimpleButton16;

        internal virtual DevExpress.XtraEditors.SimpleButton SimpleButton16
        {
            get
            {
                return _SimpleButton16;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = SimpleButton16_Click;
                if (_SimpleButton16 is not null)
                {
                    _SimpleButton16.Click -= handler;
                }

                _SimpleButton16 = value;
                if (_SimpleButton16 is not null)
                {
                    _SimpleButton16.Click += handler;
                }
            }
        }

        private DevExpress.XtraEditors.SimpleButton _SimpleButton15;

        internal virtual DevExpress.XtraEditors.SimpleButton SimpleButton15
        {
            get
            {
                return _SimpleButton15;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = SimpleButton15_Click;
                if (_SimpleButton15 is not null)
                {
                    _SimpleButton15.Click -= handler;
                }

                _SimpleButton15 = value;
                if (_SimpleButton15 is not null)
                {
                    _SimpleButton15.Click += handler;
                }
            }
        }

        private DevExpress.XtraEditors.ComboBoxEdit _ComboBoxEdit1;

        internal virtual DevExpress.XtraEditors.ComboBoxEdit ComboBoxEdit1
        {
            get
            {
                return _ComboBoxEdit1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler handler = ComboBoxEdit1_CustomDisplayText;
                DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler handler1 = ComboBoxEdit1_CustomDisplayText;
                DevExpress.XtraEditors.CustomItemDisplayTextEventHandler handler2 = ComboBoxEdit1_Properties_CustomItemDisplayText;
                if (_ComboBoxEdit1 is not null)
                {
                    _ComboBoxEdit1.CustomDisplayText -= handler;
                    _ComboBoxEdit1.Properties.CustomDisplayText -= handler1;
                    _ComboBoxEdit1.Properties.CustomItemDisplayText -= handler2;
                }

                _ComboBoxEdit1 = value;
                if (_ComboBoxEdit1 is not null)
                {
                    _ComboBoxEdit1.CustomDisplayText += handler;
                    _ComboBoxEdit1.Properties.CustomDisplayText += handler1;
                    _ComboBoxEdit1.Properties.CustomItemDisplayText += handler2;
                }
            }
        }

        private DevExpress.XtraEditors.SimpleButton _SimpleButton14;

        internal virtual DevExpress.XtraEditors.SimpleButton SimpleButton14
        {
            get
            {
                return _SimpleButton14;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = SimpleButton14_Click;
                if (_SimpleButton14 is not null)
                {
                    _SimpleButton14.Click -= handler;
                }

                _SimpleButton14 = value;
                if (_SimpleButton14 is not null)
                {
                    _SimpleButton14.Click += handler;
                }
            }
        }
    }
}
