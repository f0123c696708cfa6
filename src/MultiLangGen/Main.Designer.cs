using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace MultiLangGen
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class Main : DevExpress.XtraEditors.XtraForm
    {
        // Form overrides dispose to clean up the component list.
        [MethodImpl(MethodImplOptions.NoInlining), DebuggerNonUserCode()]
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

        private IContainer components;
        [DebuggerStepThrough()]
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Main));
            this.SimpleButton1 = new SimpleButton();
            this.SimpleButton2 = new SimpleButton();
            this.SimpleButton3 = new SimpleButton();
            this.SimpleButton4 = new SimpleButton();
            this.SimpleButton5 = new SimpleButton();
            this.SimpleButton6 = new SimpleButton();
            this.SimpleButton7 = new SimpleButton();
            this.SuspendLayout();
            // 
            // SimpleButton1
            // 
            resources.ApplyResources(this.SimpleButton1, "SimpleButton1");
            this.SimpleButton1.Name = "SimpleButton1";
            // 
            // SimpleButton2
            // 
            resources.ApplyResources(this.SimpleButton2, "SimpleButton2");
            this.SimpleButton2.Name = "SimpleButton2";
            // 
            // SimpleButton3
            // 
            resources.ApplyResources(this.SimpleButton3, "SimpleButton3");
            this.SimpleButton3.Name = "SimpleButton3";
            // 
            // SimpleButton4
            // 
            resources.ApplyResources(this.SimpleButton4, "SimpleButton4");
            this.SimpleButton4.Name = "SimpleButton4";
            // 
            // SimpleButton5
            // 
            resources.ApplyResources(this.SimpleButton5, "SimpleButton5");
            this.SimpleButton5.Name = "SimpleButton5";
            // 
            // SimpleButton6
            // 
            resources.ApplyResources(this.SimpleButton6, "SimpleButton6");
            this.SimpleButton6.Name = "SimpleButton6";
            // 
            // SimpleButton7
            // 
            resources.ApplyResources(this.SimpleButton7, "SimpleButton7");
            this.SimpleButton7.Name = "SimpleButton7";
            // 
            // Main
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.SimpleButton7);
            this.Controls.Add(this.SimpleButton6);
            this.Controls.Add(this.SimpleButton5);
            this.Controls.Add(this.SimpleButton4);
            this.Controls.Add(this.SimpleButton3);
            this.Controls.Add(this.SimpleButton2);
            this.Controls.Add(this.SimpleButton1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Main";
            this.ResumeLayout(false);
        }

        internal virtual SimpleButton SimpleButton1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _SimpleButton1; }
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = new EventHandler(SimpleButton1_Click);
                if (_SimpleButton1 != null) _SimpleButton1.Click -= eventHandler;
                _SimpleButton1 = value;
                if (_SimpleButton1 != null) _SimpleButton1.Click += eventHandler;
            }
        }

        private SimpleButton _SimpleButton1;
        internal virtual SimpleButton SimpleButton2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _SimpleButton2; }
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = new EventHandler(SimpleButton2_Click);
                if (_SimpleButton2 != null) _SimpleButton2.Click -= eventHandler;
                _SimpleButton2 = value;
                if (_SimpleButton2 != null) _SimpleButton2.Click += eventHandler;
            }
        }

        private SimpleButton _SimpleButton2;
        internal virtual SimpleButton SimpleButton3
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _SimpleButton3; }
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = new EventHandler(SimpleButton3_Click);
                if (_SimpleButton3 != null) _SimpleButton3.Click -= eventHandler;
                _SimpleButton3 = value;
                if (_SimpleButton3 != null) _SimpleButton3.Click += eventHandler;
            }
        }

        private SimpleButton _SimpleButton3;
        internal virtual SimpleButton SimpleButton4
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _SimpleButton4; }
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = new EventHandler(SimpleButton4_Click);
                if (_SimpleButton4 != null) _SimpleButton4.Click -= eventHandler;
                _SimpleButton4 = value;
                if (_SimpleButton4 != null) _SimpleButton4.Click += eventHandler;
            }
        }

        private SimpleButton _SimpleButton4;
        internal virtual SimpleButton SimpleButton5
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _SimpleButton5; }
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = new EventHandler(SimpleButton5_Click);
                if (_SimpleButton5 != null) _SimpleButton5.Click -= eventHandler;
                _SimpleButton5 = value;
                if (_SimpleButton5 != null) _SimpleButton5.Click += eventHandler;
            }
        }

        private SimpleButton _SimpleButton5;
        internal virtual SimpleButton SimpleButton6
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _SimpleButton6; }
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = new EventHandler(SimpleButton6_Click);
                if (_SimpleButton6 != null) _SimpleButton6.Click -= eventHandler;
                _SimpleButton6 = value;
                if (_SimpleButton6 != null) _SimpleButton6.Click += eventHandler;
            }
        }

        private SimpleButton _SimpleButton6;
        internal virtual SimpleButton SimpleButton7
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _SimpleButton7; }
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = new EventHandler(SimpleButton7_Click);
                if (_SimpleButton7 != null) _SimpleButton7.Click -= eventHandler;
                _SimpleButton7 = value;
                if (_SimpleButton7 != null) _SimpleButton7.Click += eventHandler;
            }
        }

        private SimpleButton _SimpleButton7;
    }
}
