using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using MultiLangGen.Qt.Serialization;

namespace MultiLangGen
{
    /// <summary>
    /// 主窗口: one button per function window.
    /// </summary>
    public partial class Main
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Main()
        {
            this.Load += Main_Load;
            InitializeComponent();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Main_Load(object sender, EventArgs e)
        {
            // 配置文件: the file the program was started with, else the default one beside the program.
            Module1.MConfigPath = string.IsNullOrWhiteSpace(Module1.MCommandConfigFile) ? Path.Combine(Application.StartupPath, "AppConfigSet.xml") : Module1.MCommandConfigFile;
            if (File.Exists(Module1.MConfigPath))
            {
                Module1.MAppConfigSet = (AppConfigSet)Serialization.DataDeSerialization(File.ReadAllText(Module1.MConfigPath), typeof(AppConfigSet));
            }
            else
            {
                Module1.MAppConfigSet = new AppConfigSet();
            }
            BasisData.LangEngineInfo_Read();
            DevExpress.Xpo.XpoDefault.ConnectionString = Module1.MConfig["default"];
            this.Text = Module1.MTitleV;
            SimpleButton3.Enabled = Module1.MAppConfigSet.IsCustomLang;
            SimpleButton3.ToolTip = Module1.MAppConfigSet.IsCustomLang ? "本功能已启用，可添加自定义翻译项或更改自定义翻译项。" : "本功能未启用，请在【系统设置】中进行启用。";
        }

        /// <summary>
        /// 保存配置
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SaveConfig()
        {
            File.WriteAllText(Module1.MConfigPath, Serialization.DataSerialization(Module1.MAppConfigSet));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SimpleButton1_Click(object sender, EventArgs e)
        {
            using (var VForm = new SystemSet()) VForm.ShowDialog(this);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SimpleButton2_Click(object sender, EventArgs e)
        {
            using (var VForm = new SysSet()) VForm.ShowDialog(this);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SimpleButton3_Click(object sender, EventArgs e)
        {
            using (var VForm = new MakeRes()) VForm.ShowDialog(this);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SimpleButton4_Click(object sender, EventArgs e)
        {
            using (var VForm = new UseLangType()) VForm.ShowDialog(this);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SimpleButton5_Click(object sender, EventArgs e)
        {
            using (var VForm = new ResSyn()) VForm.ShowDialog(this);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SimpleButton6_Click(object sender, EventArgs e)
        {
            using (var VForm = new EditRes()) VForm.ShowDialog(this);
        }

        // 生成多语言
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SimpleButton7_Click(object sender, EventArgs e)
        {
            if (!BasisData.LangEngineVersion()) return;
            using (var VSet = new LangHandProcessSet())
            {
                VSet.ShowDialog(this);
                Module1.MOptionMode = VSet.VOptionType;
            }
            if (Module1.MOptionMode == LangHandProcessSet.Mode_.None) return;
            if (!BasisData.GetSnkFilePath()) return;
            using (var VForm = new LangHandProcess()) VForm.ShowDialog(this);
        }
    }
}
