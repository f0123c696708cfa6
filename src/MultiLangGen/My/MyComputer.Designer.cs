namespace MultiLangGen.My
{
    [global::System.CodeDom.Compiler.GeneratedCode("MyTemplate", "11.0.0.0")]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal class MyComputer : global::Microsoft.VisualBasic.Devices.Computer
    {
        [global::System.Diagnostics.DebuggerHidden()]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public MyComputer()
        {
        }
    }
}
