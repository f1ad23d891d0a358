using System;
using System.Collections.Generic;
using Autodesk.Windows;

namespace SelmeTix.Example
{
    /// <summary>
    /// Plays AutoCAD's part on the stand-in in stubs/AutoCAD: loads the plug-in at start-up, brings
    /// the ribbon up, prints the plug-in's tab, clicks two buttons and runs its two commands.
    /// </summary>
    class Program
    {
        static void Main()
        {
            SELLENEXApplication app = new SELLENEXApplication();
            app.Initialize();
            ComponentManager.LoadRibbon();

            RibbonTab tab = ComponentManager.Ribbon.Tabs[0];
            Console.WriteLine(tab.Title);
            foreach (RibbonPanel panel in tab.Panels)
            {
                Console.WriteLine("  " + panel.Source.Title);
                Print(panel.Source.Items, "    ");
            }

            // 系统配置 is the first item of the first panel; 盘头自攻钉 is the split button after the
            // row of drawing tools and its row break.
            Click((RibbonButton)tab.Panels[0].Source.Items[0]);
            Click(((RibbonSplitButton)tab.Panels[3].Source.Items[2]).Items[0]);

            app.removeRibbon();
            Console.WriteLine("Tabs after UNLOADHWKRibbon: " + ComponentManager.Ribbon.Tabs.Count);
            app.createRibbon();
            Console.WriteLine("Tabs after LOADHWKRibbon: " + ComponentManager.Ribbon.Tabs.Count);
            app.Terminate();
        }

        static void Print(IEnumerable<RibbonItem> items, string indent)
        {
            foreach (RibbonItem item in items)
            {
                RibbonButton button = item as RibbonButton;
                Console.WriteLine(indent + item.GetType().Name + " " + item.Text + (button != null ? " [" + button.CommandParameter + "]" : ""));
                if (item is RibbonRowPanel row)
                {
                    Print(row.Items, indent + "  ");
                }
                if (item is RibbonSplitButton split)
                {
                    Print(split.Items, indent + "  ");
                }
            }
        }

        static void Click(RibbonButton button)
        {
            button.CommandHandler.Execute(button);
        }
    }
}
