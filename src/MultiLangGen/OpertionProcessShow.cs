/*
 * Shows a top-most progress dialog centred over a parent form. It closes only through Close_,
 * which sets VIsAllowClose before calling Close, because the FormClosing handler cancels every
 * close while that flag is false. The position is computed in the constructor and applied when the
 * form loads.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Microsoft.VisualBasic;


namespace MultiLangGen
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class OpertionProcessShow : DevExpress.XtraEditors.XtraForm
    {

        //Form 重写 Dispose，以清理组件列表。
        [System.Diagnostics.DebuggerNonUserCode()]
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
                // Runs in finally, so base disposal still happens if disposing the component
                // container throws.
                base.Dispose(disposing);
            }
        }

        //Windows 窗体设计器所必需的
        private System.ComponentModel.IContainer components;

        //注意: 以下过程是 Windows 窗体设计器所必需的
        //可以使用 Windows 窗体设计器修改它。  
        //不要使用代码编辑器修改它。
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(OpertionProcessShow));
            ProgressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            ((System.ComponentModel.ISupportInitialize)ProgressBarControl1.Properties).BeginInit();
            SuspendLayout();
            // 
            // ProgressBarControl1
            // 
            resources.ApplyResources(ProgressBarControl1, "ProgressBarControl1");
            ProgressBarControl1.Name = "ProgressBarControl1";
            ProgressBarControl1.Properties.PercentView = false;
            ProgressBarControl1.Properties.ShowTitle = true;
            ProgressBarControl1.ShowProgressInTaskBar = true;
            // 
            // OpertionProcessShow
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(ProgressBarControl1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            IconOptions.Icon = (System.Drawing.Icon)resources.GetObject("OperPForm.IconOptions.Icon");
            IconOptions.Image = global::MultiLangGen.My.Resources.Resources._Default;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "OpertionProcessShow";
            ShowInTaskbar = false;
            TopMost = true;
            ((System.ComponentModel.ISupportInitialize)ProgressBarControl1.Properties).EndInit();
            ResumeLayout(false);
        }
        private DevExpress.XtraEditors.ProgressBarControl _ProgressBarControl1;

        public virtual DevExpress.XtraEditors.ProgressBarControl ProgressBarControl1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _ProgressBarControl1;
            }
            // Synchronized makes the setter lock the form instance while assigning.
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ProgressBarControl1 = value;
            }
        }


        public bool VIsAllowClose = false;

        private void OpertionProcessShow_Load(object sender, EventArgs e)
        {
            Location = VLocation;
        }

        private System.Drawing.Point VLocation = new System.Drawing.Point();

        /// <summary>
        /// 操作进度条
        /// </summary>
        /// <param name="VParent">父窗口</param>
        public OpertionProcessShow(ref DevExpress.XtraEditors.XtraForm VParent)
        {
            Load += OpertionProcessShow_Load;
            FormClosing += OpertionProcessShow_FormClosing;

            //This call is required by the designer.
            InitializeComponent();
            VLocation = VParent.Location;
            // Centres this form on the parent and lifts it 20 pixels, with Conversion.Int flooring
            // each half. Example: a parent at (100,100) sized 800x600 and this form at 400x100
            // give X 100+400-200=300 and Y 100+300-50-20=330. This runs after InitializeComponent
            // because Size comes from the resources applied there.
            VLocation = new System.Drawing.Point(Convert.ToInt32(Math.Round(VLocation.X + Conversion.Int(VParent.Size.Width / 2d) - Conversion.Int(Size.Width / 2d))),
                                            Convert.ToInt32(Math.Round(VLocation.Y + Conversion.Int(VParent.Size.Height / 2d) - Conversion.Int(Size.Height / 2d))) - 20 );
            
        }

        /// <summary>
        /// 关闭窗口
        /// </summary>
        public void Close_()
        {
            VIsAllowClose = true;
            base.Close();
        }

        private void OpertionProcessShow_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any close attempt, including the title-bar close button, is cancelled until Close_
            // sets the flag.
            if (!VIsAllowClose)
            {
                e.Cancel = true;
            }
        }
    }
}
