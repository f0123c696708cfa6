/*
 * A small fixed tool window that asks the user to pick one of two modes and leaves the choice in
 * VOptionType for the caller to read once the form has closed. The constructor resets VOptionType
 * to None and builds the controls. Assigning each button through its property attaches its click
 * and hover handlers. A click records All or NewAdd and closes the form. Hovering shows the
 * button's Tag text in the grey label, and leaving clears it. If the window is closed any other
 * way, neither click handler runs and VOptionType keeps its prior value, None unless changed from
 * outside.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace MultiLangGen
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class LangHandProcessSet : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Result of the dialog; the caller reads it after the form closes.
        /// </summary>
        public LangHandProcessSet.Mode_ VOptionType;
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LangHandProcessSet()
        {
            // Load fires later, when the form is first shown, so subscribing before
            // InitializeComponent is harmless.
            this.Load += new System.EventHandler(LangHandProcessSet_Load);
            VOptionType = LangHandProcessSet.Mode_.None;
            // InitializeComponent assigns SimpleButton1 and SimpleButton2 through their property
            // setters, which is what wires up their Click, MouseEnter and MouseLeave handlers.
            InitializeComponent();
        }

        // Form overrides dispose to clean up the component list.
        [MethodImpl(MethodImplOptions.NoInlining), DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                // Only disposes the container when it exists; InitializeComponent here does not
                // create one, so the null check is what keeps this from throwing.
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                // In finally so the base form is disposed even if disposing the container throws.
                base.Dispose(disposing);
            }
        }

        private IContainer components;
        [DebuggerStepThrough()]
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(LangHandProcessSet));
            this.SimpleButton1 = new SimpleButton();
            this.SimpleButton2 = new SimpleButton();
            this.LabelControl1 = new LabelControl();
            this.SuspendLayout();
            // 
            // SimpleButton1
            // 
            this.SimpleButton1.ImageOptions.Image = MultiLangGen.My.Resources.Resources.piestylepie_32x32;
            this.SimpleButton1.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(this.SimpleButton1, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(8910));
            this.SimpleButton1.Name = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(8910);
            this.SimpleButton1.Tag = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21946);
            // 
            // SimpleButton2
            // 
            this.SimpleButton2.ImageOptions.Image = MultiLangGen.My.Resources.Resources.piestyledonut_32x32;
            this.SimpleButton2.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(this.SimpleButton2, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(8868));
            this.SimpleButton2.Name = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(8868);
            this.SimpleButton2.Tag = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21990);
            // 
            // LabelControl1
            // 
            this.LabelControl1.Appearance.ForeColor = Color.DarkGray;
            this.LabelControl1.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.LabelControl1, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(3676));
            this.LabelControl1.Name = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(3676);
            // 
            // LangHandProcessSet
            // 
            resources.ApplyResources(this, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(3814));
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.LabelControl1);
            this.Controls.Add(this.SimpleButton2);
            this.Controls.Add(this.SimpleButton1);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(22034);
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal virtual SimpleButton SimpleButton1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _SimpleButton1;
            }

            // Synchronized locks on the form instance, so two setter calls cannot interleave their
            // detach and attach steps.
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value_Click, value_MouseEnter, value_MouseLeave;
                value_Click = new System.EventHandler(SimpleButton1_Click);
                value_MouseEnter = new System.EventHandler(SimpleButton1_MouseEnter);
                value_MouseLeave = new System.EventHandler(SimpleButton1_MouseLeave);
                // Fresh delegates still detach correctly, because delegate equality compares
                // target and method, so the old button stops calling this form.
                if (_SimpleButton1 != null)
                {
                    _SimpleButton1.Click -= value_Click;
                    _SimpleButton1.MouseEnter -= value_MouseEnter;
                    _SimpleButton1.MouseLeave -= value_MouseLeave;
                }

                _SimpleButton1 = value;
                // Assigning null just detaches from the old button and attaches to nothing.
                if (_SimpleButton1 != null)
                {
                    _SimpleButton1.Click += value_Click;
                    _SimpleButton1.MouseEnter += value_MouseEnter;
                    _SimpleButton1.MouseLeave += value_MouseLeave;
                }
            }
        }

        private SimpleButton _SimpleButton1;
        internal virtual SimpleButton SimpleButton2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _SimpleButton2;
            }

            // Same swap as SimpleButton1, bound to the SimpleButton2 handlers.
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value_Click, value_MouseEnter, value_MouseLeave;
                value_Click = new System.EventHandler(SimpleButton2_Click);
                value_MouseEnter = new System.EventHandler(SimpleButton2_MouseEnter);
                value_MouseLeave = new System.EventHandler(SimpleButton2_MouseLeave);
                if (_SimpleButton2 != null)
                {
                    _SimpleButton2.Click -= value_Click;
                    _SimpleButton2.MouseEnter -= value_MouseEnter;
                    _SimpleButton2.MouseLeave -= value_MouseLeave;
                }

                _SimpleButton2 = value;
                if (_SimpleButton2 != null)
                {
                    _SimpleButton2.Click += value_Click;
                    _SimpleButton2.MouseEnter += value_MouseEnter;
                    _SimpleButton2.MouseLeave += value_MouseLeave;
                }
            }
        }

        private SimpleButton _SimpleButton2;
        internal virtual LabelControl LabelControl1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _LabelControl1;
            }

            // The label raises no handled events, so the setter only stores the reference.
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            set
            {
                _LabelControl1 = value;
            }
        }

        private LabelControl _LabelControl1;
        /// <summary>
        /// None means no choice was made; All comes from SimpleButton1 and NewAdd from
        /// SimpleButton2.
        /// </summary>
        public enum Mode_
        {
            None = 0,
            All = 1,
            NewAdd = 2
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LangHandProcessSet_Load(object sender, EventArgs e)
        {
            // Blanks any text applied from resources, so the label stays empty until a button is
            // hovered.
            LabelControl1.Text = "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SimpleButton1_Click(object sender, EventArgs e)
        {
            VOptionType = Mode_.All;
            // The mode is set before Close, so the value is already in place when a modal
            // ShowDialog call returns to the caller.
            this.Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SimpleButton2_Click(object sender, EventArgs e)
        {
            VOptionType = Mode_.NewAdd;
            this.Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SimpleButton1_MouseEnter(object sender, EventArgs e)
        {
            // Shows the hint text that InitializeComponent stored in the button's Tag.
            LabelControl1.Text = Conversions.ToString(SimpleButton1.Tag);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SimpleButton1_MouseLeave(object sender, EventArgs e)
        {
            // Clears the hint so no stale text remains after the pointer leaves.
            LabelControl1.Text = "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SimpleButton2_MouseEnter(object sender, EventArgs e)
        {
            LabelControl1.Text = Conversions.ToString(SimpleButton2.Tag);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SimpleButton2_MouseLeave(object sender, EventArgs e)
        {
            LabelControl1.Text = "";
        }
    }
}
