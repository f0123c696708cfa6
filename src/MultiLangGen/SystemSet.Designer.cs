using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic.CompilerServices;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;

namespace MultiLangGen {
    [DesignerGenerated()]
    public partial class SystemSet : DevExpress.XtraEditors.XtraForm {

        //Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing) {
            try {
                if (disposing && components != null) {
                    components.Dispose();
                }
            }
            finally {
                base.Dispose(disposing);
            }
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [DebuggerStepThrough()]
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SystemSet));
            this.TextEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.SimpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            this.LabelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.LabelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.TextEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.TextEdit4 = new DevExpress.XtraEditors.TextEdit();
            this.LabelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.SimpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.SimpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.CheckEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.GroupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.FlowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.SimpleButton7 = new DevExpress.XtraEditors.SimpleButton();
            this.SimpleButton8 = new DevExpress.XtraEditors.SimpleButton();
            this.SimpleButton9 = new DevExpress.XtraEditors.SimpleButton();
            this.SimpleButton10 = new DevExpress.XtraEditors.SimpleButton();
            this.SimpleButton11 = new DevExpress.XtraEditors.SimpleButton();
            this.SimpleButton12 = new DevExpress.XtraEditors.SimpleButton();
            this.SimpleButton13 = new DevExpress.XtraEditors.SimpleButton();
            this.SimpleButton14 = new DevExpress.XtraEditors.SimpleButton();
            this.SimpleButton15 = new DevExpress.XtraEditors.SimpleButton();
            this.SimpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.SimpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.SimpleButton6 = new DevExpress.XtraEditors.SimpleButton();
            this.BehaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            this.TextEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.TextEdit5 = new DevExpress.XtraEditors.TextEdit();
            this.LabelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.ComboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.LabelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.ComboBoxEdit2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ToggleSwitch1 = new DevExpress.XtraEditors.ToggleSwitch();
            this.LabelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.LabelControl7 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)this.TextEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.TextEdit2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.TextEdit4.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.CheckEdit2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.GroupControl1).BeginInit();
            this.GroupControl1.SuspendLayout();
            this.FlowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.BehaviorManager1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.TextEdit3.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.TextEdit5.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.ComboBoxEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.ComboBoxEdit2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.ToggleSwitch1.Properties).BeginInit();
            this.SuspendLayout();
            this.BehaviorManager1.SetBehaviors(this.TextEdit1, new DevExpress.Utils.Behaviors.Behavior[] {
            DevExpress.Utils.Behaviors.Common.FileIconBehavior.Create(typeof(DevExpress.XtraEditors.Behaviors.FileIconBehaviorSourceForTextEdit), DevExpress.Utils.Behaviors.Common.FileIconSize.Small, null, null)});
            // 
            // TextEdit1
            // 
            resources.ApplyResources(this.TextEdit1, "TextEdit1");
            this.TextEdit1.Name = "TextEdit1";
            this.TextEdit1.Properties.ReadOnly = true;
            // 
            // SimpleButton5
            // 
            this.SimpleButton5.ImageOptions.Image = global::MultiLangGen.My.Resources.Resources.Cer;
            this.SimpleButton5.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(this.SimpleButton5, "SimpleButton5");
            this.SimpleButton5.Name = "SimpleButton5";
            // 
            // LabelControl1
            // 
            resources.ApplyResources(this.LabelControl1, "LabelControl1");
            this.LabelControl1.Name = "LabelControl1";
            // 
            // LabelControl4
            // 
            resources.ApplyResources(this.LabelControl4, "LabelControl4");
            this.LabelControl4.Name = "LabelControl4";
            // 
            // TextEdit2
            // 
            this.BehaviorManager1.SetBehaviors(this.TextEdit2, new DevExpress.Utils.Behaviors.Behavior[] {
            DevExpress.Utils.Behaviors.Common.FilePathBehavior.Create(typeof(DevExpress.XtraEditors.Behaviors.FilePathBehaviorSourceForTextEdit), DevExpress.Utils.Behaviors.Common.FileIconSize.Small, null, null, DevExpress.Utils.Behaviors.Common.CompletionMode.FileSystem, null)});
            resources.ApplyResources(this.TextEdit2, "TextEdit2");
            this.TextEdit2.Name = "TextEdit2";
            this.TextEdit2.Properties.ReadOnly = true;
            // 
            // TextEdit4
            // 
            this.BehaviorManager1.SetBehaviors(this.TextEdit4, new DevExpress.Utils.Behaviors.Behavior[] {
            DevExpress.Utils.Behaviors.Common.FileIconBehavior.Create(typeof(DevExpress.XtraEditors.Behaviors.FileIconBehaviorSourceForTextEdit), DevExpress.Utils.Behaviors.Common.FileIconSize.Small, null, null)});
            resources.ApplyResources(this.TextEdit4, "TextEdit4");
            this.TextEdit4.Name = "TextEdit4";
            this.TextEdit4.Properties.ReadOnly = true;
            // 
            // LabelControl2
            // 
            resources.ApplyResources(this.LabelControl2, "LabelControl2");
            this.LabelControl2.Name = "LabelControl2";
            // 
            // SimpleButton1
            // 
            this.SimpleButton1.ImageOptions.Image = global::MultiLangGen.My.Resources.Resources.open_16x161;
            this.SimpleButton1.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(this.SimpleButton1, "SimpleButton1");
            this.SimpleButton1.Name = "SimpleButton1";
            // 
            // SimpleButton2
            // 
            this.SimpleButton2.ImageOptions.Image = global::MultiLangGen.My.Resources.Resources.bofileattachment_16x16;
            this.SimpleButton2.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(this.SimpleButton2, "SimpleButton2");
            this.SimpleButton2.Name = "SimpleButton2";
            // 
            // CheckEdit2
            // 
            resources.ApplyResources(this.CheckEdit2, "CheckEdit2");
            this.CheckEdit2.Name = "CheckEdit2";
            this.CheckEdit2.Properties.Caption = resources.GetString("CheckEdit2.Properties.Caption");
            // 
            // GroupControl1
            // 
            this.GroupControl1.Controls.Add(this.FlowLayoutPanel1);
            resources.ApplyResources(this.GroupControl1, "GroupControl1");
            this.GroupControl1.Name = "GroupControl1";
            // 
            // FlowLayoutPanel1
            // 
            resources.ApplyResources(this.FlowLayoutPanel1, "FlowLayoutPanel1");
            this.FlowLayoutPanel1.Controls.Add(this.SimpleButton7);
            this.FlowLayoutPanel1.Controls.Add(this.SimpleButton8);
            this.FlowLayoutPanel1.Controls.Add(this.SimpleButton9);
            this.FlowLayoutPanel1.Controls.Add(this.SimpleButton10);
            this.FlowLayoutPanel1.Controls.Add(this.SimpleButton11);
            this.FlowLayoutPanel1.Controls.Add(this.SimpleButton12);
            this.FlowLayoutPanel1.Controls.Add(this.SimpleButton13);
            this.FlowLayoutPanel1.Controls.Add(this.SimpleButton14);
            this.FlowLayoutPanel1.Controls.Add(this.SimpleButton15);
            this.FlowLayoutPanel1.Name = "FlowLayoutPanel1";
            this.FlowLayoutPanel1.Tag = "";
            // 
            // SimpleButton7
            // 
            this.SimpleButton7.ImageOptions.Image = global::MultiLangGen.My.Resources.Resources.replace_16x16;
            this.SimpleButton7.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(this.SimpleButton7, "SimpleButton7");
            this.SimpleButton7.Name = "SimpleButton7";
            // 
            // SimpleButton8
            // 
            this.SimpleButton8.ImageOptions.Image = global::MultiLangGen.My.Resources.Resources.replace_16x16;
            this.SimpleButton8.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(this.SimpleButton8, "SimpleButton8");
            this.SimpleButton8.Name = "SimpleButton8";
            // 
            // SimpleButton9
            // 
            this.SimpleButton9.ImageOptions.Image = global::MultiLangGen.My.Resources.Resources.replace_16x16;
            this.SimpleButton9.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(this.SimpleButton9, "SimpleButton9");
            this.SimpleButton9.Name = "SimpleButton9";
            // 
            // SimpleButton10
            // 
            this.SimpleButton10.ImageOptions.Image = global::MultiLangGen.My.Resources.Resources.replace_16x16;
            this.SimpleButton10.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(this.SimpleButton10, "SimpleButton10");
            this.SimpleButton10.Name = "SimpleButton10";
            // 
            // SimpleButton11
            // 
            this.SimpleButton11.ImageOptions.Image = global::MultiLangGen.My.Resources.Resources.replace_16x16;
            this.SimpleButton11.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(this.SimpleButton11, "SimpleButton11");
            this.SimpleButton11.Name = "SimpleButton11";
            // 
            // SimpleButton12
            // 
            this.SimpleButton12.ImageOptions.Image = global::MultiLangGen.My.Resources.Resources.replace_16x16;
            this.SimpleButton12.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(this.SimpleButton12, "SimpleButton12");
            this.SimpleButton12.Name = "SimpleButton12";
            // 
            // SimpleButton13
            // 
            this.SimpleButton13.ImageOptions.Image = global::MultiLangGen.My.Resources.Resources.replace_16x16;
            this.SimpleButton13.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(this.SimpleButton13, "SimpleButton13");
            this.SimpleButton13.Name = "SimpleButton13";
            // 
            // SimpleButton14
            // 
            this.SimpleButton14.ImageOptions.Image = global::MultiLangGen.My.Resources.Resources.replace_16x16;
            this.SimpleButton14.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(this.SimpleButton14, "SimpleButton14");
            this.SimpleButton14.Name = "SimpleButton14";
            // 
            // SimpleButton15
            // 
            this.SimpleButton15.ImageOptions.Image = global::MultiLangGen.My.Resources.Resources.replace_16x16;
            this.SimpleButton15.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(this.SimpleButton15, "SimpleButton15");
            this.SimpleButton15.Name = "SimpleButton15";
            // 
            // SimpleButton3
            // 
            this.SimpleButton3.ImageOptions.Image = global::MultiLangGen.My.Resources.Resources.additem_16x16;
            this.SimpleButton3.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(this.SimpleButton3, "SimpleButton3");
            this.SimpleButton3.Name = "SimpleButton3";
            // 
            // SimpleButton4
            // 
            this.SimpleButton4.ImageOptions.Image = global::MultiLangGen.My.Resources.Resources.save_16x162;
            this.SimpleButton4.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(this.SimpleButton4, "SimpleButton4");
            this.SimpleButton4.Name = "SimpleButton4";
            // 
            // SimpleButton6
            // 
            this.SimpleButton6.ImageOptions.Image = global::MultiLangGen.My.Resources.Resources.close_16x16;
            this.SimpleButton6.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftTop;
            resources.ApplyResources(this.SimpleButton6, "SimpleButton6");
            this.SimpleButton6.Name = "SimpleButton6";
            // 
            // TextEdit3
            // 
            this.BehaviorManager1.SetBehaviors(this.TextEdit3, new DevExpress.Utils.Behaviors.Behavior[] {
            DevExpress.Utils.Behaviors.Common.FileIconBehavior.Create(typeof(DevExpress.XtraEditors.Behaviors.FileIconBehaviorSourceForTextEdit), DevExpress.Utils.Behaviors.Common.FileIconSize.Small, null, null)});
            resources.ApplyResources(this.TextEdit3, "TextEdit3");
            this.TextEdit3.Name = "TextEdit3";
            this.TextEdit3.Properties.Appearance.Options.UseTextOptions = true;
            this.TextEdit3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TextEdit3.Properties.Mask.EditMask = resources.GetString("TextEdit3.Properties.Mask.EditMask");
            this.TextEdit3.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)Conversions.ToInteger(resources.GetObject("TextEdit3.Properties.Mask.MaskType"));
            // 
            // TextEdit5
            // 
            this.BehaviorManager1.SetBehaviors(this.TextEdit5, new DevExpress.Utils.Behaviors.Behavior[] {
            DevExpress.Utils.Behaviors.Common.FileIconBehavior.Create(typeof(DevExpress.XtraEditors.Behaviors.FileIconBehaviorSourceForTextEdit), DevExpress.Utils.Behaviors.Common.FileIconSize.Small, null, null)});
            resources.ApplyResources(this.TextEdit5, "TextEdit5");
            this.TextEdit5.Name = "TextEdit5";
            this.TextEdit5.Properties.Appearance.Options.UseTextOptions = true;
            this.TextEdit5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TextEdit5.Properties.PasswordChar = '*';
            // 
            // LabelControl3
            // 
            resources.ApplyResources(this.LabelControl3, "LabelControl3");
            this.LabelControl3.Name = "LabelControl3";
            // 
            // ComboBoxEdit1
            // 
            resources.ApplyResources(this.ComboBoxEdit1, "ComboBoxEdit1");
            this.ComboBoxEdit1.Name = "ComboBoxEdit1";
            this.ComboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)Conversions.ToInteger(resources.GetObject("ComboBoxEdit1.Properties.Buttons")))});
            this.ComboBoxEdit1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // LabelControl5
            // 
            resources.ApplyResources(this.LabelControl5, "LabelControl5");
            this.LabelControl5.Name = "LabelControl5";
            // 
            // ComboBoxEdit2
            // 
            resources.ApplyResources(this.ComboBoxEdit2, "ComboBoxEdit2");
            this.ComboBoxEdit2.Name = "ComboBoxEdit2";
            this.ComboBoxEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)Conversions.ToInteger(resources.GetObject("ComboBoxEdit2.Properties.Buttons")))});
            this.ComboBoxEdit2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // ToggleSwitch1
            // 
            resources.ApplyResources(this.ToggleSwitch1, "ToggleSwitch1");
            this.ToggleSwitch1.Name = "ToggleSwitch1";
            this.ToggleSwitch1.Properties.OffText = resources.GetString("ToggleSwitch1.Properties.OffText");
            this.ToggleSwitch1.Properties.OnText = resources.GetString("ToggleSwitch1.Properties.OnText");
            this.ToggleSwitch1.Properties.ShowText = false;
            // 
            // LabelControl6
            // 
            resources.ApplyResources(this.LabelControl6, "LabelControl6");
            this.LabelControl6.Name = "LabelControl6";
            // 
            // LabelControl7
            // 
            resources.ApplyResources(this.LabelControl7, "LabelControl7");
            this.LabelControl7.Name = "LabelControl7";
            // 
            // SystemSet
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.LabelControl7);
            this.Controls.Add(this.LabelControl6);
            this.Controls.Add(this.ToggleSwitch1);
            this.Controls.Add(this.TextEdit5);
            this.Controls.Add(this.ComboBoxEdit2);
            this.Controls.Add(this.LabelControl5);
            this.Controls.Add(this.ComboBoxEdit1);
            this.Controls.Add(this.LabelControl3);
            this.Controls.Add(this.TextEdit3);
            this.Controls.Add(this.SimpleButton6);
            this.Controls.Add(this.SimpleButton4);
            this.Controls.Add(this.SimpleButton3);
            this.Controls.Add(this.GroupControl1);
            this.Controls.Add(this.TextEdit1);
            this.Controls.Add(this.SimpleButton5);
            this.Controls.Add(this.LabelControl1);
            this.Controls.Add(this.LabelControl4);
            this.Controls.Add(this.TextEdit2);
            this.Controls.Add(this.TextEdit4);
            this.Controls.Add(this.LabelControl2);
            this.Controls.Add(this.SimpleButton1);
            this.Controls.Add(this.SimpleButton2);
            this.Controls.Add(this.CheckEdit2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Image = global::MultiLangGen.My.Resources.Resources._Default;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SystemSet";
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)this.TextEdit1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.TextEdit2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.TextEdit4.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.CheckEdit2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.GroupControl1).EndInit();
            this.GroupControl1.ResumeLayout(false);
            this.FlowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.BehaviorManager1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.TextEdit3.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.TextEdit5.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.ComboBoxEdit1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.ComboBoxEdit2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.ToggleSwitch1.Properties).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal virtual DevExpress.XtraEditors.TextEdit TextEdit1 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _TextEdit1;
            }
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            set {
                _TextEdit1 = value;
            }
        }
        private DevExpress.XtraEditors.TextEdit _TextEdit1;

        internal virtual DevExpress.XtraEditors.SimpleButton SimpleButton5 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _SimpleButton5;
            }
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            set {
                var eventHandler = new EventHandler(SimpleButton5_Click);
                if (_SimpleButton5 != null) {
                    _SimpleButton5.Click -= eventHandler;
                }

                _SimpleButton5 = value;
                if (_SimpleButton5 != null) {
                    _SimpleButton5.Click += eventHandler;
                }
            }
        }
        private DevExpress.XtraEditors.SimpleButton _SimpleButton5;

        internal virtual DevExpress.XtraEditors.LabelControl LabelControl1 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _LabelControl1;
            }
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            set {
                _LabelControl1 = value;
            }
        }
        private DevExpress.XtraEditors.LabelControl _LabelControl1;

        internal virtual DevExpress.XtraEditors.LabelControl LabelControl4 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _LabelControl4;
            }
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            set {
                _LabelControl4 = value;
            }
        }
        private DevExpress.XtraEditors.LabelControl _LabelControl4;

        internal virtual DevExpress.XtraEditors.TextEdit TextEdit2 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _TextEdit2;
            }
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            set {
                _TextEdit2 = value;
            }
        }
        private DevExpress.XtraEditors.TextEdit _TextEdit2;

        internal virtual DevExpress.XtraEditors.TextEdit TextEdit4 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _TextEdit4;
            }
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            set {
                _TextEdit4 = value;
            }
        }
        private DevExpress.XtraEditors.TextEdit _TextEdit4;

        internal virtual DevExpress.XtraEditors.LabelControl LabelControl2 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _LabelControl2;
            }
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            set {
                _LabelControl2 = value;
            }
        }
        private DevExpress.XtraEditors.LabelControl _LabelControl2;

        internal virtual DevExpress.XtraEditors.SimpleButton SimpleButton1 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _SimpleButton1;
            }
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            set {
                var eventHandler = new EventHandler(SimpleButton1_Click);
                if (_SimpleButton1 != null) {
                    _SimpleButton1.Click -= eventHandler;
                }

                _SimpleButton1 = value;
                if (_SimpleButton1 != null) {
                    _SimpleButton1.Click += eventHandler;
                }
            }
        }
        private DevExpress.XtraEditors.SimpleButton _SimpleButton1;

        internal virtual DevExpress.XtraEditors.SimpleButton SimpleButton2 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _SimpleButton2;
            }
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            set {
                var eventHandler = new EventHandler(SimpleButton2_Click);
                if (_SimpleButton2 != null) {
                    _SimpleButton2.Click -= eventHandler;
                }

                _SimpleButton2 = value;
                if (_SimpleButton2 != null) {
                    _SimpleButton2.Click += eventHandler;
                }
            }
        }
        private DevExpress.XtraEditors.SimpleButton _SimpleButton2;

        internal virtual DevExpress.XtraEditors.CheckEdit CheckEdit2 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _CheckEdit2;
            }
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            set {
                _CheckEdit2 = value;
            }
        }
        private DevExpress.XtraEditors.CheckEdit _CheckEdit2;

        internal virtual DevExpress.XtraEditors.GroupControl GroupControl1 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _GroupControl1;
            }
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            set {
                _GroupControl1 = value;
            }
        }
        private DevExpress.XtraEditors.GroupControl _GroupControl1;

        internal virtual DevExpress.XtraEditors.SimpleButton SimpleButton3 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _SimpleButton3;
            }
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            set {
                var eventHandler = new EventHandler(SimpleButton3_Click);
                if (_SimpleButton3 != null) {
                    _SimpleButton3.Click -= eventHandler;
                }

                _SimpleButton3 = value;
                if (_SimpleButton3 != null) {
                    _SimpleButton3.Click += eventHandler;
                }
            }
        }
        private DevExpress.XtraEditors.SimpleButton _SimpleButton3;

        internal virtual DevExpress.XtraEditors.SimpleButton SimpleButton4 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _SimpleButton4;
            }
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            set {
                var eventHandler = new EventHandler(SimpleButton4_Click);
                if (_SimpleButton4 != null) {
                    _SimpleButton4.Click -= eventHandler;
                }

                _SimpleButton4 = value;
                if (_SimpleButton4 != null) {
                    _SimpleButton4.Click += eventHandler;
                }
            }
        }
        private DevExpress.XtraEditors.SimpleButton _SimpleButton4;

        internal virtual DevExpress.XtraEditors.SimpleButton SimpleButton6 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _SimpleButton6;
            }
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            set {
                var eventHandler = new EventHandler(SimpleButton6_Click);
                if (_SimpleButton6 != null) {
                    _SimpleButton6.Click -= eventHandler;
                }

                _SimpleButton6 = value;
                if (_SimpleButton6 != null) {
                    _SimpleButton6.Click += eventHandler;
                }
            }
        }
        private DevExpress.XtraEditors.SimpleButton _SimpleButton6;

        internal virtual DevExpress.Utils.Behaviors.BehaviorManager BehaviorManager1 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _BehaviorManager1;
            }
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            set {
                _BehaviorManager1 = value;
            }
        }
        private DevExpress.Utils.Behaviors.BehaviorManager _BehaviorManager1;

        internal virtual System.Windows.Forms.FlowLayoutPanel FlowLayoutPanel1 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _FlowLayoutPanel1;
            }
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            set {
                _FlowLayoutPanel1 = value;
            }
        }
        private System.Windows.Forms.FlowLayoutPanel _FlowLayoutPanel1;

        internal virtual DevExpress.XtraEditors.SimpleButton SimpleButton7 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _SimpleButton7;
            }
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            set {
                _SimpleButton7 = value;
            }
        }
        private DevExpress.XtraEditors.SimpleButton _SimpleButton7;

        internal virtual DevExpress.XtraEditors.SimpleButton SimpleButton8 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _SimpleButton8;
            }
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            set {
                _SimpleButton8 = value;
            }
        }
        private DevExpress.XtraEditors.SimpleButton _SimpleButton8;

        internal virtual DevExpress.XtraEditors.SimpleButton SimpleButton9 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _SimpleButton9;
            }
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            set {
                _SimpleButton9 = value;
            }
        }
        private DevExpress.XtraEditors.SimpleButton _SimpleButton9;

        internal virtual DevExpress.XtraEditors.LabelControl LabelControl3 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _LabelControl3;
            }
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            set {
                _LabelControl3 = value;
            }
        }
        private DevExpress.XtraEditors.LabelControl _LabelControl3;

        internal virtual DevExpress.XtraEditors.TextEdit TextEdit3 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _TextEdit3;
            }
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            set {
                _TextEdit3 = value;
            }
        }
        private DevExpress.XtraEditors.TextEdit _TextEdit3;

        internal virtual DevExpress.XtraEditors.ComboBoxEdit ComboBoxEdit1 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _ComboBoxEdit1;
            }
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            set {
                var eventHandler = new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(ComboBoxEdit1_CustomDisplayText);
                var itemDisplayTextHandler = new DevExpress.XtraEditors.CustomItemDisplayTextEventHandler(ComboBoxEdit1_Properties_CustomItemDisplayText);
                if (_ComboBoxEdit1 != null) {
                    _ComboBoxEdit1.CustomDisplayText -= eventHandler;
                    _ComboBoxEdit1.Properties.CustomItemDisplayText -= itemDisplayTextHandler;
                }

                _ComboBoxEdit1 = value;
                if (_ComboBoxEdit1 != null) {
                    _ComboBoxEdit1.CustomDisplayText += eventHandler;
                    _ComboBoxEdit1.Properties.CustomItemDisplayText += itemDisplayTextHandler;
                }
            }
        }
        private DevExpress.XtraEditors.ComboBoxEdit _ComboBoxEdit1;

        internal virtual DevExpress.XtraEditors.SimpleButton SimpleButton10 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _SimpleButton10;
            }
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            set {
                _SimpleButton10 = value;
            }
        }
        private DevExpress.XtraEditors.SimpleButton _SimpleButton10;

        internal virtual DevExpress.XtraEditors.SimpleButton SimpleButton11 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _SimpleButton11;
            }
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            set {
                _SimpleButton11 = value;
            }
        }
        private DevExpress.XtraEditors.SimpleButton _SimpleButton11;

        internal virtual DevExpress.XtraEditors.SimpleButton SimpleButton12 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _SimpleButton12;
            }
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            set {
                _SimpleButton12 = value;
            }
        }
        private DevExpress.XtraEditors.SimpleButton _SimpleButton12;

        internal virtual DevExpress.XtraEditors.SimpleButton SimpleButton13 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _SimpleButton13;
            }
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            set {
                _SimpleButton13 = value;
            }
        }
        private DevExpress.XtraEditors.SimpleButton _SimpleButton13;

        internal virtual DevExpress.XtraEditors.SimpleButton SimpleButton14 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _SimpleButton14;
            }
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            set {
                _SimpleButton14 = value;
            }
        }
        private DevExpress.XtraEditors.SimpleButton _SimpleButton14;

        internal virtual DevExpress.XtraEditors.SimpleButton SimpleButton15 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _SimpleButton15;
            }
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            set {
                _SimpleButton15 = value;
            }
        }
        private DevExpress.XtraEditors.SimpleButton _SimpleButton15;

        internal virtual DevExpress.XtraEditors.LabelControl LabelControl5 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _LabelControl5;
            }
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            set {
                _LabelControl5 = value;
            }
        }
        private DevExpress.XtraEditors.LabelControl _LabelControl5;

        internal virtual DevExpress.XtraEditors.ComboBoxEdit ComboBoxEdit2 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _ComboBoxEdit2;
            }
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            set {
                var eventHandler = new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(ComboBoxEdit1_CustomDisplayText);
                var itemDisplayTextHandler = new DevExpress.XtraEditors.CustomItemDisplayTextEventHandler(ComboBoxEdit1_Properties_CustomItemDisplayText);
                if (_ComboBoxEdit2 != null) {
                    _ComboBoxEdit2.CustomDisplayText -= eventHandler;
                    _ComboBoxEdit2.Properties.CustomItemDisplayText -= itemDisplayTextHandler;
                }

                _ComboBoxEdit2 = value;
                if (_ComboBoxEdit2 != null) {
                    _ComboBoxEdit2.CustomDisplayText += eventHandler;
                    _ComboBoxEdit2.Properties.CustomItemDisplayText += itemDisplayTextHandler;
                }
            }
        }
        private DevExpress.XtraEditors.ComboBoxEdit _ComboBoxEdit2;

        internal virtual DevExpress.XtraEditors.TextEdit TextEdit5 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _TextEdit5;
            }
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            set {
                _TextEdit5 = value;
            }
        }
        private DevExpress.XtraEditors.TextEdit _TextEdit5;

        internal virtual DevExpress.XtraEditors.ToggleSwitch ToggleSwitch1 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _ToggleSwitch1;
            }
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            set {
                var eventHandler = new EventHandler(ToggleSwitch1_Toggled);
                if (_ToggleSwitch1 != null) {
                    _ToggleSwitch1.Toggled -= eventHandler;
                }

                _ToggleSwitch1 = value;
                if (_ToggleSwitch1 != null) {
                    _ToggleSwitch1.Toggled += eventHandler;
                }
            }
        }
        private DevExpress.XtraEditors.ToggleSwitch _ToggleSwitch1;

        internal virtual DevExpress.XtraEditors.LabelControl LabelControl6 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _LabelControl6;
            }
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            set {
                _LabelControl6 = value;
            }
        }
        private DevExpress.XtraEditors.LabelControl _LabelControl6;

        internal virtual DevExpress.XtraEditors.LabelControl LabelControl7 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _LabelControl7;
            }
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            set {
                _LabelControl7 = value;
            }
        }
        private DevExpress.XtraEditors.LabelControl _LabelControl7;
    }
}
