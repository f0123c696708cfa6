using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using DevExpress.Utils;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace MultiLangGen
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class SysSet : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;

        [AccessedThroughProperty("ComboBoxEdit1")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ComboBoxEdit _ComboBoxEdit1;

        [AccessedThroughProperty("LabelControl1")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private LabelControl _LabelControl1;

        [AccessedThroughProperty("AccordionControl1")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private AccordionControl _AccordionControl1;

        [AccessedThroughProperty("ComboBoxEdit2")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ComboBoxEdit _ComboBoxEdit2;

        [AccessedThroughProperty("SimpleButton3")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private SimpleButton _SimpleButton3;

        [AccessedThroughProperty("AccordionControlElement1")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private AccordionControlElement _AccordionControlElement1;

        [AccessedThroughProperty("AccordionControlElement2")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private AccordionControlElement _AccordionControlElement2;

        [AccessedThroughProperty("AccordionControlElement3")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private AccordionControlElement _AccordionControlElement3;

        [AccessedThroughProperty("SimpleButton1")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private SimpleButton _SimpleButton1;

        [AccessedThroughProperty("SimpleButton2")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private SimpleButton _SimpleButton2;

        [AccessedThroughProperty("SimpleButton4")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private SimpleButton _SimpleButton4;

        [AccessedThroughProperty("PanelControl1")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private PanelControl _PanelControl1;

        [AccessedThroughProperty("LabelControl2")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private LabelControl _LabelControl2;

        [AccessedThroughProperty("SimpleButton5")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private SimpleButton _SimpleButton5;

        [AccessedThroughProperty("ToolTipController1")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ToolTipController _ToolTipController1;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SysSet()
        {
            Load += SysSet_Load;
            FormClosed += SysSet_FormClosed;
            InitializeComponent();
        }

        [DebuggerNonUserCode]
        [MethodImpl(MethodImplOptions.NoInlining)]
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

        [DebuggerStepThrough]
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MultiLangGen.SysSet));
            AccordionContextButton accordionContextButton1 = new AccordionContextButton();
            AccordionContextButton accordionContextButton2 = new AccordionContextButton();
            AccordionContextButton accordionContextButton3 = new AccordionContextButton();
            ComboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            LabelControl1 = new DevExpress.XtraEditors.LabelControl();
            AccordionControl1 = new DevExpress.XtraBars.Navigation.AccordionControl();
            SimpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            SimpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            SimpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            AccordionControlElement1 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            AccordionControlElement2 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            AccordionControlElement3 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            SimpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            ComboBoxEdit2 = new DevExpress.XtraEditors.ComboBoxEdit();
            SimpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            PanelControl1 = new DevExpress.XtraEditors.PanelControl();
            LabelControl2 = new DevExpress.XtraEditors.LabelControl();
            ToolTipController1 = new DevExpress.Utils.ToolTipController(components);
            ((System.ComponentModel.ISupportInitialize)ComboBoxEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)AccordionControl1).BeginInit();
            AccordionControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ComboBoxEdit2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PanelControl1).BeginInit();
            PanelControl1.SuspendLayout();
            SuspendLayout();
            resources.ApplyResources(ComboBoxEdit1, Conversions.ToString(12462));
            ComboBoxEdit1.Name = Conversions.ToString(12462);
            ComboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)Conversions.ToInteger(resources.GetObject(Conversions.ToString(12492)))) });
            ComboBoxEdit1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            resources.ApplyResources(LabelControl1, Conversions.ToString(3676));
            LabelControl1.Name = Conversions.ToString(3676);
            AccordionControl1.AllowElementDragging = true;
            AccordionControl1.Controls.Add(SimpleButton2);
            AccordionControl1.Controls.Add(SimpleButton4);
            AccordionControl1.Controls.Add(SimpleButton5);
            resources.ApplyResources(AccordionControl1, Conversions.ToString(11132));
            AccordionControl1.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] { AccordionControlElement1, AccordionControlElement2, AccordionControlElement3 });
            AccordionControl1.Name = Conversions.ToString(11132);
            AccordionControl1.OptionsMinimizing.AllowMinimizeMode = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(SimpleButton2, Conversions.ToString(8868));
            SimpleButton2.Name = Conversions.ToString(8868);
            resources.ApplyResources(SimpleButton4, Conversions.ToString(8740));
            SimpleButton4.Name = Conversions.ToString(8740);
            resources.ApplyResources(SimpleButton5, Conversions.ToString(14162));
            SimpleButton5.ImageOptions.Image = MultiLangGen.My.Resources.Resources.close_16x161;
            SimpleButton5.Name = Conversions.ToString(14162);
            accordionContextButton1.AlignmentOptions.Panel = DevExpress.Utils.ContextItemPanel.Bottom;
            accordionContextButton1.AlignmentOptions.Position = DevExpress.Utils.ContextItemPosition.Far;
            accordionContextButton1.AnchorIndent = 20;
            accordionContextButton1.AnchorOffset = new System.Drawing.Point(50, 0);
            accordionContextButton1.AppearanceHover.Options.UseTextOptions = true;
            accordionContextButton1.AppearanceHover.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            accordionContextButton1.AppearanceNormal.Options.UseTextOptions = true;
            accordionContextButton1.AppearanceNormal.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(accordionContextButton1, Conversions.ToString(28860));
            accordionContextButton1.Id = new Guid(Conversions.ToString(28910).PadLeft(32, '0'));
            accordionContextButton1.Name = Conversions.ToString(11536);
            accordionContextButton1.Visibility = DevExpress.Utils.ContextItemVisibility.Auto;
            accordionContextButton2.AlignmentOptions.Panel = DevExpress.Utils.ContextItemPanel.Bottom;
            accordionContextButton2.AlignmentOptions.Position = DevExpress.Utils.ContextItemPosition.Far;
            resources.ApplyResources(accordionContextButton2, Conversions.ToString(28986));
            accordionContextButton2.Id = new Guid(Conversions.ToString(29036).PadLeft(32, '0'));
            accordionContextButton2.ImageOptionsCollection.ItemNormal.Image = MultiLangGen.My.Resources.Resources.edit_16x161;
            accordionContextButton2.Name = Conversions.ToString(11262);
            accordionContextButton2.Visibility = DevExpress.Utils.ContextItemVisibility.Auto;
            accordionContextButton3.AlignmentOptions.Panel = DevExpress.Utils.ContextItemPanel.Bottom;
            accordionContextButton3.AlignmentOptions.Position = DevExpress.Utils.ContextItemPosition.Far;
            resources.ApplyResources(accordionContextButton3, Conversions.ToString(29112));
            accordionContextButton3.Id = new Guid(Conversions.ToString(29162).PadLeft(32, '0'));
            accordionContextButton3.ImageOptionsCollection.ItemNormal.Image = MultiLangGen.My.Resources.Resources.close_16x164;
            accordionContextButton3.Name = Conversions.ToString(11400);
            accordionContextButton3.Visibility = DevExpress.Utils.ContextItemVisibility.Auto;
            AccordionControlElement1.ContextButtons.Add(accordionContextButton1);
            AccordionControlElement1.ContextButtons.Add(accordionContextButton2);
            AccordionControlElement1.ContextButtons.Add(accordionContextButton3);
            AccordionControlElement1.HeaderControl = SimpleButton5;
            AccordionControlElement1.HeaderIndent = 20;
            AccordionControlElement1.HeaderTemplate.AddRange(new DevExpress.XtraBars.Navigation.HeaderElementInfo[] { new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.ContextButtons, DevExpress.XtraBars.Navigation.HeaderElementAlignment.Near), new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Text), new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Expander), new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Image) });
            AccordionControlElement1.ImageOptions.Image = MultiLangGen.My.Resources.Resources.ico_baidu;
            AccordionControlElement1.Name = Conversions.ToString(11586);
            resources.ApplyResources(AccordionControlElement1, Conversions.ToString(11586));
            AccordionControlElement2.Appearance.Normal.Options.UseFont = true;
            AccordionControlElement2.HeaderControl = SimpleButton2;
            AccordionControlElement2.ImageOptions.Image = MultiLangGen.My.Resources.Resources.Ico_ali;
            AccordionControlElement2.Name = Conversions.ToString(11658);
            AccordionControlElement2.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(AccordionControlElement2, Conversions.ToString(11658));
            AccordionControlElement3.HeaderControl = SimpleButton4;
            AccordionControlElement3.ImageOptions.Image = MultiLangGen.My.Resources.Resources.ico_ten;
            AccordionControlElement3.Name = Conversions.ToString(11730);
            AccordionControlElement3.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(AccordionControlElement3, Conversions.ToString(11730));
            resources.ApplyResources(SimpleButton1, Conversions.ToString(8910));
            SimpleButton1.ImageOptions.Image = MultiLangGen.My.Resources.Resources.removepivotfield_16x16;
            SimpleButton1.Name = Conversions.ToString(8910);
            resources.ApplyResources(ComboBoxEdit2, Conversions.ToString(29238));
            ComboBoxEdit2.Name = Conversions.ToString(29238);
            ComboBoxEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)Conversions.ToInteger(resources.GetObject(Conversions.ToString(29268)))) });
            ComboBoxEdit2.Properties.Items.AddRange(new object[] { resources.GetString(Conversions.ToString(29336)), resources.GetString(Conversions.ToString(29400)), resources.GetString(Conversions.ToString(29466)) });
            ComboBoxEdit2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            SimpleButton3.ImageOptions.Image = MultiLangGen.My.Resources.Resources.additem_16x16;
            SimpleButton3.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(SimpleButton3, Conversions.ToString(8826));
            SimpleButton3.Name = Conversions.ToString(8826);
            PanelControl1.Controls.Add(AccordionControl1);
            PanelControl1.Controls.Add(SimpleButton1);
            resources.ApplyResources(PanelControl1, Conversions.ToString(8268));
            PanelControl1.Name = Conversions.ToString(8268);
            resources.ApplyResources(LabelControl2, Conversions.ToString(3754));
            LabelControl2.Name = Conversions.ToString(3754);
            resources.ApplyResources(this, Conversions.ToString(3814));
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(LabelControl2);
            Controls.Add(PanelControl1);
            Controls.Add(ComboBoxEdit2);
            Controls.Add(SimpleButton3);
            Controls.Add(LabelControl1);
            Controls.Add(ComboBoxEdit1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            IconOptions.Image = MultiLangGen.My.Resources.Resources.Default1;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = Conversions.ToString(29532);
            ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)ComboBoxEdit1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)AccordionControl1).EndInit();
            AccordionControl1.ResumeLayout(false);
            AccordionControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)ComboBoxEdit2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)PanelControl1).EndInit();
            PanelControl1.ResumeLayout(false);
            PanelControl1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SysSet_Load(object sender, EventArgs e)
        {
            var combo = ComboBoxEdit1;
            Module1.MSkin.SetCombox(ref combo);
            ComboBoxEdit1 = combo;
            Initial();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Initial()
        {
            AccordionControl1.Elements.Clear();
            foreach (var LangEngineInfo in Module1.MLangEngineList)
            {
                var eleTmp = new DevExpress.XtraBars.Navigation.AccordionControlElement();
                eleTmp.ImageOptions.Image = LangEngineInfo.EngineImage;
                eleTmp.Text = LangEngineInfo.EngineName;
                eleTmp.Tag = LangEngineInfo;
                eleTmp.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
                eleTmp.HeaderTemplate[DevExpress.XtraBars.Navigation.HeaderElementType.Image].Alignment = DevExpress.XtraBars.Navigation.HeaderElementAlignment.Near;

                var tmp = new DevExpress.XtraBars.Navigation.AccordionContextButton();
                tmp.Caption = "D";
                tmp.ImageOptionsCollection.ItemNormal.Image = MultiLangGen.My.Resources.Resources.close_16x164;
                tmp.Width = 50;
                tmp.Visibility = DevExpress.Utils.ContextItemVisibility.Auto;
                eleTmp.ContextButtons.Add(tmp);

                tmp = new DevExpress.XtraBars.Navigation.AccordionContextButton();
                tmp.Caption = "E";
                tmp.Width = 60;
                tmp.ImageOptionsCollection.ItemNormal.Image = MultiLangGen.My.Resources.Resources.edit_16x161;
                tmp.Visibility = DevExpress.Utils.ContextItemVisibility.Auto;
                eleTmp.ContextButtons.Add(tmp);

                AccordionControl1.Elements.Add(eleTmp);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SimpleButton3_Click(object sender, EventArgs e)
        {
            if (ComboBoxEdit2.SelectedIndex > -1)
            {
                var SelName = Conversions.ToString(ComboBoxEdit2.SelectedItem);
                foreach (DevExpress.XtraBars.Navigation.AccordionControlElement Items in AccordionControl1.Elements)
                {
                    if (((BasisData.LangEngineInfo)Items.Tag).EngineName == SelName)
                        return;
                }

                BasisData.LangEngineInfo VEngine = null;
                switch (SelName)
                {
                    case LangEngineInfoSet.cAliyun:
                        {
                            VEngine = new BasisData.LangEngineInfo(BasisData.LangEngineInfo.EngineTypeEn.Aliyun);
                            break;
                        }

                    case LangEngineInfoSet.cBaidu:
                        {
                            VEngine = new BasisData.LangEngineInfo(BasisData.LangEngineInfo.EngineTypeEn.Baidu);
                            break;
                        }

                    case LangEngineInfoSet.cTencent:
                        {
                            VEngine = new BasisData.LangEngineInfo(BasisData.LangEngineInfo.EngineTypeEn.Tencent);
                            break;
                        }
                }

                var eleTmp = new DevExpress.XtraBars.Navigation.AccordionControlElement();
                eleTmp.ImageOptions.Image = VEngine.EngineImage;
                eleTmp.Text = VEngine.EngineName;
                eleTmp.Tag = VEngine;
                eleTmp.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
                eleTmp.HeaderTemplate[DevExpress.XtraBars.Navigation.HeaderElementType.Image].Alignment = DevExpress.XtraBars.Navigation.HeaderElementAlignment.Near;

                var tmp_cbtn = new DevExpress.XtraBars.Navigation.AccordionContextButton();
                tmp_cbtn.Caption = "D";
                tmp_cbtn.ImageOptionsCollection.ItemNormal.Image = MultiLangGen.My.Resources.Resources.close_16x164;
                tmp_cbtn.Width = 50;
                tmp_cbtn.Visibility = DevExpress.Utils.ContextItemVisibility.Auto;
                eleTmp.ContextButtons.Add(tmp_cbtn);

                tmp_cbtn = new DevExpress.XtraBars.Navigation.AccordionContextButton();
                tmp_cbtn.Caption = "E";
                tmp_cbtn.Width = 60;
                tmp_cbtn.ImageOptionsCollection.ItemNormal.Image = MultiLangGen.My.Resources.Resources.edit_16x161;
                tmp_cbtn.Visibility = DevExpress.Utils.ContextItemVisibility.Auto;
                eleTmp.ContextButtons.Add(tmp_cbtn);

                AccordionControl1.Elements.Add(eleTmp);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AccordionControl1_ContextButtonClick(object sender, DevExpress.Utils.ContextItemClickEventArgs e)
        {
            switch (((DevExpress.XtraBars.Navigation.AccordionContextButton)e.Item).Caption)
            {
                case "D":
                    {
                        if (Interaction.MsgBox("是否确认删除！", MsgBoxStyle.YesNo, "") == MsgBoxResult.Yes)
                            AccordionControl1.Elements.Remove((DevExpress.XtraBars.Navigation.AccordionControlElement)e.DataItem);

                        break;
                    }

                case "E":
                    {
                        var tInfoSet = new LangEngineInfoSet((BasisData.LangEngineInfo)NewLateBinding.LateGet(e.DataItem, null, "Tag", new object[] { }, null, null, null));
                        tInfoSet.ShowDialog(this);
                        tInfoSet.Dispose();
                        break;
                    }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SysSet_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            Module1.MLangEngineList.Clear();
            foreach (DevExpress.XtraBars.Navigation.AccordionControlElement Items in AccordionControl1.Elements)
                Module1.MLangEngineList.Add((BasisData.LangEngineInfo)Items.Tag);
            BasisData.LangEngineInfo_Save();
        }

        internal virtual ComboBoxEdit ComboBoxEdit1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _ComboBoxEdit1;
            }

            [MethodImpl(MethodImplOptions.Synchronized | MethodImplOptions.NoInlining)]
            set
            {
                _ComboBoxEdit1 = value;
            }
        }

        internal virtual LabelControl LabelControl1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _LabelControl1;
            }

            [MethodImpl(MethodImplOptions.Synchronized | MethodImplOptions.NoInlining)]
            set
            {
                _LabelControl1 = value;
            }
        }

        internal virtual AccordionControl AccordionControl1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _AccordionControl1;
            }

            [MethodImpl(MethodImplOptions.Synchronized | MethodImplOptions.NoInlining)]
            set
            {
                ContextItemClickEventHandler ContextButtonClickEventHandler = AccordionControl1_ContextButtonClick;
                if (_AccordionControl1 != null)
                {
                    _AccordionControl1.ContextButtonClick -= ContextButtonClickEventHandler;
                }

                _AccordionControl1 = value;
                if (_AccordionControl1 != null)
                {
                    _AccordionControl1.ContextButtonClick += ContextButtonClickEventHandler;
                }
            }
        }

        internal virtual ComboBoxEdit ComboBoxEdit2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _ComboBoxEdit2;
            }

            [MethodImpl(MethodImplOptions.Synchronized | MethodImplOptions.NoInlining)]
            set
            {
                _ComboBoxEdit2 = value;
            }
        }

        internal virtual SimpleButton SimpleButton3
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _SimpleButton3;
            }

            [MethodImpl(MethodImplOptions.Synchronized | MethodImplOptions.NoInlining)]
            set
            {
                EventHandler ClickEventHandler = SimpleButton3_Click;
                if (_SimpleButton3 != null)
                {
                    _SimpleButton3.Click -= ClickEventHandler;
                }

                _SimpleButton3 = value;
                if (_SimpleButton3 != null)
                {
                    _SimpleButton3.Click += ClickEventHandler;
                }
            }
        }

        internal virtual AccordionControlElement AccordionControlElement1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _AccordionControlElement1;
            }

            [MethodImpl(MethodImplOptions.Synchronized | MethodImplOptions.NoInlining)]
            set
            {
                _AccordionControlElement1 = value;
            }
        }

        internal virtual AccordionControlElement AccordionControlElement2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _AccordionControlElement2;
            }

            [MethodImpl(MethodImplOptions.Synchronized | MethodImplOptions.NoInlining)]
            set
            {
                _AccordionControlElement2 = value;
            }
        }

        internal virtual AccordionControlElement AccordionControlElement3
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _AccordionControlElement3;
            }

            [MethodImpl(MethodImplOptions.Synchronized | MethodImplOptions.NoInlining)]
            set
            {
                _AccordionControlElement3 = value;
            }
        }

        internal virtual SimpleButton SimpleButton1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _SimpleButton1;
            }

            [MethodImpl(MethodImplOptions.Synchronized | MethodImplOptions.NoInlining)]
            set
            {
                _SimpleButton1 = value;
            }
        }

        internal virtual SimpleButton SimpleButton2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _SimpleButton2;
            }

            [MethodImpl(MethodImplOptions.Synchronized | MethodImplOptions.NoInlining)]
            set
            {
                _SimpleButton2 = value;
            }
        }

        internal virtual SimpleButton SimpleButton4
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _SimpleButton4;
            }

            [MethodImpl(MethodImplOptions.Synchronized | MethodImplOptions.NoInlining)]
            set
            {
                _SimpleButton4 = value;
            }
        }

        internal virtual PanelControl PanelControl1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _PanelControl1;
            }

            [MethodImpl(MethodImplOptions.Synchronized | MethodImplOptions.NoInlining)]
            set
            {
                _PanelControl1 = value;
            }
        }

        internal virtual LabelControl LabelControl2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _LabelControl2;
            }

            [MethodImpl(MethodImplOptions.Synchronized | MethodImplOptions.NoInlining)]
            set
            {
                _LabelControl2 = value;
            }
        }

        internal virtual SimpleButton SimpleButton5
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _SimpleButton5;
            }

            [MethodImpl(MethodImplOptions.Synchronized | MethodImplOptions.NoInlining)]
            set
            {
                _SimpleButton5 = value;
            }
        }

        internal virtual ToolTipController ToolTipController1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _ToolTipController1;
            }

            [MethodImpl(MethodImplOptions.Synchronized | MethodImplOptions.NoInlining)]
            set
            {
                _ToolTipController1 = value;
            }
        }
    }
}
