// Stand-in for DevExpress.Utils (appearances, context items, tool tips, behaviours), DevExpress.LookAndFeel,
// DevExpress.Skins, DevExpress.UserSkins and DevExpress.Data enums: plain properties that change nothing,
// plus a fixed list of skin names.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum SvgImageColorizationMode { Default, None, Full, CommonPalette }
    public enum ContextItemVisibility { Auto, Visible, Hidden }
    public enum ContextItemPanel { Center, Top, Bottom, Left, Right }
    public enum ContextItemPosition { Center, Near, Far }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
    }

    public class AppearanceObject
    {
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Font Font { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
    }

    public class FormatInfo
    {
        private string formatString = "";
        internal Action Changed;
        public FormatType FormatType { get; set; }
        public string FormatString { get => formatString; set { formatString = value; Changed?.Invoke(); } }
    }

    public class ContextItemAlignmentOptions
    {
        public ContextItemPanel Panel { get; set; }
        public ContextItemPosition Position { get; set; }
    }

    public class ContextItemImageOptions
    {
        public Image Image { get; set; }
    }

    public class ContextItemImageOptionsCollection
    {
        public ContextItemImageOptions ItemNormal { get; } = new ContextItemImageOptions();
    }

    public class ContextItem
    {
        public string Name { get; set; }
        public ContextItemVisibility Visibility { get; set; }
        public ContextItemAlignmentOptions AlignmentOptions { get; } = new ContextItemAlignmentOptions();
        public int AnchorIndent { get; set; }
        public Point AnchorOffset { get; set; }
        public Guid Id { get; set; }
        public AppearanceObject AppearanceNormal { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHover { get; } = new AppearanceObject();
        public ContextItemImageOptionsCollection ImageOptionsCollection { get; } = new ContextItemImageOptionsCollection();
    }

    public class ContextItemClickEventArgs : EventArgs
    {
        public ContextItemClickEventArgs(ContextItem item, object dataItem) { Item = item; DataItem = dataItem; }
        public ContextItem Item { get; }
        public object DataItem { get; }
    }

    public delegate void ContextItemClickEventHandler(object sender, ContextItemClickEventArgs e);

    public class ToolTipController : Component
    {
        public ToolTipController(IContainer container) { container?.Add(this); }
    }
}

namespace DevExpress.Utils.Behaviors
{
    public class Behavior { }

    public class BehaviorManager : Component, ISupportInitialize
    {
        public BehaviorManager(IContainer container) { container?.Add(this); }
        public void SetBehaviors(object target, Behavior[] behaviors) { }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}

namespace DevExpress.Utils.Behaviors.Common
{
    public enum FileIconSize { Small, Large }
    public enum CompletionMode { None, FileSystem, FileSystemDirectories }

    public class FileIconBehavior : Behavior
    {
        public static Behavior Create(Type source, FileIconSize size, Image defaultImage, Image invalidImage) => new FileIconBehavior();
    }

    public class FilePathBehavior : Behavior
    {
        public static Behavior Create(Type source, FileIconSize size, Image defaultImage, Image invalidImage, CompletionMode mode, object filter) => new FilePathBehavior();
    }
}

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public void SetSkinStyle(string skinName) { }
    }
}

namespace DevExpress.Skins
{
    public class SkinContainer
    {
        public SkinContainer(string name) { SkinName = name; }
        public string SkinName { get; }
    }

    public class SkinManager
    {
        public static SkinManager Default { get; } = new SkinManager();
        public List<SkinContainer> Skins { get; } = new List<SkinContainer>();
        private SkinManager()
        {
            foreach (var n in new[] { "DevExpress Style", "DevExpress Dark Style", "Office 2007 Blue", "Office 2010 Blue", "Office 2010 Black", "Office 2010 Silver",
                "Office 2013", "Office 2016 Colorful", "Office 2016 Dark", "Visual Studio 2013 Blue", "Visual Studio 2013 Light", "Seven Classic", "The Bezier", "Basic" })
                Skins.Add(new SkinContainer(n));
        }
    }
}

namespace DevExpress.UserSkins
{
    public static class BonusSkins
    {
        public static void Register() { }
    }
}

namespace DevExpress.Data
{
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
    public enum CacheRowValuesMode { CacheAll, Disabled }
}
