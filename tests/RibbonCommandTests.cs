/*
 * Checks the plug-in's ribbon unload and load against the stub ribbon, calling removeRibbon and
 * createRibbon directly rather than through Initialize; LoadRibbon at the start of each test puts
 * in a new palette set whose tab list begins empty.
 */
using Autodesk.AutoCAD.Ribbon;
using Autodesk.Windows;
using Xunit;

namespace SelmeTix.Tests
{
    public class RibbonCommandTests
    {
        [Fact]
        public void UnloadRemovesOnlyTheFirstTabWithThePluginId()
        {
            ComponentManager.LoadRibbon();
            RibbonTab noId = new RibbonTab();
            RibbonTab first = new RibbonTab { Id = "SELLENEX_UTILTAB_ID" };
            RibbonTab other = new RibbonTab { Id = "OTHER_TAB" };
            RibbonTab second = new RibbonTab { Id = "SELLENEX_UTILTAB_ID" };
            RibbonServices.RibbonPaletteSet.RibbonControl.Tabs.AddRange(new[] { noId, first, other, second });

            new SELLENEXApplication().removeRibbon();

            // The tab with a null Id stays, the first match goes and the later duplicate stays, so
            // only one tab is removed.
            Assert.Equal(new[] { noId, other, second }, RibbonServices.RibbonPaletteSet.RibbonControl.Tabs);
        }

        [Fact]
        public void LoadAddsNoSecondTabWhileThePluginTabIsPresent()
        {
            ComponentManager.LoadRibbon();
            RibbonTab tab = new RibbonTab { Id = "SELLENEX_UTILTAB_ID" };
            RibbonServices.RibbonPaletteSet.RibbonControl.Tabs.Add(tab);

            new SELLENEXApplication().createRibbon();

            // With a tab already holding the plug-in's Id, createRibbon leaves the list at that
            // one tab.
            Assert.Equal(new[] { tab }, RibbonServices.RibbonPaletteSet.RibbonControl.Tabs);
        }
    }
}
