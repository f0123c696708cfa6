namespace MultiLangGen {
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class LangEngineInfoSet : global::DevExpress.XtraEditors.XtraForm
    {
        //Form 重写 Dispose，以清理组件列表。
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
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

        //Windows 窗体设计器所必需的
        private System.ComponentModel.IContainer components;

        //注意:  以下过程是 Windows 窗体设计器所必需的
        //可以使用 Windows 窗体设计器修改它。  
        //不要使用代码编辑器修改它。
        [global::System.Diagnostics.DebuggerStepThrough()]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LangEngineInfoSet));
            this.PictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.LabelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.GroupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.TextEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.TextEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.LabelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.LabelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.SimpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.SimpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.CheckEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.HyperlinkLabelControl1 = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.SimpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.PictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupControl1)).BeginInit();
            this.GroupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TextEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // PictureEdit1
            // 
            this.PictureEdit1.EditValue = global::MultiLangGen.My.Resources.Resources.Ico_ali;
            resources.ApplyResources(this.PictureEdit1, "PictureEdit1");
            this.PictureEdit1.Name = "PictureEdit1";
            this.PictureEdit1.Properties.Appearance.BackColor = global::System.Drawing.Color.Transparent;
            this.PictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.PictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            // 
            // LabelControl1
            // 
            resources.ApplyResources(this.LabelControl1, "LabelControl1");
            this.LabelControl1.Name = "LabelControl1";
            // 
            // GroupControl1
            // 
            this.GroupControl1.Controls.Add(this.TextEdit2);
            this.GroupControl1.Controls.Add(this.TextEdit1);
            this.GroupControl1.Controls.Add(this.LabelControl3);
            this.GroupControl1.Controls.Add(this.LabelControl2);
            resources.ApplyResources(this.GroupControl1, "GroupControl1");
            this.GroupControl1.Name = "GroupControl1";
            // 
            // TextEdit2
            // 
            resources.ApplyResources(this.TextEdit2, "TextEdit2");
            this.TextEdit2.Name = "TextEdit2";
            this.TextEdit2.Properties.PasswordChar = '*';
            this.TextEdit2.TabStop = false;
            // 
            // TextEdit1
            // 
            resources.ApplyResources(this.TextEdit1, "TextEdit1");
            this.TextEdit1.Name = "TextEdit1";
            this.TextEdit1.TabStop = false;
            // 
            // LabelControl3
            // 
            this.LabelControl3.Appearance.Options.UseTextOptions = true;
            this.LabelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.LabelControl3, "LabelControl3");
            this.LabelControl3.Name = "LabelControl3";
            // 
            // LabelControl2
            // 
            this.LabelControl2.Appearance.Options.UseTextOptions = true;
            this.LabelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.LabelControl2, "LabelControl2");
            this.LabelControl2.Name = "LabelControl2";
            // 
            // SimpleButton1
            // 
            this.SimpleButton1.ImageOptions.Image = MultiLangGen.My.Resources.Resources.save_16x163;
            this.SimpleButton1.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(this.SimpleButton1, "SimpleButton1");
            this.SimpleButton1.Name = "SimpleButton1";
            // 
            // SimpleButton2
            // 
            this.SimpleButton2.ImageOptions.Image = MultiLangGen.My.Resources.Resources.close_16x162;
            this.SimpleButton2.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(this.SimpleButton2, "SimpleButton2");
            this.SimpleButton2.Name = "SimpleButton2";
            // 
            // CheckEdit1
            // 
            resources.ApplyResources(this.CheckEdit1, "CheckEdit1");
            this.CheckEdit1.Name = "CheckEdit1";
            this.CheckEdit1.Properties.Caption = resources.GetString("CheckEdit1.Properties.Caption");
            // 
            // HyperlinkLabelControl1
            // 
            resources.ApplyResources(this.HyperlinkLabelControl1, "HyperlinkLabelControl1");
            this.HyperlinkLabelControl1.Name = "HyperlinkLabelControl1";
            // 
            // SimpleButton3
            // 
            this.SimpleButton3.ImageOptions.Image = MultiLangGen.My.Resources.Resources.showtestreport_16x16;
            this.SimpleButton3.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(this.SimpleButton3, "SimpleButton3");
            this.SimpleButton3.Name = "SimpleButton3";
            // 
            // LangEngineInfoSet
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.SimpleButton3);
            this.Controls.Add(this.HyperlinkLabelControl1);
            this.Controls.Add(this.CheckEdit1);
            this.Controls.Add(this.SimpleButton2);
            this.Controls.Add(this.SimpleButton1);
            this.Controls.Add(this.GroupControl1);
            this.Controls.Add(this.LabelControl1);
            this.Controls.Add(this.PictureEdit1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LangEngineInfoSet";
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.PictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupControl1)).EndInit();
            this.GroupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TextEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal virtual DevExpress.XtraEditors.PictureEdit PictureEdit1
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _PictureEdit1;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized | global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _PictureEdit1 = value;
            }
        }

        private DevExpress.XtraEditors.PictureEdit _PictureEdit1;
        internal virtual DevExpress.XtraEditors.LabelControl LabelControl1
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _LabelControl1;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized | global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _LabelControl1 = value;
            }
        }

        private DevExpress.XtraEditors.LabelControl _LabelControl1;
        internal virtual DevExpress.XtraEditors.GroupControl GroupControl1
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _GroupControl1;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized | global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _GroupControl1 = value;
            }
        }

        private DevExpress.XtraEditors.GroupControl _GroupControl1;
        internal virtual DevExpress.XtraEditors.LabelControl LabelControl3
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _LabelControl3;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized | global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _LabelControl3 = value;
            }
        }

        private DevExpress.XtraEditors.LabelControl _LabelControl3;
        internal virtual DevExpress.XtraEditors.LabelControl LabelControl2
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _LabelControl2;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized | global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _LabelControl2 = value;
            }
        }

        private DevExpress.XtraEditors.LabelControl _LabelControl2;
        internal virtual DevExpress.XtraEditors.TextEdit TextEdit2
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _TextEdit2;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized | global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _TextEdit2 = value;
            }
        }

        private DevExpress.XtraEditors.TextEdit _TextEdit2;
        internal virtual DevExpress.XtraEditors.TextEdit TextEdit1
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _TextEdit1;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized | global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _TextEdit1 = value;
            }
        }

        private DevExpress.XtraEditors.TextEdit _TextEdit1;
        internal virtual DevExpress.XtraEditors.SimpleButton SimpleButton1
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _SimpleButton1;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized | global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                var handlerValue = new global::System.EventHandler(SimpleButton1_Click);
                if (_SimpleButton1 != null)
                {
                    _SimpleButton1.Click -= handlerValue;
                }

                _SimpleButton1 = value;
                if (_SimpleButton1 != null)
                {
                    _SimpleButton1.Click += handlerValue;
                }
            }
        }

        private DevExpress.XtraEditors.SimpleButton _SimpleButton1;

        internal virtual DevExpress.XtraEditors.SimpleButton SimpleButton2
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _SimpleButton2;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized | global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                var handlerValue = new global::System.EventHandler(SimpleButton2_Click);
                if (_SimpleButton2 != null)
                {
                    _SimpleButton2.Click -= handlerValue;
                }

                _SimpleButton2 = value;
                if (_SimpleButton2 != null)
                {
                    _SimpleButton2.Click += handlerValue;
                }
            }
        }

        private DevExpress.XtraEditors.SimpleButton _SimpleButton2;
        internal virtual DevExpress.XtraEditors.CheckEdit CheckEdit1
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _CheckEdit1;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized | global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _CheckEdit1 = value;
            }
        }

        private DevExpress.XtraEditors.CheckEdit _CheckEdit1;
        internal virtual DevExpress.XtraEditors.HyperlinkLabelControl HyperlinkLabelControl1
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _HyperlinkLabelControl1;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized | global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                var handlerValue = new global::System.EventHandler(HyperlinkLabelControl1_Click);
                if (_HyperlinkLabelControl1 != null)
                {
                    _HyperlinkLabelControl1.Click -= handlerValue;
                }

                _HyperlinkLabelControl1 = value;
                if (_HyperlinkLabelControl1 != null)
                {
                    _HyperlinkLabelControl1.Click += handlerValue;
                }
            }
        }

        private DevExpress.XtraEditors.HyperlinkLabelControl _HyperlinkLabelControl1;
        internal virtual DevExpress.XtraEditors.SimpleButton SimpleButton3
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _SimpleButton3;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized | global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                var handlerValue = new global::System.EventHandler(SimpleButton3_Click);
                if (_SimpleButton3 != null)
                {
                    _SimpleButton3.Click -= handlerValue;
                }

                _SimpleButton3 = value;
                if (_SimpleButton3 != null)
                {
                    _SimpleButton3.Click += handlerValue;
                }
            }
        }

        private DevExpress.XtraEditors.SimpleButton _SimpleButton3;
    }
}
