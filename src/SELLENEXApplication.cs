/*
 * Adds a custom tab to the AutoCAD ribbon with six panels of buttons. Each button carries a
 * command string in CommandParameter and its own SELLENEXRibbonCommandHandler instance, which
 * receives the click. Initialize builds the tab at once if the ribbon already exists; otherwise it
 * subscribes to ComponentManager.ItemInitialized, builds on the first event that finds the ribbon,
 * and then unsubscribes. createRibbon makes the tab and calls one builder per panel, in
 * left-to-right order; it does nothing if a tab with MY_TAB_ID is already there, and removeRibbon
 * takes that tab off again. Embedded System.Drawing bitmaps are turned into WPF images through an
 * in-memory PNG stream.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.Ribbon;
using Autodesk.Private.Windows;
using Autodesk.Windows;

using System.Drawing;
using System.Drawing.Imaging;

namespace SelmeTix
{
    /// <summary>
    /// Because this class implements IExtensionApplication, AutoCAD creates it and calls Initialize
    /// when the assembly loads. The two CommandMethod members can also be run from the command
    /// line.
    /// </summary>
    public class SELLENEXApplication : Autodesk.AutoCAD.Runtime.IExtensionApplication
    {
        /// <summary>
        /// createRibbon and removeRibbon both find the tab by this Id alone, not by its title, so
        /// another tab with the same title is never taken for this one.
        /// </summary>
        private const string MY_TAB_ID = "SELLENEX_UTILTAB_ID";

        #region 扩展应用接口

        /// <summary>
        /// When the assembly loads before the ribbon exists, building is put off until
        /// ComponentManager reports an initialized item and the ribbon is there.
        /// </summary>
        public void Initialize()
        {

            if (ComponentManager.Ribbon == null)
            {
                // The handler stays attached until an event finds the ribbon present; events that
                // come while Ribbon is still null do nothing.
                ComponentManager.ItemInitialized += new EventHandler<RibbonItemEventArgs>(ComponentManager_ItemInitialized);
            }
            else
            {
                // The ribbon already exists, so the tab is built now and no event subscription is
                // made.
                createRibbon();
            }

        }

        /// <summary>
        /// Nothing is undone here; the tab stays in place, and in this code only the
        /// UNLOADHWKRibbon command removes it.
        /// </summary>
        public void Terminate()
        {
        }
        #endregion

        #region 功能函数

        /// <summary>
        /// Runs for each item ComponentManager reports until it unsubscribes itself, so this path
        /// builds the tab at most once.
        /// </summary>
        void ComponentManager_ItemInitialized(object sender, RibbonItemEventArgs e)
        {
            if (ComponentManager.Ribbon != null)
            {
                createRibbon();
                // Unsubscribing with a new delegate works because delegates are equal when they
                // share target and method. Without this line, every later initialized item would
                // call createRibbon again, which would return early but rescan the tabs each time.
                ComponentManager.ItemInitialized -= new EventHandler<RibbonItemEventArgs>(ComponentManager_ItemInitialized);
            }
        }


        /// <summary>
        /// Also exposed as a command; while a tab with MY_TAB_ID exists, running it again adds
        /// nothing.
        /// </summary>
        [CommandMethod("LOADHWKRibbon")]
        public void createRibbon()
        {
            // The tab collection is read from the palette set on every call rather than cached, so
            // both the command and the Initialize path work on the current ribbon.
            Autodesk.Windows.RibbonControl ribCon = RibbonServices.RibbonPaletteSet.RibbonControl;
            foreach (RibbonTab tab in ribCon.Tabs)
            {
                // Compares from the constant, so a tab with a null Id is skipped instead of
                // causing an exception.
                if (MY_TAB_ID.Equals(tab.Id))
                {
                    return;
                }
            }

            // Title is what the user sees; Id is the only thing the lookups here compare.
            RibbonTab ribTab = new RibbonTab();
            ribTab.Title = "SELLENEXSoft";
            ribTab.Id = MY_TAB_ID;

            // The tab is added before its panels, and each builder appends one panel, so the order
            // of the calls below is the order of panels on the tab, left to right.
            ribCon.Tabs.Add(ribTab);
            addPanelConfig(ribTab);
            addPanePlot(ribTab);
            addPanelProLib(ribTab);
            addPaneDrawTools(ribTab);
            addPaneOtherTools(ribTab);
            addPaneXWallTools(ribTab);
            // Selects the new tab so it shows as soon as it is built.
            ribTab.IsActive = true;

        }

        /// <summary>
        /// Converts a GDI+ bitmap into the WPF BitmapImage that ribbon buttons take, by encoding it
        /// as PNG into memory and decoding it back; PNG keeps any transparency in the icon.
        /// </summary>
        private System.Windows.Media.Imaging.BitmapImage GetBitmapImageSource(Bitmap bitmapsource)
        {
            // The stream is handed to the image and left open; with the default cache option a
            // BitmapImage may still read its StreamSource after EndInit, so closing it here could
            // leave the image empty.
            MemoryStream ms = new MemoryStream();
            bitmapsource.Save(ms, ImageFormat.Png);
            System.Windows.Media.Imaging.BitmapImage bit = new System.Windows.Media.Imaging.BitmapImage();
            bit.BeginInit();
            // Save leaves the position at the end of the written data; without rewinding, decoding
            // would start at the end and find no image.
            ms.Seek(0, SeekOrigin.Begin);
            bit.StreamSource = ms;
            bit.EndInit();
            return bit;
        }


        /// <summary>
        /// Builds the first panel. A RibbonPanel shows the items of its RibbonPanelSource, so items
        /// can still be added to rps after the panel is on the tab.
        /// </summary>
        private void addPanelConfig(RibbonTab ribTab)
        {
            RibbonPanelSource rps = new RibbonPanelSource();
            rps.Title = "配置及杂项";

            RibbonPanel panel = new RibbonPanel();
            panel.Source = rps;
            ribTab.Panels.Add(panel);

            RibbonButton rb1 = new RibbonButton();
            rb1.Text = "系统配置";
            // Every CommandParameter in this class ends in a space; at the AutoCAD command line a
            // space ends a command name the way Enter does.
            rb1.CommandParameter = "CFGSET ";
            rb1.ShowText = true;
            // rb1 is the panel's one large button: vertical, with a LargeImage and a fixed width
            // of 60. rb2 and rb3 are small text-only buttons.
            rb1.GroupLocation = RibbonItemGroupLocation.First;
            rb1.Image = GetBitmapImageSource( Resource1.cfgset );
            rb1.CommandHandler = new SELLENEXRibbonCommandHandler();
            rb1.LargeImage = GetBitmapImageSource( Resource1.largecfg );
            rb1.ShowImage = true;
            rb1.Orientation = Orientation.Vertical;
            rb1.Width = 60.0;

            RibbonButton rb2 = new RibbonButton();
            rb2.Text = "多行输入";
            rb2.CommandParameter = "FEDIT ";
            rb2.ShowText = true;
            rb2.CommandHandler = new SELLENEXRibbonCommandHandler();

            RibbonButton rb3 = new RibbonButton();
            rb3.Text = "多行编辑";
            rb3.CommandParameter = "MFEDIT ";
            rb3.ShowText = true;
            rb3.CommandHandler = new SELLENEXRibbonCommandHandler();

            // The tooltip goes on rb1 only; its Command holds the name for display, without the
            // trailing space the CommandParameter strings carry.
            RibbonToolTip toolTip = new RibbonToolTip();
            toolTip.Command = "CFGSET";
            toolTip.Title = "系统设置";
            toolTip.Content = "命令用于设置蓝桥幕墙工具包某些功能正常使用需要的一些初始设置";
            toolTip.ExpandedContent = "点距精度设置：用于设置【型材检查】命令所采用的点距大小，及如果两个端点的距离小于该精度，则在执行型材检查时，此两点自动连接为一个点（去掉其中一个并连接其他部分）；如果该距离设置过大，可能造成图形不按照预想改变。\n";
            toolTip.ExpandedContent += "打印机列表：用于设置自动批量快速打印时采用的打印机。如果时A3或更大幅面的打印机，请使用后缀名为.pc3的打印机（使用AutoCAD的【文件】菜单下的【绘图仪管理器】添加相应的打印机即可得到后缀为.pc3的打印机），否则将可能打印的纸张不是希望的纸张大小。\n";
            toolTip.ExpandedContent += "颜色表列表：用于设置打印时使用的颜色笔设置。";
            rb1.ToolTip = toolTip;

            // rb1, a separator, rb2 and rb3 form the first row; the row break makes the split
            // button, rb14 and rb15 start a second row.
            rps.Items.Add(rb1);
            rps.Items.Add(new RibbonSeparator());
            rps.Items.Add(rb2);
            rps.Items.Add(rb3);
            rps.Items.Add(new RibbonRowBreak());

            // The split button gathers five miscellaneous commands under one caption; each item
            // keeps its own command string and handler.
            RibbonSplitButton rl = new RibbonSplitButton();

            RibbonButton rb3_1 = new RibbonButton();
            rb3_1.Text = "查找属性";
            rb3_1.ShowText = true;
            rb3_1.CommandParameter = "TEXTZOOM ";
            rb3_1.CommandHandler = new SELLENEXRibbonCommandHandler();

            RibbonButton rb3_2 = new RibbonButton();
            rb3_2.Text = "Z坐标清零";
            rb3_2.ShowText = true;
            rb3_2.CommandParameter = "ZEROCORDZ ";
            rb3_2.CommandHandler = new SELLENEXRibbonCommandHandler();

            RibbonButton rb3_3 = new RibbonButton();
            rb3_3.Text = "查字重叠";
            rb3_3.ShowText = true;
            rb3_3.CommandParameter = "CHECKTEXTCOIN ";
            rb3_3.CommandHandler = new SELLENEXRibbonCommandHandler();

            RibbonButton rb3_4 = new RibbonButton();
            rb3_4.Text = "清除重叠框";
            rb3_4.ShowText = true;
            rb3_4.CommandParameter = "DELTEXTCOINBOX ";
            rb3_4.CommandHandler = new SELLENEXRibbonCommandHandler();

            RibbonButton rb3_5 = new RibbonButton();
            rb3_5.Text = "块统计";
            rb3_5.ShowText = true;
            rb3_5.CommandParameter = "BLOCKSTAT ";
            rb3_5.CommandHandler = new SELLENEXRibbonCommandHandler();


            rl.Text = "杂项工具";
            rl.ShowText = true;
            rl.Items.Add(rb3_1);
            rl.Items.Add(rb3_2);
            rl.Items.Add(rb3_3);
            rl.Items.Add(rb3_4);
            rl.Items.Add(rb3_5);
            // Same width of 60 as rb1.
            rl.Width = 60.0;
            rps.Items.Add(rl);


            // rb14 and rb15 are added after the split button with no row break between, so they
            // sit in its row.
            RibbonButton rb14 = new RibbonButton();
            rb14.Text = "惯性矩";
            rb14.CommandParameter = "JSGXJ ";
            rb14.ShowText = true;
            rb14.CommandHandler = new SELLENEXRibbonCommandHandler();
            rps.Items.Add(rb14);

            RibbonButton rb15 = new RibbonButton();
            rb15.Text = "隔热惯性矩";
            rb15.CommandParameter = "GRGXJJS ";
            rb15.ShowText = true;
            rb15.CommandHandler = new SELLENEXRibbonCommandHandler();
            rps.Items.Add(rb15);

        }

        /// <summary>
        /// Builds the print panel: rb1, a separator and rb2 in the first row, and rb3 and rb4 in
        /// the second. The last row break comes after the final item.
        /// </summary>
        private void addPanePlot(RibbonTab ribTab)
        {
            RibbonPanelSource rps = new RibbonPanelSource();
            rps.Title = "快速打印工具";

            RibbonPanel panel = new RibbonPanel();
            panel.Source = rps;
            ribTab.Panels.Add(panel);

            RibbonButton rb1 = new RibbonButton();
            rb1.Text = "图框标志";
            rb1.CommandParameter = "ANADF ";
            rb1.ShowText = true;
            rb1.CommandHandler = new SELLENEXRibbonCommandHandler();


            RibbonButton rb2 = new RibbonButton();
            rb2.Text = "快速打印";
            rb2.CommandParameter = "DOPRN ";
            rb2.ShowText = true;
            rb2.CommandHandler = new SELLENEXRibbonCommandHandler();

            RibbonButton rb3 = new RibbonButton();
            rb3.Text = "选择打印";
            rb3.CommandParameter = "DSOPRN ";
            rb3.ShowText = true;
            rb3.CommandHandler = new SELLENEXRibbonCommandHandler();

            RibbonButton rb4 = new RibbonButton();
            rb4.Text = "多文件打印";
            rb4.CommandParameter = "DMFPRN ";
            rb4.ShowText = true;
            rb4.CommandHandler = new SELLENEXRibbonCommandHandler();


            rps.Items.Add(rb1);
            rps.Items.Add(new RibbonSeparator());
            rps.Items.Add(rb2);
            rps.Items.Add(new RibbonRowBreak());
            rps.Items.Add(rb3);
            rps.Items.Add(rb4);
            rps.Items.Add(new RibbonRowBreak());
        }

        /// <summary>
        /// Builds a two-button panel, one button per row, split by the row break.
        /// </summary>
        private void addPanelProLib(RibbonTab ribTab)
        {
            RibbonPanelSource rps = new RibbonPanelSource();
            rps.Title = "型材库工具";

            RibbonPanel panel = new RibbonPanel();
            panel.Source = rps;
            ribTab.Panels.Add(panel);

            RibbonButton rb1 = new RibbonButton();
            rb1.Text = "型材图编辑";
            rb1.CommandParameter = "PROEDIT ";
            rb1.ShowText = true;
            rb1.CommandHandler = new SELLENEXRibbonCommandHandler();


            RibbonButton rb2 = new RibbonButton();
            rb2.Text = "型材图检查";
            rb2.CommandParameter = "PROCHECK ";
            rb2.ShowText = true;
            rb2.CommandHandler = new SELLENEXRibbonCommandHandler();


            rps.Items.Add(rb1);
            rps.Items.Add(new RibbonRowBreak());
            rps.Items.Add(rb2);
        }

        /// <summary>
        /// Builds the drawing panel: a row of six icon-only buttons, then two split buttons, one
        /// for pan-head and one for countersunk self-tapping screws, each on its own row.
        /// </summary>
        private void addPaneDrawTools(RibbonTab ribTab)
        {
            RibbonPanelSource rps = new RibbonPanelSource();
            rps.Title = "绘图小工具";

            RibbonPanel panel = new RibbonPanel();
            panel.Source = rps;
            ribTab.Panels.Add(panel);

            // The row panel keeps its buttons in one horizontal row. Adding it to rps before
            // filling it works because the buttons go into the same object later.
            RibbonRowPanel rrp1 = new RibbonRowPanel();
            rps.Items.Add(rrp1);

            RibbonButton rb1 = new RibbonButton();
            rb1.Text = "标题绘制";
            // With ShowText false only the image is shown, although each button still has its Text
            // set.
            rb1.ShowText = false;
            rb1.Image = GetBitmapImageSource(Resource1.bmp00002);
            rb1.ShowImage = true;
            rb1.CommandParameter = "DTITLE ";
            rb1.CommandHandler = new SELLENEXRibbonCommandHandler();
            rrp1.Items.Add(rb1);

            RibbonButton rb2 = new RibbonButton();
            rb2.Text = "标高绘制";
            rb2.ShowText = false;
            rb2.Image = GetBitmapImageSource( Resource1.bmp00003 );
            rb2.ShowImage = true;
            rb2.CommandParameter = "DELEV ";
            rb2.CommandHandler = new SELLENEXRibbonCommandHandler();
            rrp1.Items.Add(rb2);

            RibbonButton rb3 = new RibbonButton();
            rb3.Text = "防火棉绘制";
            rb3.ShowText = false;
            rb3.CommandParameter = "DFHM ";
            rb3.Image = GetBitmapImageSource( Resource1.bmp00004 );
            rb3.ShowImage = true;
            rb3.CommandHandler = new SELLENEXRibbonCommandHandler();
            rrp1.Items.Add(rb3);

            RibbonButton rb4 = new RibbonButton();
            rb4.Text = "焊缝绘制";
            rb4.ShowText = false;
            rb4.CommandParameter = "DWELD ";
            rb4.Image = GetBitmapImageSource( Resource1.bmp00005 );
            rb4.ShowImage = true;
            rb4.CommandHandler = new SELLENEXRibbonCommandHandler();
            rrp1.Items.Add(rb4);

            RibbonButton rb5 = new RibbonButton();
            rb5.Text = "垫块绘制";
            rb5.ShowText = false;
            rb5.CommandParameter = "DCUSH ";
            rb5.Image = GetBitmapImageSource( Resource1.bmp00006 );
            rb5.ShowImage = true;
            rb5.CommandHandler = new SELLENEXRibbonCommandHandler();
            rrp1.Items.Add(rb5);

            RibbonButton rb6 = new RibbonButton();
            rb6.Text = "引出文本绘制";
            rb6.ShowText = false;
            rb6.CommandParameter = "DLTEXT ";
            rb6.Image = GetBitmapImageSource(Resource1.bmp00007);
            rb6.ShowImage = true;
            rb6.CommandHandler = new SELLENEXRibbonCommandHandler();
            rrp1.Items.Add(rb6);

            rps.Items.Add(new RibbonRowBreak());

            RibbonSplitButton rl2 = new RibbonSplitButton();
            rl2.Text = "盘头自攻钉";
            rl2.ShowText = true;


            // lsp holds captions and lsCP the matching command strings, paired by position.
            // Entries must be added in pairs and in the same order, or a caption will run the
            // command for another size. If lsCP were shorter, lsCP[index] would throw
            // ArgumentOutOfRangeException while the ribbon is built.
            List<string> lsp = new List<string>();
            List<string> lsCP = new List<string>() ;

            // Each command is DSCRW, then 4 for the ST4.2 captions or 5 for ST4.8, then the length
            // from the caption. For example, 盘头ST4.2×16 maps to "DSCRW 4 16 ".
            lsp.Add( "盘头ST4.2×9.5" ) ;
            lsCP.Add( "DSCRW 4 9.5 " ) ;

            lsp.Add( "盘头ST4.2×13" ) ;
            lsCP.Add( "DSCRW 4 13 " ) ;

            lsp.Add( "盘头ST4.2×16" ) ;
            lsCP.Add( "DSCRW 4 16 " ) ;

            lsp.Add( "盘头ST4.2×19" ) ;
            lsCP.Add( "DSCRW 4 19 " ) ;

            lsp.Add( "盘头ST4.2×22" ) ;
            lsCP.Add( "DSCRW 4 22 " ) ;

            lsp.Add( "盘头ST4.2×25" ) ;
            lsCP.Add( "DSCRW 4 25 " ) ;

            lsp.Add( "盘头ST4.2×32" ) ;
            lsCP.Add( "DSCRW 4 32 " ) ;

            lsp.Add( "盘头ST4.8×9.5" ) ;
            lsCP.Add( "DSCRW 5 9.5 " ) ;

            lsp.Add( "盘头ST4.8×13" ) ;
            lsCP.Add( "DSCRW 5 13 " ) ;

            lsp.Add( "盘头ST4.8×16" ) ;
            lsCP.Add( "DSCRW 5 16 " ) ;

            lsp.Add( "盘头ST4.8×19" ) ;
            lsCP.Add( "DSCRW 5 19 " ) ;

            lsp.Add( "盘头ST4.8×22" ) ;
            lsCP.Add( "DSCRW 5 22 " ) ;

            lsp.Add( "盘头ST4.8×25" ) ;
            lsCP.Add( "DSCRW 5 25 " ) ;

            lsp.Add( "盘头ST4.8×32" ) ;
            lsCP.Add( "DSCRW 5 32 " ) ;

            lsp.Add("盘头ST4.8×38");
            lsCP.Add("DSCRW 5 38 ");

            // index walks lsCP in step with the foreach over lsp; with 15 pan-head entries it runs
            // from 0 to 14, and the third caption (index 2) gets "DSCRW 4 16 ".
            int index = 0;
            foreach (string s1 in lsp) 
            {
                RibbonButton rb111 = new RibbonButton();
                rb111.Text = s1;
                rb111.ShowText = true;
                rb111.CommandParameter = lsCP[index];
                rb111.CommandHandler = new SELLENEXRibbonCommandHandler();
                rl2.Items.Add(rb111);
                index++;
            }

            // rl2 and its 15 buttons are now in the panel; the row break puts the countersunk
            // split button on the next row.
            rps.Items.Add(rl2);
            rps.Items.Add(new RibbonRowBreak());

            RibbonSplitButton rl3 = new RibbonSplitButton();
            rl3.Text = "沉头自攻钉";
            rl3.ShowText = true;
            // The lists are reused. Clearing them does not change rl2, because its buttons already
            // hold their own Text and CommandParameter strings.
            lsp.Clear() ;
            lsCP.Clear();

            // Countersunk entries use DSCRWC with the same diameter and length pattern. This list
            // has 14 entries and, unlike the pan-head list, no ×38 size.
            lsp.Add( "沉头ST4.2×9.5" ) ;
            lsCP.Add( "DSCRWC 4 9.5 " ) ;

            lsp.Add( "沉头ST4.2×13" ) ;
            lsCP.Add( "DSCRWC 4 13 " ) ;

            lsp.Add( "沉头ST4.2×16" ) ;
            lsCP.Add( "DSCRWC 4 16 " ) ;

            lsp.Add( "沉头ST4.2×19" ) ;
            lsCP.Add( "DSCRWC 4 19 " ) ;

            lsp.Add( "沉头ST4.2×22" ) ;
            lsCP.Add( "DSCRWC 4 22 " ) ;

            lsp.Add( "沉头ST4.2×25" ) ;
            lsCP.Add( "DSCRWC 4 25 " ) ;

            lsp.Add( "沉头ST4.2×32" ) ;
            lsCP.Add( "DSCRWC 4 32 " ) ;

            lsp.Add( "沉头ST4.8×9.5" ) ;
            lsCP.Add( "DSCRWC 5 9.5 " ) ;

            lsp.Add( "沉头ST4.8×13" ) ;
            lsCP.Add( "DSCRWC 5 13 " ) ;

            lsp.Add( "沉头ST4.8×16" ) ;
            lsCP.Add( "DSCRWC 5 16 " ) ;

            lsp.Add( "沉头ST4.8×19" ) ;
            lsCP.Add( "DSCRWC 5 19 " ) ;

            lsp.Add( "沉头ST4.8×22" ) ;
            lsCP.Add( "DSCRWC 5 22 " ) ;

            lsp.Add( "沉头ST4.8×25" ) ;
            lsCP.Add( "DSCRWC 5 25 " ) ;

            lsp.Add( "沉头ST4.8×32" ) ;
            lsCP.Add( "DSCRWC 5 32 " ) ;
            
            // Must be reset: after the first loop index is 15, and lsCP now has 14 entries, so
            // lsCP[15] would throw on the first pass.
            index = 0;
            foreach (string s1 in lsp) 
            {
                RibbonButton rb111 = new RibbonButton();
                rb111.Text = s1;
                rb111.ShowText = true;
                rb111.CommandParameter = lsCP[index];
                rb111.CommandHandler = new SELLENEXRibbonCommandHandler();
                rl3.Items.Add(rb111);
                index++;
            }

            rps.Items.Add(rl3);


        }


        /// <summary>
        /// Builds a three-row panel. Each row is its own RibbonRowPanel holding one layer command,
        /// a separator and two text commands, so the layer commands line up as a column on the
        /// left.
        /// </summary>
        private void addPaneOtherTools(RibbonTab ribTab)
        {
            RibbonPanelSource rps = new RibbonPanelSource();
            rps.Title = "辅助工具";

            RibbonPanel panel = new RibbonPanel();
            panel.Source = rps;
            ribTab.Panels.Add(panel);

            RibbonRowPanel rrp1 = new RibbonRowPanel();
            rps.Items.Add(rrp1);

            RibbonButton rb1 = new RibbonButton();
            rb1.Text = "选层显示";
            rb1.ShowText = true;
            rb1.CommandParameter = "SHOWLAY ";
            rb1.CommandHandler = new SELLENEXRibbonCommandHandler();
            rrp1.Items.Add(rb1);

            rrp1.Items.Add(new RibbonSeparator());

            RibbonButton rb5 = new RibbonButton();
            rb5.Text = "文字平行";
            rb5.ShowText = true;
            rb5.CommandParameter = "PARATEXT ";
            rb5.CommandHandler = new SELLENEXRibbonCommandHandler();
            rrp1.Items.Add(rb5);

            RibbonButton rb9 = new RibbonButton();
            rb9.Text = "查找替换";
            rb9.ShowText = true;
            rb9.CommandParameter = "XFINDTEXT ";
            rb9.CommandHandler = new SELLENEXRibbonCommandHandler();
            rrp1.Items.Add(rb9);


            // Each row break starts a new row, so the three row panels stack vertically instead of
            // running on in one line.
            rps.Items.Add(new RibbonRowBreak());

            RibbonRowPanel rrp2 = new RibbonRowPanel();
            rps.Items.Add(rrp2);

            RibbonButton rb3 = new RibbonButton();
            rb3.Text = "选层关闭";
            rb3.ShowText = true;
            rb3.CommandParameter = "HIDELA ";
            rb3.CommandHandler = new SELLENEXRibbonCommandHandler();
            rrp2.Items.Add(rb3);

            rrp2.Items.Add(new RibbonSeparator());

            RibbonButton rb4 = new RibbonButton();
            rb4.Text = "文字炸开";
            rb4.ShowText = true;
            rb4.CommandParameter = "EXPLODETEXT ";
            rb4.CommandHandler = new SELLENEXRibbonCommandHandler();
            rrp2.Items.Add(rb4);

            RibbonButton rb13 = new RibbonButton();
            rb13.Text = "炸开恢复";
            rb13.ShowText = true;
            rb13.CommandParameter = "RESTORETEXT ";
            rb13.CommandHandler = new SELLENEXRibbonCommandHandler();
            rrp2.Items.Add(rb13);

            rps.Items.Add(new RibbonRowBreak());
            RibbonRowPanel rrp3 = new RibbonRowPanel();
            rps.Items.Add(rrp3);

            RibbonButton rb2 = new RibbonButton();
            rb2.Text = "全显图层";
            rb2.ShowText = true;
            rb2.CommandParameter = "SHOWALLA ";
            rb2.CommandHandler = new SELLENEXRibbonCommandHandler();
            rrp3.Items.Add(rb2);

            rrp3.Items.Add(new RibbonSeparator());

            RibbonButton rb6 = new RibbonButton();
            rb6.Text = "统一字高";
            rb6.ShowText = true;
            rb6.CommandParameter = "SAMEHEIGHT ";
            rb6.CommandHandler = new SELLENEXRibbonCommandHandler();
            rrp3.Items.Add(rb6);

            RibbonButton rb16 = new RibbonButton();
            rb16.Text = "统计文本";
            rb16.ShowText = true;
            rb16.CommandParameter = "STATWORD ";
            rb16.CommandHandler = new SELLENEXRibbonCommandHandler();
            rrp3.Items.Add(rb16);


        }

        /// <summary>
        /// Builds the last panel in three rows: three structure-file buttons; then three buttons
        /// for the cable-net file and thermal information; then one intersection-break button, a
        /// separator, and three statistics and dimensioning buttons.
        /// </summary>
        private void addPaneXWallTools(RibbonTab ribTab)
        {
            RibbonPanelSource rps = new RibbonPanelSource();
            rps.Title = "XWall工具";

            RibbonPanel panel = new RibbonPanel();
            panel.Source = rps;
            ribTab.Panels.Add(panel);

            RibbonRowPanel rrp1 = new RibbonRowPanel();
            rps.Items.Add(rrp1);

            RibbonButton rb1 = new RibbonButton();
            rb1.Text = "写结构文件";
            rb1.ShowText = true;
            rb1.CommandParameter = "STRUCTMODEL ";
            rb1.CommandHandler = new SELLENEXRibbonCommandHandler();
            rrp1.Items.Add(rb1);

            RibbonButton rb2 = new RibbonButton();
            rb2.Text = "读结构文件";
            rb2.ShowText = true;
            rb2.CommandParameter = "STRUCTREAD ";
            rb2.CommandHandler = new SELLENEXRibbonCommandHandler();
            rrp1.Items.Add(rb2);

            RibbonButton rb3 = new RibbonButton();
            rb3.Text = "结构图检查";
            rb3.ShowText = true;
            rb3.CommandParameter = "STRUCTCHECK ";
            rb3.CommandHandler = new SELLENEXRibbonCommandHandler();
            rrp1.Items.Add(rb3);


            rps.Items.Add(new RibbonRowBreak());

            RibbonRowPanel rrp2 = new RibbonRowPanel();
            rps.Items.Add(rrp2);

            RibbonButton rb4 = new RibbonButton();
            rb4.Text = "写索网文件";
            rb4.ShowText = true;
            rb4.CommandParameter = "DWRITELNETSTRUCT ";
            rb4.CommandHandler = new SELLENEXRibbonCommandHandler();
            rrp2.Items.Add(rb4);

            RibbonButton rb5 = new RibbonButton();
            rb5.Text = "写热工信息";
            rb5.ShowText = true;
            rb5.CommandParameter = "DWRITETHERMINFO ";
            rb5.CommandHandler = new SELLENEXRibbonCommandHandler();
            rrp2.Items.Add(rb5);

            RibbonButton rb6 = new RibbonButton();
            rb6.Text = "查热工区域";
            rb6.ShowText = true;
            rb6.CommandParameter = "CHECKTHERMINFO ";
            rb6.CommandHandler = new SELLENEXRibbonCommandHandler();
            rrp2.Items.Add(rb6);

            rps.Items.Add(new RibbonRowBreak());

            RibbonRowPanel rrp3 = new RibbonRowPanel();
            rps.Items.Add(rrp3);

            RibbonButton rb7 = new RibbonButton();
            rb7.Text = "交点断开";
            rb7.ShowText = true;
            rb7.CommandParameter = "BREAKINTERPOINT ";
            rb7.CommandHandler = new SELLENEXRibbonCommandHandler();
            rrp3.Items.Add(rb7);

            rrp3.Items.Add(new RibbonSeparator());

            RibbonButton rb8 = new RibbonButton();
            rb8.Text = "板材统计";
            rb8.ShowText = true;
            rb8.CommandParameter = "STATLBWORD ";
            rb8.CommandHandler = new SELLENEXRibbonCommandHandler();
            rrp3.Items.Add(rb8);

            RibbonButton rb9 = new RibbonButton();
            rb9.Text = "板材标注";
            rb9.ShowText = true;
            rb9.CommandParameter = "HWKDLBDIM ";
            rb9.CommandHandler = new SELLENEXRibbonCommandHandler();
            rrp3.Items.Add(rb9);


            RibbonButton rb10 = new RibbonButton();
            rb10.Text = "线长统计";
            rb10.ShowText = true;
            rb10.CommandParameter = "STATLINE ";
            rb10.CommandHandler = new SELLENEXRibbonCommandHandler();
            rrp3.Items.Add(rb10);



        }


        /// <summary>
        /// Removes only the first tab whose Id matches, then stops.
        /// </summary>
        [CommandMethod("UNLOADHWKRibbon")]
        public void removeRibbon()
        {
            // Tabs are walked by index so the matching entry can be removed from the same
            // collection it was found in.
            Autodesk.Windows.RibbonControl ribCon = RibbonServices.RibbonPaletteSet.RibbonControl;
            for (int kx = 0; kx < ribCon.Tabs.Count; kx++)
            {
                // Compares from MY_TAB_ID, so a tab with a null Id is passed over.
                if (MY_TAB_ID.Equals(ribCon.Tabs[kx].Id))
                {
                    // Removing shifts later tabs down by one index, so the break also keeps the
                    // loop from skipping the tab that moves into slot kx.
                    ribCon.Tabs.Remove(ribCon.Tabs[kx]);
                    break;
                }
            }
        }




        #endregion
    }
}
