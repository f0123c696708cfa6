using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace MultiLangGen.Qt.DevExpress_
{
    /// <summary>
    /// 文件进度: the file's name and its progress, one widget per file of the side list.
    /// </summary>
    public class ShowInfo : XtraUserControl
    {
        public int VCurrent = 0;
        public int VCount = 0;
        private LabelControl VLabel = new LabelControl();
        private ProgressBarControl VProgress = new ProgressBarControl();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ShowInfo(string VKey, int VMaxValue)
        {
            VCount = VMaxValue;
            VLabel.Text = VKey;
            VLabel.Dock = DockStyle.Top;
            VProgress.Properties.Maximum = VMaxValue;
            VProgress.Dock = DockStyle.Bottom;
            this.Controls.Add(VLabel);
            this.Controls.Add(VProgress);
        }

        /// <summary>
        /// 更新进度: VValue is the number of entries done.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Update_(string VValue)
        {
            VCurrent = int.Parse(VValue);
            VProgress.Position = VCurrent;
        }
    }
}
