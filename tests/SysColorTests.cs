/*
 * Checks that LoadSkin swaps the colour table between skins while the fonts are made only on the
 * first load. Also checks that the pen-only setups fill Pens without touching Colors.
 */
using System.Collections.Generic;
using System.Drawing;
using Model;
using Xunit;
using C = Model.SysColor.ColorName;

namespace Jcrx.Tests
{
    public class SysColorTests
    {
        [Fact]
        public void LoadSkinSwitchesColorsAndKeepsTheFirstFonts()
        {
            // 浅色皮肤先加载：标题栏文字和六种字体都要有
            SysColor.Fonts.Clear();
            // With the font table emptied just above, this load is the first one and must create
            // the fonts.
            SysColor.LoadSkin(false);
            Assert.Equal(Color.White, SysColor.Colors[C.标题栏文字]);

            SysColor.LoadSkin(true);
            Assert.Equal(ColorTranslator.FromHtml("#141414"), SysColor.Colors[C.背景]);
            Assert.Equal(ColorTranslator.FromHtml("#1e1e1e"), SysColor.Colors[C.标题栏背景]);
            // A snapshot of the fonts, compared after switching back to the light skin.
            var fonts = new Dictionary<SysColor.FontName, Font>(SysColor.Fonts);
            Assert.Equal(6, fonts.Count);

            SysColor.LoadSkin(false);
            Assert.Equal(ColorTranslator.FromHtml("#FFFFFF"), SysColor.Colors[C.背景]);
            Assert.Equal(ColorTranslator.FromHtml("#225ABE"), SysColor.Colors[C.标题栏背景]);
            Assert.Equal(fonts, SysColor.Fonts);

            SysColor.LoadSkin(true);
            Assert.Equal(ColorTranslator.FromHtml("#141414"), SysColor.Colors[C.背景]);
        }

        [Fact]
        public void PenOnlySkinsLeaveColorsAlone()
        {
            SysColor.LoadSkin(true);
            // The colours before the pen setups, compared after them.
            var colors = new Dictionary<C, Color>(SysColor.Colors);

            // Init sets the 报价加亮 pen and aInit rebuilds Pens without it. InitHj_old fills the
            // passed dictionary with its own border pen, while Pens keeps a different one.
            SysColor.Init();
            Assert.Equal(Color.FromArgb(40, 40, 40), SysColor.Pens[C.报价加亮].Color);
            SysColor.aInit();
            Assert.False(SysColor.Pens.ContainsKey(C.报价加亮));
            Assert.Equal(Color.FromArgb(10, 10, 10), SysColor.Pens[C.背景].Color);
            var dic = new Dictionary<C, Pen>();
            SysColor.InitHj_old(ref dic);
            Assert.Equal(Color.FromArgb(70, 70, 70), dic[C.边框].Color);
            Assert.Equal(Color.FromArgb(100, 100, 100), SysColor.Pens[C.边框].Color);
            Assert.Equal(colors, SysColor.Colors);

            // 之后照常换肤：Pens 先被清空
            SysColor.LoadSkin(true);
            Assert.Equal(colors, SysColor.Colors);
        }
    }
}
