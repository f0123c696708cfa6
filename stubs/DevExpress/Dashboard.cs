// Stand-in for the DevExpress.DashboardWin bar controllers that LangHandProcess's designer creates: plain components.
using System.ComponentModel;

namespace DevExpress.DashboardWin.Native
{
    public class BarProperties { public bool AllowLinkLighting { get; set; } }

    public class DashboardBarAndDockingController : Component, ISupportInitialize
    {
        public DashboardBarAndDockingController(IContainer container) { container?.Add(this); }
        public BarProperties PropertiesBar { get; } = new BarProperties();
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.DashboardWin.Bars
{
    public class DashboardBarController : Component, ISupportInitialize
    {
        public DashboardBarController(IContainer container) { container?.Add(this); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class TextBoxEditorBarController : Component, ISupportInitialize
    {
        public TextBoxEditorBarController(IContainer container) { container?.Add(this); }
        public object Designer { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
