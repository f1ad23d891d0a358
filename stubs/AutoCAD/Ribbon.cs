// Stand-in for AutoCAD's .NET API (Autodesk.AutoCAD.Ribbon, Autodesk.Windows and
// Autodesk.Private.Windows): the ribbon as a tree of plain objects, drawn by nothing.
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Autodesk.Private.Windows;
using Autodesk.Windows;

namespace Autodesk.AutoCAD.Ribbon
{
    public static class RibbonServices
    {
        public static RibbonPaletteSet RibbonPaletteSet { get; internal set; }
    }

    public class RibbonPaletteSet
    {
        public RibbonControl RibbonControl { get; } = new RibbonControl();
    }
}

namespace Autodesk.Private.Windows
{
    public class RibbonItemEventArgs : EventArgs
    {
    }
}

namespace Autodesk.Windows
{
    public static class ComponentManager
    {
        public static RibbonControl Ribbon { get; private set; }

        public static event EventHandler<RibbonItemEventArgs> ItemInitialized;

        /// <summary>
        /// The host's part at start-up: creates the ribbon palette set, makes its control the
        /// ribbon, then raises ItemInitialized.
        /// </summary>
        public static void LoadRibbon()
        {
            Autodesk.AutoCAD.Ribbon.RibbonServices.RibbonPaletteSet = new Autodesk.AutoCAD.Ribbon.RibbonPaletteSet();
            Ribbon = Autodesk.AutoCAD.Ribbon.RibbonServices.RibbonPaletteSet.RibbonControl;
            // Raised once here, with the whole ribbon as sender; in AutoCAD, ItemInitialized fires
            // as ribbon items initialize, so it can fire many times.
            ItemInitialized?.Invoke(Ribbon, new RibbonItemEventArgs());
        }
    }

    public class RibbonControl
    {
        public List<RibbonTab> Tabs { get; } = new List<RibbonTab>();
    }

    public class RibbonTab
    {
        public string Title { get; set; }
        public string Id { get; set; }
        public bool IsActive { get; set; }
        public List<RibbonPanel> Panels { get; } = new List<RibbonPanel>();
    }

    public class RibbonPanel
    {
        public RibbonPanelSource Source { get; set; }
    }

    public class RibbonPanelSource
    {
        public string Title { get; set; }
        public List<RibbonItem> Items { get; } = new List<RibbonItem>();
    }

    public enum RibbonItemGroupLocation
    {
        /// <summary>
        /// Only First is defined in this stub, unlike Autodesk.Windows, which also has Middle and
        /// Last.
        /// </summary>
        First
    }

    public class RibbonToolTip
    {
        public string Command { get; set; }
        public string Title { get; set; }
        public string Content { get; set; }
        public string ExpandedContent { get; set; }
    }

    public class RibbonItem
    {
        public string Text { get; set; }
        public bool ShowText { get; set; }
        public double Width { get; set; }
    }

    public class RibbonSeparator : RibbonItem
    {
    }

    public class RibbonRowBreak : RibbonItem
    {
    }

    public class RibbonRowPanel : RibbonItem
    {
        public List<RibbonItem> Items { get; } = new List<RibbonItem>();
    }

    public class RibbonSplitButton : RibbonItem
    {
        public List<RibbonButton> Items { get; } = new List<RibbonButton>();
    }

    public class RibbonButton : RibbonItem
    {
        public string CommandParameter { get; set; }
        public ICommand CommandHandler { get; set; }
        public RibbonItemGroupLocation GroupLocation { get; set; }
        public RibbonToolTip ToolTip { get; set; }
        public ImageSource Image { get; set; }
        public ImageSource LargeImage { get; set; }
        public bool ShowImage { get; set; }
        public Orientation Orientation { get; set; }
    }
}
