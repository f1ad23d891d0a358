using Autodesk.AutoCAD.Ribbon;
using Autodesk.Windows;
using Xunit;

namespace SelmeTix.Tests
{
    public class RemoveRibbonTests
    {
        [Fact]
        public void UnloadRemovesOnlyTheFirstTabWithThePluginId()
        {
            ComponentManager.LoadRibbon();
            RibbonTab first = new RibbonTab { Id = "SELLENEX_UTILTAB_ID" };
            RibbonTab other = new RibbonTab { Id = "OTHER_TAB" };
            RibbonTab second = new RibbonTab { Id = "SELLENEX_UTILTAB_ID" };
            RibbonServices.RibbonPaletteSet.RibbonControl.Tabs.AddRange(new[] { first, other, second });

            new SELLENEXApplication().removeRibbon();

            Assert.Equal(new[] { other, second }, RibbonServices.RibbonPaletteSet.RibbonControl.Tabs);
        }
    }
}
