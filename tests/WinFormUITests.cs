/*
 * Renders UI parts into bitmaps and checks pixels or state: IndexDisplay text and colours, the
 * BootInfo status bar layout, and TopButton menu clicks, hover and child replacement. Each test
 * gets a fresh instance, so the constructor loads the dark skin before every one.
 */
using System;
using System.Drawing;
using System.Linq;
using Model;
using Xunit;
using Zalsadex.WinFormUI;
using C = Model.SysColor.ColorName;

namespace Jcrx.Tests
{
    public class WinFormUITests
    {
        public WinFormUITests()
        {
            SysColor.LoadSkin(true);
        }

        static Bitmap Render(Size size, Action<Graphics> draw)
        {
            var b = new Bitmap(size.Width, size.Height);
            using (var g = Graphics.FromImage(b)) draw(g);
            return b;
        }

        /// <summary>
        /// Change is close minus last, shown with the percent and the volume in 亿 (1e8); 2970
        /// against 3000 gives -30.00 and -1.00%, and 250000000 shows as 2.50亿. A rise, a fall and
        /// no change pick 上涨字, 下跌字 and 文字, and a last of 0 counts as a rise with 0.00%.
        /// </summary>
        [Theory]
        [InlineData(5f, 0f, 0f, C.上涨字, "5.00", "5.00", "0.00%", "0.00亿")]
        [InlineData(2970f, 3000f, 250000000f, C.下跌字, "2970.00", "-30.00", "-1.00%", "2.50亿")]
        [InlineData(3000f, 3000f, 0f, C.文字, "3000.00", "0.00", "0.00%", "0.00亿")]
        public void IndexDisplayDrawsCloseChangePercentAndVolumeInTheTrendColour(float close, float last, float vol, C color, params string[] texts)
        {
            var size = new Size(320, 24);
            var idx = new IndexDisplay { name = "上证指数", Close = close, Last = last, Vol = vol };
            Font font = SysColor.Fonts[SysColor.FontName.普通文字];
            using (var drawn = Render(size, g => idx.Draw(new Point(0, 0), g)))
            using (var expected = Render(size, g =>
            {
                // The expected drawing shows only the first two characters of the name, then the
                // four values at fixed x offsets, and is compared pixel for pixel.
                g.DrawString("上证", font, new SolidBrush(SysColor.Colors[C.名称]), new Point(0, 0));
                int[] x = { 30, 105, 155, 210 };
                for (int i = 0; i < 4; i++)
                    g.DrawString(texts[i], font, new SolidBrush(SysColor.Colors[color]), new Point(x[i], 0));
            }))
            {
                for (int y = 0; y < size.Height; y++)
                    for (int x = 0; x < size.Width; x++)
                        Assert.True(expected.GetPixel(x, y) == drawn.GetPixel(x, y), "pixel " + x + "," + y);
            }
        }

        [Fact]
        public void StatusBarSitsAtTheBottomAndNamesEmptyIndices()
        {
            var boot = new BootInfo();
            var idx = new[] { new IndexDisplay(), new IndexDisplay(), new IndexDisplay(), new IndexDisplay { name = "沪深300", Close = 4000, Last = 3900 } };
            // The first three indices have no name and should be given 上证, 深证 and 中小 with Close
            // still 0; the named one keeps its values.
            boot.SetIndexs(idx);
            boot.setDate(new DateTime(2026, 12, 14, 9, 30, 0));
            boot.SetParent(new Size(800, 600));
            // An 800x600 parent puts the 40 px bar at y 560.
            Assert.Equal(new Rectangle(0, 560, 800, 40), boot.statubarRec);
            Assert.Equal(new Point(0, 560), boot.location);

            using (var b = Render(new Size(800, 600), boot.Draw))
            using (var skin = new Bitmap(typeof(BootInfo).Assembly.GetManifestResourceStream("HelloCsharp.WinFormUI.Properties.skin.png")))
            {
                Assert.Equal(new[] { "上证", "深证", "中小", "沪深300" }, idx.Select(i => i.name));
                Assert.Equal(new[] { 0f, 0f, 0f, 4000f }, idx.Select(i => i.Close));
                Assert.Equal(SysColor.Colors[C.窗口边框].ToArgb(), b.GetPixel(2, 598).ToArgb());
                // Nothing is drawn above the bar, so alpha stays 0. The icon's pixel (8,8) lands
                // at (778,578), which puts its corner at (770,570): 30 px from the right end and
                // 10 px into the bar.
                Assert.Equal(0, b.GetPixel(2, 558).A);
                // 换肤图标在状态栏右端 30 像素内
                Assert.Equal(skin.GetPixel(8, 8), b.GetPixel(778, 578));
            }
        }

        /// <summary>
        /// A system button at the origin with two 100x30 children at y 30 and y 60.
        /// </summary>
        static TopButton Menu()
        {
            var top = new TopButton(new UICommand("系统", BtCommand.SYSTEM)) { location = new Point(0, 0), size = new Size(50, 25) };
            top.AddChild(BtCommand.SKIN, "换肤");
            top.AddChild(BtCommand.EXIT, "退出");
            top.GetChild()[BtCommand.SKIN].location = new Point(0, 30);
            top.GetChild()[BtCommand.EXIT].location = new Point(0, 60);
            foreach (TopButton t in top.GetChild().Values) t.size = new Size(100, 30);
            return top;
        }

        [Fact]
        public void TopButtonClickSelectsItThenHitsChildren()
        {
            var top = Menu();
            // Children do not respond until 系统 is selected, so this returns NULL.
            Assert.Equal(BtCommand.NULL, top.CheckClick(new Point(10, 40)));
            Assert.False(top.IsSelect);

            Assert.Equal(BtCommand.SYSTEM, top.CheckClick(new Point(10, 10)));
            Assert.True(top.IsSelect);
            Assert.Equal(BtCommand.SKIN, top.CheckClick(new Point(10, 40)));
            Assert.True(top.GetChild()[BtCommand.SKIN].IsSelect);
            // Hitting another child deselects the previous one; a miss returns NULL but leaves the
            // top button selected.
            Assert.Equal(BtCommand.EXIT, top.CheckClick(new Point(10, 70)));
            Assert.False(top.GetChild()[BtCommand.SKIN].IsSelect);
            Assert.Equal(BtCommand.NULL, top.CheckClick(new Point(300, 300)));
            Assert.True(top.IsSelect);

            // 重叠时以最后一个点中的子按钮为准
            top.GetChild()[BtCommand.EXIT].location = new Point(0, 30);
            Assert.Equal(BtCommand.EXIT, top.CheckClick(new Point(10, 40)));
        }

        [Fact]
        public void AddChildReplacesTheChildOfTheSameCommandAndHoverClearsChildren()
        {
            var top = Menu();
            // A command that is already present is replaced in place, so the order stays 换肤 then
            // 退出 while the texts change; the array overload also carries the command type.
            top.AddChild(BtCommand.SKIN, "皮肤");
            top.AddChild(new[] { new UICommand("关闭", BtCommand.EXIT, CommandType.TWO) });
            Assert.Equal(new[] { "皮肤", "关闭" }, top.GetChild().Values.Select(t => t.txt));
            Assert.Equal(CommandType.TWO, top.GetChild()[BtCommand.EXIT]._Type);

            top.GetChild()[BtCommand.SKIN].setHover(true);
            // Hovering the top button clears any child's hover.
            top.setHover(true);
            Assert.True(top.isHover);
            Assert.False(top.GetChild()[BtCommand.SKIN].isHover);
        }
    }
}
