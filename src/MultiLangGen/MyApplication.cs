using Microsoft.VisualBasic.ApplicationServices;
using Microsoft.VisualBasic.CompilerServices;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;

namespace MultiLangGen {
    [GeneratedCode("MyTemplate", "11.0.0.0"), EditorBrowsable(EditorBrowsableState.Never)]
    internal partial class MyApplication : WindowsFormsApplicationBase {
        [DebuggerStepThrough, EditorBrowsable(EditorBrowsableState.Advanced)]
        public MyApplication() : base(AuthenticationMode.Windows) {
            this.IsSingleInstance = true;
            this.EnableVisualStyles = true;
            this.SaveMySettingsOnExit = true;
            this.ShutdownStyle = ShutdownMode.AfterMainFormCloses;
        }

        [DebuggerStepThrough, EditorBrowsable(EditorBrowsableState.Advanced)]
        protected override void OnCreateMainForm() {
            this.MainForm = My.MyProject.Forms.Main;
        }
    }
}
