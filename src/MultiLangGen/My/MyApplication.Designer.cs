namespace MultiLangGen.My
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.CodeDom.Compiler.GeneratedCode("MyTemplate", "11.0.0.0")]
    internal class MyApplication : global::Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase
    {
        [global::System.Diagnostics.DebuggerHidden()]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoOptimization | global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.STAThread()]
        internal static void Main(string[] Args)
        {
            try
            {
                global::System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(global::Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase.UseCompatibleTextRendering);
            }
            finally
            {
            }
            global::MultiLangGen.My.MyProject.Application.Run(Args);
        }

        [global::System.Diagnostics.DebuggerStepThrough()]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public MyApplication() : 
                base(global::Microsoft.VisualBasic.ApplicationServices.AuthenticationMode.Windows)
        {
            this.Startup += new global::Microsoft.VisualBasic.ApplicationServices.StartupEventHandler(this.MyApplication_Startup);
            this.Shutdown += new global::Microsoft.VisualBasic.ApplicationServices.ShutdownEventHandler(this.MyApplication_Shutdown);
            this.IsSingleInstance = true;
            this.EnableVisualStyles = true;
            this.SaveMySettingsOnExit = true;
            this.ShutdownStyle = global::Microsoft.VisualBasic.ApplicationServices.ShutdownMode.AfterMainFormCloses;
        }

        [global::System.Diagnostics.DebuggerStepThrough()]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void OnCreateMainForm()
        {
            this.MainForm = global::MultiLangGen.My.MyProject.Forms.VRegister;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void MyApplication_Startup(object sender, global::Microsoft.VisualBasic.ApplicationServices.StartupEventArgs e)
        {
            if (e.CommandLine.Count > 0)
            {
                Module1.MCommandConfigFile = e.CommandLine[0];
            }
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void MyApplication_Shutdown(object sender, global::System.EventArgs e)
        {
            try
            {
                global::System.Windows.Forms.Application.Exit();
            }
            catch (global::System.Exception ex)
            {
                global::Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                global::Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            }
        }
    }
}
