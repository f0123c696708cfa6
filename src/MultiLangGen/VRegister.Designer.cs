using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraWaitForm;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using MultiLangGen;
using MultiLangGen.My;
using MultiLangGen.My.Resources;
using MultiLangGen.Qt.DevExpress_;
using BrireTo;

namespace MultiLangGen
{
    [DesignerGenerated]
    public partial class VRegister : XtraForm
    {
        private System.ComponentModel.IContainer components;
        private NavigationFrame _NavigationFrame1;
        private NavigationPage _NavigationPage1;
        private HyperlinkLabelControl _HyperlinkLabelControl2;
        private HyperlinkLabelControl _HyperlinkLabelControl1;
        private SimpleButton _SimpleButton1;
        private TextEdit _TextEdit2;
        private TextEdit _TextEdit1;
        private LabelControl _LabelControl2;
        private LabelControl _LabelControl1;
        private CheckEdit _CheckEdit1;
        private ProgressPanel _ProgressPanel1;
        private NavigationPage _NavigationPage2;
        private PictureEdit _PictureEdit1;
        private NavigationPage _NavigationPage3;
        private LabelControl _LabelControl6;
        private LabelControl _LabelControl5;
        private LabelControl _LabelControl4;
        private LabelControl _LabelControl3;
        private HyperlinkLabelControl _HyperlinkLabelControl3;
        private LabelControl _LabelControl10;
        private LabelControl _LabelControl9;
        private LabelControl _LabelControl8;
        private LabelControl _LabelControl7;
        private HyperlinkLabelControl _HyperlinkLabelControl4;
        private PictureEdit _PictureEdit2;
        private LabelControl _LabelControl11;
        private PictureEdit _PictureEdit3;

        // Form overrides dispose to clean up the component list.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [DebuggerNonUserCode]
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

        [MethodImpl(MethodImplOptions.NoInlining)]
        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VRegister));
            this.NavigationFrame1 = new NavigationFrame();
            this.NavigationPage1 = new NavigationPage();
            this.ProgressPanel1 = new ProgressPanel();
            this.CheckEdit1 = new CheckEdit();
            this.HyperlinkLabelControl2 = new HyperlinkLabelControl();
            this.HyperlinkLabelControl1 = new HyperlinkLabelControl();
            this.SimpleButton1 = new SimpleButton();
            this.TextEdit2 = new TextEdit();
            this.TextEdit1 = new TextEdit();
            this.LabelControl2 = new LabelControl();
            this.LabelControl1 = new LabelControl();
            this.NavigationPage3 = new NavigationPage();
            this.PictureEdit3 = new PictureEdit();
            this.LabelControl11 = new LabelControl();
            this.HyperlinkLabelControl4 = new HyperlinkLabelControl();
            this.LabelControl10 = new LabelControl();
            this.LabelControl9 = new LabelControl();
            this.LabelControl8 = new LabelControl();
            this.LabelControl7 = new LabelControl();
            this.HyperlinkLabelControl3 = new HyperlinkLabelControl();
            this.LabelControl6 = new LabelControl();
            this.LabelControl5 = new LabelControl();
            this.LabelControl4 = new LabelControl();
            this.LabelControl3 = new LabelControl();
            this.PictureEdit2 = new PictureEdit();
            this.NavigationPage2 = new NavigationPage();
            this.PictureEdit1 = new PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.NavigationFrame1)).BeginInit();
            this.NavigationFrame1.SuspendLayout();
            this.NavigationPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEdit1.Properties)).BeginInit();
            this.NavigationPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureEdit2.Properties)).BeginInit();
            this.NavigationPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureEdit1.Properties)).BeginInit();
            base.SuspendLayout();
            // NavigationFrame1
            // 
            this.NavigationFrame1.Controls.Add(this.NavigationPage1);
            this.NavigationFrame1.Controls.Add(this.NavigationPage3);
            resources.ApplyResources(NavigationFrame1, "NavigationFrame1");
            NavigationFrame1.Name = "NavigationFrame1";
            NavigationFrame1.Pages.AddRange(new NavigationPageBase[] { NavigationPage1, NavigationPage3 });
            NavigationFrame1.SelectedPage = NavigationPage1;
            // 
            // NavigationPage1
            // 
            resources.ApplyResources(NavigationPage1, "NavigationPage1");
            this.NavigationPage1.Controls.Add(ProgressPanel1);
            this.NavigationPage1.Controls.Add(CheckEdit1);
            this.NavigationPage1.Controls.Add(HyperlinkLabelControl2);
            this.NavigationPage1.Controls.Add(HyperlinkLabelControl1);
            this.NavigationPage1.Controls.Add(SimpleButton1);
            this.NavigationPage1.Controls.Add(TextEdit2);
            this.NavigationPage1.Controls.Add(TextEdit1);
            this.NavigationPage1.Controls.Add(LabelControl2);
            this.NavigationPage1.Controls.Add(LabelControl1);
            NavigationPage1.Name = "NavigationPage1";
            // 
            // ProgressPanel1
            // 
            this.ProgressPanel1.Appearance.BackColor = Color.Transparent;
            this.ProgressPanel1.Appearance.Options.UseBackColor = true;
            this.ProgressPanel1.BarAnimationElementThickness = 2;
            resources.ApplyResources(ProgressPanel1, "ProgressPanel1");
            this.ProgressPanel1.Name = "ProgressPanel1";
            this.ProgressPanel1.ShowCaption = false;
            // 
            // CheckEdit1
            // 
            this.CheckEdit1.DataBindings.Add(new Binding("Checked", My.MySettings.Default, "AutoLogin", true, DataSourceUpdateMode.OnPropertyChanged));
            this.CheckEdit1.EditValue = My.MySettings.Default.AutoLogin;
            resources.ApplyResources(CheckEdit1, "CheckEdit1");
            this.CheckEdit1.Name = "CheckEdit1";
            this.CheckEdit1.Properties.Caption = resources.GetString("CheckEdit1.Properties.Caption");
            // 
            // HyperlinkLabelControl2
            // 
            resources.ApplyResources(HyperlinkLabelControl2, "HyperlinkLabelControl2");
            this.HyperlinkLabelControl2.Name = "HyperlinkLabelControl2";
            // 
            // HyperlinkLabelControl1
            // 
            resources.ApplyResources(HyperlinkLabelControl1, "HyperlinkLabelControl1");
            this.HyperlinkLabelControl1.Name = "HyperlinkLabelControl1";
            // 
            // SimpleButton1
            // 
            this.SimpleButton1.ImageOptions.Image = Resources.customer_16x16;
            this.SimpleButton1.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
            resources.ApplyResources(SimpleButton1, "SimpleButton1");
            this.SimpleButton1.Name = "SimpleButton1";
            // 
            // TextEdit2
            // 
            this.TextEdit2.DataBindings.Add(new Binding("Text", My.MySettings.Default, "Password", true, DataSourceUpdateMode.OnPropertyChanged));
            this.TextEdit2.EditValue = My.MySettings.Default.Password;
            resources.ApplyResources(TextEdit2, "TextEdit2");
            this.TextEdit2.Name = "TextEdit2";
            this.TextEdit2.Properties.Appearance.Options.UseTextOptions = true;
            this.TextEdit2.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.TextEdit2.Properties.PasswordChar = '*';
            // 
            // TextEdit1
            // 
            this.TextEdit1.DataBindings.Add(new Binding("Text", My.MySettings.Default, "UserName", true, DataSourceUpdateMode.OnPropertyChanged));
            this.TextEdit1.EditValue = My.MySettings.Default.UserName;
            resources.ApplyResources(TextEdit1, "TextEdit1");
            this.TextEdit1.Name = "TextEdit1";
            this.TextEdit1.Properties.Appearance.Options.UseTextOptions = true;
            this.TextEdit1.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            // 
            // LabelControl2
            // 
            resources.ApplyResources(LabelControl2, "LabelControl2");
            this.LabelControl2.Name = "LabelControl2";
            // 
            // LabelControl1
            // 
            resources.ApplyResources(LabelControl1, "LabelControl1");
            this.LabelControl1.Name = "LabelControl1";
            // 
            // NavigationPage3
            // 
            resources.ApplyResources(NavigationPage3, "NavigationPage3");
            this.NavigationPage3.Controls.Add(PictureEdit3);
            this.NavigationPage3.Controls.Add(LabelControl11);
            this.NavigationPage3.Controls.Add(HyperlinkLabelControl4);
            this.NavigationPage3.Controls.Add(LabelControl10);
            this.NavigationPage3.Controls.Add(LabelControl9);
            this.NavigationPage3.Controls.Add(LabelControl8);
            this.NavigationPage3.Controls.Add(LabelControl7);
            this.NavigationPage3.Controls.Add(HyperlinkLabelControl3);
            this.NavigationPage3.Controls.Add(LabelControl6);
            this.NavigationPage3.Controls.Add(LabelControl5);
            this.NavigationPage3.Controls.Add(LabelControl4);
            this.NavigationPage3.Controls.Add(LabelControl3);
            this.NavigationPage3.Controls.Add(PictureEdit2);
            NavigationPage3.Name = "NavigationPage3";
            // 
            // PictureEdit3
            // 
            this.PictureEdit3.EditValue = Resources.index_16x161;
            resources.ApplyResources(PictureEdit3, "PictureEdit3");
            this.PictureEdit3.Name = "PictureEdit3";
            this.PictureEdit3.Properties.Appearance.BackColor = Color.Transparent;
            this.PictureEdit3.Properties.Appearance.Options.UseBackColor = true;
            this.PictureEdit3.Properties.BorderStyle = BorderStyles.NoBorder;
            this.PictureEdit3.Properties.ShowCameraMenuItem = CameraMenuItemVisibility.Auto;
            // 
            // LabelControl11
            // 
            this.LabelControl11.Appearance.Font = (Font)resources.GetObject("LabelControl11.Appearance.Font");
            this.LabelControl11.Appearance.ForeColor = Color.FromArgb(255, 128, 0);
            this.LabelControl11.Appearance.Options.UseFont = true;
            this.LabelControl11.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(LabelControl11, "LabelControl11");
            this.LabelControl11.Name = "LabelControl11";
            // 
            // HyperlinkLabelControl4
            // 
            resources.ApplyResources(HyperlinkLabelControl4, "HyperlinkLabelControl4");
            this.HyperlinkLabelControl4.Name = "HyperlinkLabelControl4";
            // 
            // LabelControl10
            // 
            this.LabelControl10.Appearance.ForeColor = Color.FromArgb(255, 128, 0);
            this.LabelControl10.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(LabelControl10, "LabelControl10");
            this.LabelControl10.Name = "LabelControl10";
            // 
            // LabelControl9
            // 
            this.LabelControl9.Appearance.ForeColor = Color.FromArgb(255, 128, 0);
            this.LabelControl9.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(LabelControl9, "LabelControl9");
            this.LabelControl9.Name = "LabelControl9";
            // 
            // LabelControl8
            // 
            this.LabelControl8.Appearance.ForeColor = Color.FromArgb(255, 128, 0);
            this.LabelControl8.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(LabelControl8, "LabelControl8");
            this.LabelControl8.Name = "LabelControl8";
            // 
            // LabelControl7
            // 
            this.LabelControl7.Appearance.ForeColor = Color.FromArgb(255, 128, 0);
            this.LabelControl7.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(LabelControl7, "LabelControl7");
            this.LabelControl7.Name = "LabelControl7";
            // 
            // HyperlinkLabelControl3
            // 
            resources.ApplyResources(HyperlinkLabelControl3, "HyperlinkLabelControl3");
            this.HyperlinkLabelControl3.Name = "HyperlinkLabelControl3";
            // 
            // LabelControl6
            // 
            resources.ApplyResources(LabelControl6, "LabelControl6");
            this.LabelControl6.Name = "LabelControl6";
            // 
            // LabelControl5
            // 
            resources.ApplyResources(LabelControl5, "LabelControl5");
            this.LabelControl5.Name = "LabelControl5";
            // 
            // LabelControl4
            // 
            resources.ApplyResources(LabelControl4, "LabelControl4");
            this.LabelControl4.Name = "LabelControl4";
            // 
            // LabelControl3
            // 
            resources.ApplyResources(LabelControl3, "LabelControl3");
            this.LabelControl3.Name = "LabelControl3";
            // 
            // PictureEdit2
            // 
            this.PictureEdit2.EditValue = Resources.employee_32x321;
            resources.ApplyResources(PictureEdit2, "PictureEdit2");
            this.PictureEdit2.Name = "PictureEdit2";
            this.PictureEdit2.Properties.Appearance.BackColor = Color.Transparent;
            this.PictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.PictureEdit2.Properties.BorderStyle = BorderStyles.NoBorder;
            this.PictureEdit2.Properties.ShowCameraMenuItem = CameraMenuItemVisibility.Auto;
            // 
            // NavigationPage2
            // 
            resources.ApplyResources(NavigationPage2, "NavigationPage2");
            this.NavigationPage2.Controls.Add(PictureEdit1);
            NavigationPage2.Name = "NavigationPage2";
            // 
            // PictureEdit1
            // 
            this.PictureEdit1.EditValue = Resources.UserConetn;
            resources.ApplyResources(PictureEdit1, "PictureEdit1");
            this.PictureEdit1.Name = "PictureEdit1";
            this.PictureEdit1.Properties.ShowCameraMenuItem = CameraMenuItemVisibility.Auto;
            // 
            // VRegister
            // 
            resources.ApplyResources(this, "$this");
            
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(NavigationFrame1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.IconOptions.Image = Resources.Default1;
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "VRegister";
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.NavigationFrame1)).EndInit();
            this.NavigationFrame1.ResumeLayout(false);
            this.NavigationPage1.ResumeLayout(false);
            this.NavigationPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEdit1.Properties)).EndInit();
            this.NavigationPage3.ResumeLayout(false);
            this.NavigationPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureEdit2.Properties)).EndInit();
            this.NavigationPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PictureEdit1.Properties)).EndInit();
            base.ResumeLayout(false);
        }

        internal virtual NavigationFrame NavigationFrame1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _NavigationFrame1;
            }

            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            set
            {
                _NavigationFrame1 = value;
            }
        }

        internal virtual NavigationPage NavigationPage1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _NavigationPage1;
            }

            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            set
            {
                _NavigationPage1 = value;
            }
        }

        internal virtual HyperlinkLabelControl HyperlinkLabelControl2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _HyperlinkLabelControl2;
            }

            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = HyperlinkLabelControl2_Click;
                if (_HyperlinkLabelControl2 != null)
                {
                    _HyperlinkLabelControl2.Click -= eventHandler;
                }

                _HyperlinkLabelControl2 = value;
                if (_HyperlinkLabelControl2 != null)
                {
                    _HyperlinkLabelControl2.Click += eventHandler;
                }
            }
        }

        internal virtual HyperlinkLabelControl HyperlinkLabelControl1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _HyperlinkLabelControl1;
            }

            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = HyperlinkLabelControl1_Click;
                if (_HyperlinkLabelControl1 != null)
                {
                    _HyperlinkLabelControl1.Click -= eventHandler;
                }

                _HyperlinkLabelControl1 = value;
                if (_HyperlinkLabelControl1 != null)
                {
                    _HyperlinkLabelControl1.Click += eventHandler;
                }
            }
        }

        internal virtual SimpleButton SimpleButton1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _SimpleButton1;
            }

            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = SimpleButton1_Click;
                if (_SimpleButton1 != null)
                {
                    _SimpleButton1.Click -= eventHandler;
                }

                _SimpleButton1 = value;
                if (_SimpleButton1 != null)
                {
                    _SimpleButton1.Click += eventHandler;
                }
            }
        }

        internal virtual TextEdit TextEdit2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _TextEdit2;
            }

            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            set
            {
                _TextEdit2 = value;
            }
        }

        internal virtual TextEdit TextEdit1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _TextEdit1;
            }

            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            set
            {
                _TextEdit1 = value;
            }
        }

        internal virtual LabelControl LabelControl2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _LabelControl2;
            }

            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            set
            {
                _LabelControl2 = value;
            }
        }

        internal virtual LabelControl LabelControl1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _LabelControl1;
            }

            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            set
            {
                _LabelControl1 = value;
            }
        }

        internal virtual CheckEdit CheckEdit1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _CheckEdit1;
            }

            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            set
            {
                _CheckEdit1 = value;
            }
        }

        internal virtual ProgressPanel ProgressPanel1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _ProgressPanel1;
            }

            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            set
            {
                _ProgressPanel1 = value;
            }
        }

        internal virtual NavigationPage NavigationPage2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _NavigationPage2;
            }

            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            set
            {
                _NavigationPage2 = value;
            }
        }

        internal virtual PictureEdit PictureEdit1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _PictureEdit1;
            }

            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            set
            {
                _PictureEdit1 = value;
            }
        }

        internal virtual NavigationPage NavigationPage3
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _NavigationPage3;
            }

            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            set
            {
                _NavigationPage3 = value;
            }
        }

        internal virtual LabelControl LabelControl6
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _LabelControl6;
            }

            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            set
            {
                _LabelControl6 = value;
            }
        }

        internal virtual LabelControl LabelControl5
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _LabelControl5;
            }

            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            set
            {
                _LabelControl5 = value;
            }
        }

        internal virtual LabelControl LabelControl4
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _LabelControl4;
            }

            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            set
            {
                _LabelControl4 = value;
            }
        }

        internal virtual LabelControl LabelControl3
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _LabelControl3;
            }

            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            set
            {
                _LabelControl3 = value;
            }
        }

        internal virtual HyperlinkLabelControl HyperlinkLabelControl3
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _HyperlinkLabelControl3;
            }

            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = HyperlinkLabelControl3_Click_1;
                if (_HyperlinkLabelControl3 != null)
                {
                    _HyperlinkLabelControl3.Click -= eventHandler;
                }

                _HyperlinkLabelControl3 = value;
                if (_HyperlinkLabelControl3 != null)
                {
                    _HyperlinkLabelControl3.Click += eventHandler;
                }
            }
        }

        internal virtual LabelControl LabelControl10
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _LabelControl10;
            }

            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            set
            {
                _LabelControl10 = value;
            }
        }

        internal virtual LabelControl LabelControl9
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _LabelControl9;
            }

            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            set
            {
                _LabelControl9 = value;
            }
        }

        internal virtual LabelControl LabelControl8
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _LabelControl8;
            }

            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            set
            {
                _LabelControl8 = value;
            }
        }

        internal virtual LabelControl LabelControl7
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _LabelControl7;
            }

            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            set
            {
                _LabelControl7 = value;
            }
        }

        internal virtual HyperlinkLabelControl HyperlinkLabelControl4
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _HyperlinkLabelControl4;
            }

            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = HyperlinkLabelControl4_Click;
                if (_HyperlinkLabelControl4 != null)
                {
                    _HyperlinkLabelControl4.Click -= eventHandler;
                }

                _HyperlinkLabelControl4 = value;
                if (_HyperlinkLabelControl4 != null)
                {
                    _HyperlinkLabelControl4.Click += eventHandler;
                }
            }
        }

        internal virtual PictureEdit PictureEdit2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _PictureEdit2;
            }

            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            set
            {
                _PictureEdit2 = value;
            }
        }

        internal virtual LabelControl LabelControl11
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _LabelControl11;
            }

            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            set
            {
                _LabelControl11 = value;
            }
        }

        internal virtual PictureEdit PictureEdit3
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _PictureEdit3;
            }

            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = PictureEdit3_Click;
                if (_PictureEdit3 != null)
                {
                    _PictureEdit3.Click -= eventHandler;
                }

                _PictureEdit3 = value;
                if (_PictureEdit3 != null)
                {
                    _PictureEdit3.Click += eventHandler;
                }
            }
        }
    }
}
