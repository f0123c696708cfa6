// Stand-in for WPF's System.Windows.Window and System.Windows.Threading.Dispatcher, the two WPF
// types BrireTo's Client names. WPF is not on Mono; this only lets the class load and, should a
// caller hand one in, runs the delegate on the calling thread.
using System;

namespace System.Windows
{
    public class Window
    {
        public System.Windows.Threading.Dispatcher Dispatcher { get; } = new System.Windows.Threading.Dispatcher();
    }
}

namespace System.Windows.Threading
{
    public class Dispatcher
    {
        public object Invoke(Delegate method, params object[] args)
        {
            return method.DynamicInvoke(args);
        }
    }
}
