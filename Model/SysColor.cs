/*
 * Holds the app's drawing palette in static dictionaries: pens keyed by ColorName, plain colours
 * keyed by ColorName, and fonts keyed by FontName. LoadSkin picks one of two full loaders, InitHj
 * or InitHj_White. Each loader clears and refills the pen dictionary it is given, creates the
 * fonts only if none exist yet, and rebuilds Colors by copying every pen's colour and then adding
 * colour-only entries. Init, aInit and InitHj_old fill pens only, with other palettes, and leave
 * Colors, Fonts and DefaultFont untouched. Every entry goes in with Dictionary.Add, so each loader
 * clears first, and within one load a name may be a pen or an extra colour but not both.
 */
using System.Collections.Generic;

using System.Drawing;
using System.Drawing.Text;
namespace Model
{
    /// <summary>
    /// The static class gives every drawing routine one current skin. The dictionary objects are
    /// created once and never reassigned. Only their contents are swapped, so code that holds a
    /// reference to Pens, Colors or Fonts sees each new skin without fetching it again.
    /// </summary>
    public static class SysColor
    {
        /// <summary>
        /// 颜色定义
        /// </summary>
        public enum ColorName
        {
            /// <summary>
            /// These names are the keys of both Pens and Colors. Which keys exist depends on the
            /// loader that ran last. For example, Init never adds 标尺, so reading Pens[ColorName.标尺]
            /// after Init throws KeyNotFoundException.
            /// </summary>
            背景,
            边框,
            阳线,
            阴线,

            下跌字,
            上涨字,
            其他字,
            资料,
            标题,
            画笔,
            文字,
            名称,
            成交量,
            输出1,
            输出2,
            输出3,
            输出4,
            输出5,
            输出6,
            输出7,
            底边,

            提示,
            代码,
            标尺,
            板块按钮,
            冷,
            冷2,
            暖,
            暖1,
            暖2,
            暖3,
            红色块1,

            右侧栏按钮亮,
            右侧栏按钮暗,
            右侧栏按钮边框,
            标题栏背景,
            标题栏文字,
            标题栏文字加亮,
            标题栏文字暗色,
            标题栏分割线,
            窗口边框,
            窗口背景,

            左侧按钮文字,
            左侧按钮文字加亮,
            分时,
            分时均线,
            主图顶部按钮,
            报价选择行,
            标题栏文字高亮,
            标题栏文字背景高亮,
            报价分类名称高亮背景,
            股票池选中,
            股票池高亮,
            透明背景,
            标题栏菜单背景,
            报价加亮,
        }

        /// <summary>
        /// 系统画笔容器，用于管理所有系统界面和图表的画笔
        /// </summary>
        public static Dictionary<ColorName, Pen> Pens = new Dictionary<ColorName, Pen>();
        
        /// <summary>
        /// 字体定义
        /// </summary>
        public enum FontName
        {
            /// <summary>
            /// These are the keys of Fonts. Each full loader creates one font per member, with
            /// pixel sizes from 12 to 16.
            /// </summary>
            报价牌, 
            普通文字, 
            按钮文字, 
            刻度字,
            左侧菜单,
            键盘精灵,
        }

        /// <summary>
        /// 系统字体容器，用于管理所有系统界面和图表的绘图字体
        /// </summary>
        public static Dictionary<FontName, Font> Fonts = new Dictionary<FontName, Font>();
        /// <summary>
        /// Colors is rebuilt only by InitHj and InitHj_White. It holds each pen's colour plus names
        /// that exist only as colours. Init and aInit don't touch it, so after either of them
        /// Colors can still show the previous skin.
        /// </summary>
        public static Dictionary<ColorName, Color> Colors = new Dictionary<ColorName, Color>();
        /// <summary>
        /// InitHj and InitHj_White set this to the family name their font scan found. It stays null
        /// until one of them runs.
        /// </summary>
        public static string DefaultFont;
        /// <summary>
        /// Fills the static Pens with a dark palette. It does not add the later names such as 标尺,
        /// 提示, 代码 or the 冷/暖 entries.
        /// </summary>
        public static void Init()
        {
            // Dictionary.Add throws on an existing key, so the dictionary is emptied first. That
            // lets this method run again without failing.
            Pens.Clear();
            Pens.Add(ColorName.背景, new Pen(Color.Black));
            Pens.Add(ColorName.边框, new Pen(Color.FromArgb(49, 49, 49)));
            Pens.Add(ColorName.阳线, new Pen(Color.FromArgb(228, 58, 61)));
            Pens.Add(ColorName.阴线, new Pen(Color.FromArgb(18, 221, 142)));

            Pens.Add(ColorName.下跌字, new Pen(Color.FromArgb(18, 221, 142)));
            Pens.Add(ColorName.上涨字, new Pen(Color.FromArgb(228, 58, 61)));
            Pens.Add(ColorName.其他字, new Pen(Color.FromArgb(2, 226, 244)));
            Pens.Add(ColorName.资料, new Pen(Color.FromArgb(251, 178, 3)));
            Pens.Add(ColorName.标题, new Pen(Color.FromArgb(251, 178, 3)));
            Pens.Add(ColorName.画笔, new Pen(Color.Yellow));

            Pens.Add(ColorName.文字, new Pen(Color.FromArgb(192,192,192)));
            Pens.Add(ColorName.名称, new Pen(Color.FromArgb(251, 178, 3)));

            Pens.Add(ColorName.成交量, new Pen(Color.FromArgb(251, 178, 3)));
            Pens.Add(ColorName.输出1, new Pen(Color.White));
            Pens.Add(ColorName.输出2, new Pen(Color.FromArgb(227, 179, 37)));
            Pens.Add(ColorName.输出3, new Pen(Color.FromArgb(255, 0, 255)));
            Pens.Add(ColorName.输出4, new Pen(Color.FromArgb(0, 255, 0)));
            Pens.Add(ColorName.输出5, new Pen(Color.FromArgb(192, 192,192)));
            Pens.Add(ColorName.输出6, new Pen(Color.FromArgb(0,0,255)));
            Pens.Add(ColorName.输出7, new Pen(Color.FromArgb(0,255,255)));
            // Init is the only loader here that makes 报价加亮 a pen. The two full skins give it only
            // as an entry in Colors.
            Pens.Add(ColorName.报价加亮, new Pen(Color.FromArgb(40, 40, 40)));
            Pens.Add(ColorName.底边, new Pen(Color.Gray));
        }
        /// <summary>
        /// Builds the same key set as InitHj_old with the same values, except that 边框 is
        /// 100,100,100 here and 70,70,70 there. This one writes into the static Pens, not into a
        /// dictionary passed in.
        /// </summary>
        public static void aInit()
        {
            Pens.Clear();
            Pens.Add(ColorName.背景, new Pen(Color.FromArgb(10, 10, 10)));
            Pens.Add(ColorName.边框, new Pen(Color.FromArgb(100, 100, 100)));
            Pens.Add(ColorName.阳线, new Pen(Color.FromArgb(255, 120, 120)));
            Pens.Add(ColorName.阴线, new Pen(Color.FromArgb(120, 220, 220)));

            Pens.Add(ColorName.下跌字, new Pen(Color.FromArgb(120, 220, 220)));
            Pens.Add(ColorName.上涨字, new Pen(Color.FromArgb(255, 120, 120)));
            Pens.Add(ColorName.其他字, new Pen(Color.FromArgb(2, 226, 244)));
            Pens.Add(ColorName.资料, new Pen(Color.FromArgb(255, 255, 0)));
            Pens.Add(ColorName.标题, new Pen(Color.FromArgb(255, 255, 128)));
            Pens.Add(ColorName.画笔, new Pen(Color.Yellow));

            Pens.Add(ColorName.文字, new Pen(Color.FromArgb(230, 230, 230)));
            Pens.Add(ColorName.名称, new Pen(Color.FromArgb(120, 220, 220)));

            Pens.Add(ColorName.成交量, new Pen(Color.FromArgb(190, 190, 0)));
            Pens.Add(ColorName.输出1, new Pen(Color.White));
            Pens.Add(ColorName.输出2, new Pen(Color.Yellow));
            Pens.Add(ColorName.输出3, new Pen(Color.FromArgb(255, 0, 255)));
            Pens.Add(ColorName.输出4, new Pen(Color.FromArgb(0, 255, 0)));
            Pens.Add(ColorName.输出5, new Pen(Color.FromArgb(192, 192,192)));
            Pens.Add(ColorName.输出6, new Pen(Color.FromArgb(0,0,255)));
            Pens.Add(ColorName.输出7, new Pen(Color.FromArgb(0,255,255)));
            Pens.Add(ColorName.底边, new Pen(Color.FromArgb(190, 190, 0)));
        
        }
        /// <summary>
        /// Fills whatever dictionary the caller passes, clearing it in place first. It sets pens
        /// only and leaves Colors, Fonts and DefaultFont as they were.
        /// </summary>
        public static void InitHj_old(ref Dictionary<ColorName, Pen> dic)
        {
            dic.Clear();
            dic.Add(ColorName.背景, new Pen(Color.FromArgb(10, 10, 10)));
            dic.Add(ColorName.边框, new Pen(Color.FromArgb(70, 70, 70)));
            dic.Add(ColorName.阳线, new Pen(Color.FromArgb(255, 120, 120)));
            dic.Add(ColorName.阴线, new Pen(Color.FromArgb(120, 220, 220)));

            dic.Add(ColorName.下跌字, new Pen(Color.FromArgb(120, 220, 220)));
            dic.Add(ColorName.上涨字, new Pen(Color.FromArgb(255, 120, 120)));
            dic.Add(ColorName.其他字, new Pen(Color.FromArgb(2, 226, 244)));
            dic.Add(ColorName.资料, new Pen(Color.FromArgb(255, 255, 0)));
            dic.Add(ColorName.标题, new Pen(Color.FromArgb(255, 255, 128)));
            dic.Add(ColorName.画笔, new Pen(Color.Yellow));

            dic.Add(ColorName.文字, new Pen(Color.FromArgb(230, 230, 230)));
            dic.Add(ColorName.名称, new Pen(Color.FromArgb(120, 220, 220)));

            dic.Add(ColorName.成交量, new Pen(Color.FromArgb(190, 190, 0)));
            dic.Add(ColorName.输出1, new Pen(Color.White));
            dic.Add(ColorName.输出2, new Pen(Color.Yellow));
            dic.Add(ColorName.输出3, new Pen(Color.FromArgb(255, 0, 255)));
            dic.Add(ColorName.输出4, new Pen(Color.FromArgb(0, 255, 0)));
            dic.Add(ColorName.输出5, new Pen(Color.FromArgb(192, 192, 192)));
            dic.Add(ColorName.输出6, new Pen(Color.FromArgb(0, 0, 255)));
            dic.Add(ColorName.输出7, new Pen(Color.FromArgb(0, 255, 255)));
            dic.Add(ColorName.底边, new Pen(Color.FromArgb(190, 190, 0)));

        }
        /// <summary>
        /// Loads the dark-background skin into dic. It picks a font family, refills dic with pens,
        /// builds Fonts once, and then rebuilds Colors from the static Pens. Colors matches dic
        /// only when dic is Pens, which is what LoadSkin passes.
        /// </summary>
        public static void InitHj(ref Dictionary<ColorName, Pen> dic)
        {
            // Lists every installed font family and keeps 微软雅黑 if it is present, otherwise 宋体. The
            // == test is an exact, case-sensitive match on the family name. The loop stops at the
            // first hit.
            FontFamily[] families = new InstalledFontCollection().Families;
            string defaultFont = "宋体";
            for (int i = 0; i < families.Length; i++)
            {
                if ("微软雅黑" == families[i].Name)
                {
                    defaultFont = families[i].Name;
                    break;
                }
            }
            // DefaultFont is set before any font is built. It therefore holds the scanned name
            // even when the font-building step later falls back.
            DefaultFont = defaultFont;

            dic.Clear();
            // FromHtml reads "#rrggbb" as hex channels with full alpha. For example, "#141414"
            // gives R = G = B = 0x14 = 20 and alpha 255.
            dic.Add(ColorName.背景, new Pen(ColorTranslator.FromHtml("#141414")));
            dic.Add(ColorName.边框, new Pen(ColorTranslator.FromHtml("#343434")));
            dic.Add(ColorName.阳线, new Pen(Color.FromArgb(255, 50, 50)));
            dic.Add(ColorName.阴线, new Pen(Color.FromArgb(84, 255, 255)));

            dic.Add(ColorName.下跌字, new Pen(ColorTranslator.FromHtml("#00ee43")));
            dic.Add(ColorName.上涨字, new Pen(ColorTranslator.FromHtml("#e93a4b")));
            dic.Add(ColorName.其他字, new Pen(ColorTranslator.FromHtml("#f0f0f0")));
            dic.Add(ColorName.资料, new Pen(ColorTranslator.FromHtml("#f0f0f0")));
            dic.Add(ColorName.标尺, new Pen(ColorTranslator.FromHtml("#b0b0b0")));
            dic.Add(ColorName.画笔, new Pen(Color.Yellow));

            dic.Add(ColorName.文字, new Pen(ColorTranslator.FromHtml("#f0f0f0")));
            dic.Add(ColorName.名称, new Pen(ColorTranslator.FromHtml("#ffff00")));

            dic.Add(ColorName.成交量, new Pen(Color.FromArgb(190, 190, 0)));
            dic.Add(ColorName.输出1, new Pen(ColorTranslator.FromHtml("#ffffff")));
            dic.Add(ColorName.输出2, new Pen(ColorTranslator.FromHtml("#ffff00")));
            dic.Add(ColorName.输出3, new Pen(ColorTranslator.FromHtml("#e156e3")));
            dic.Add(ColorName.输出4, new Pen(Color.FromArgb(0, 230, 0)));
            dic.Add(ColorName.输出5, new Pen(Color.FromArgb(192, 192, 192)));
            dic.Add(ColorName.输出6, new Pen(Color.FromArgb(0, 0, 255)));
            dic.Add(ColorName.输出7, new Pen(Color.FromArgb(0, 255, 255)));
            dic.Add(ColorName.底边, new Pen(Color.FromArgb(190, 190, 0)));


            // Dictionary order doesn't matter for lookups. That is why 标题 can be added here, apart
            // from the text colours above.
            dic.Add(ColorName.提示, new Pen(ColorTranslator.FromHtml("#3c82fa")));
            dic.Add(ColorName.代码, new Pen(ColorTranslator.FromHtml("#00FFDE")));
            dic.Add(ColorName.标题, new Pen(ColorTranslator.FromHtml("#ffff00")));

            dic.Add(ColorName.板块按钮, new Pen(ColorTranslator.FromHtml("#7d0020")));
            dic.Add(ColorName.冷, new Pen(ColorTranslator.FromHtml("#0a6fd4")));
            dic.Add(ColorName.暖, new Pen(ColorTranslator.FromHtml("#c80000")));
            dic.Add(ColorName.冷2, new Pen(ColorTranslator.FromHtml("#04b499")));
            dic.Add(ColorName.暖2, new Pen(ColorTranslator.FromHtml("#fa3515")));
            dic.Add(ColorName.暖1, new Pen(ColorTranslator.FromHtml("#fabc15")));
            dic.Add(ColorName.暖3, new Pen(ColorTranslator.FromHtml("#f7bd31")));
            dic.Add(ColorName.红色块1, new Pen(ColorTranslator.FromHtml("#c80000")));
            // Fonts are created only on the first skin load. Later skin switches keep the fonts
            // from whichever skin ran first; both skins build the same six.
            if (Fonts.Count == 0)
            {
                // If any Font constructor throws, the catch block builds the whole set again with
                // 宋体, so each FontName still gets an entry.
                try
                {
                    Fonts.Add(FontName.报价牌, new Font(defaultFont, 16, GraphicsUnit.Pixel));
                    Fonts.Add(FontName.普通文字, new Font(defaultFont, 14, GraphicsUnit.Pixel));
                    Fonts.Add(FontName.按钮文字, new Font(defaultFont, 14, GraphicsUnit.Pixel));
                    Fonts.Add(FontName.刻度字, new Font(defaultFont, 12, GraphicsUnit.Pixel));
                    // This constructor also takes a style and a GDI character-set byte. The 左侧菜单
                    // font is the only one that passes that byte explicitly.
                    Fonts.Add(FontName.左侧菜单, new Font(defaultFont, 14, FontStyle.Regular, GraphicsUnit.Pixel, (byte)1));
                    Fonts.Add(FontName.键盘精灵, new Font(defaultFont, 14, FontStyle.Bold, GraphicsUnit.Pixel));
                }
                catch
                {
                    // Only the local name changes here. DefaultFont keeps the value that the scan
                    // above stored.
                    defaultFont = "宋体";
                    Fonts.Add(FontName.报价牌, new Font(defaultFont, 16, GraphicsUnit.Pixel));
                    Fonts.Add(FontName.普通文字, new Font(defaultFont, 14, GraphicsUnit.Pixel));
                    Fonts.Add(FontName.按钮文字, new Font(defaultFont, 14, GraphicsUnit.Pixel));
                    Fonts.Add(FontName.刻度字, new Font(defaultFont, 12, GraphicsUnit.Pixel));
                    Fonts.Add(FontName.左侧菜单, new Font(defaultFont, 14, FontStyle.Regular, GraphicsUnit.Pixel, (byte)1));
                    Fonts.Add(FontName.键盘精灵, new Font(defaultFont, 14, FontStyle.Bold, GraphicsUnit.Pixel));
                }


            }

            // Colors is emptied and then gets a copy of each pen's colour from the static Pens.
            // Every Add after the loop must use a name that is not a pen key in this skin, or
            // Dictionary.Add throws ArgumentException.
            Colors.Clear();
            foreach (KeyValuePair<ColorName, Pen> pen in Pens)
            {
                Colors.Add(pen.Key, pen.Value.Color);
            }

            // From here on, the entries are colour-only names that no pen in this skin uses, such
            // as window, title bar and side-button colours.
            Colors.Add(ColorName.窗口边框, ColorTranslator.FromHtml("#262626"));
            Colors.Add(ColorName.窗口背景, ColorTranslator.FromHtml("#262626"));

            Colors.Add(ColorName.左侧按钮文字, ColorTranslator.FromHtml("#c8c8c8"));
            Colors.Add(ColorName.左侧按钮文字加亮, ColorTranslator.FromHtml("#e93a4b"));

            //标题
            Colors.Add(ColorName.标题栏文字, Color.White);
            Colors.Add(ColorName.标题栏文字加亮, Color.Red);
            Colors.Add(ColorName.标题栏文字高亮, Color.Yellow);
            Colors.Add(ColorName.标题栏文字暗色, Color.Gray);
            // The four-argument FromArgb puts alpha first. Alpha 128 out of 255 is white drawn at
            // about half opacity over whatever lies beneath.
            Colors.Add(ColorName.标题栏文字背景高亮, Color.FromArgb(128, 255, 255, 255));
            Colors.Add(ColorName.报价分类名称高亮背景, Color.FromArgb(128, 255, 255, 255));
            // Alpha 0 makes this colour fully transparent. Its RGB values have no visible effect.
            Colors.Add(ColorName.透明背景, Color.FromArgb(0, 255, 255, 255));
            Colors.Add(ColorName.标题栏菜单背景, ColorTranslator.FromHtml("#141414"));

            // This Add works only because Pens has no 报价加亮 key at this point. That holds when dic
            // is Pens, since the dictionary was cleared and refilled above without that name.
            Colors.Add(ColorName.报价加亮, Color.FromArgb(40, 40, 40));

            Colors.Add(ColorName.股票池选中, Color.Black);
            Colors.Add(ColorName.股票池高亮, ColorTranslator.FromHtml("#938e41"));

            Colors.Add(ColorName.标题栏背景, ColorTranslator.FromHtml("#1e1e1e"));
            Colors.Add(ColorName.标题栏分割线, Color.Red);

            Colors.Add(ColorName.分时, Color.White);
            Colors.Add(ColorName.分时均线, Color.Yellow);

            //分色
            Colors.Add(ColorName.右侧栏按钮暗, ColorTranslator.FromHtml("#141414"));
            Colors.Add(ColorName.右侧栏按钮亮, ColorTranslator.FromHtml("#01a5b8"));
            Colors.Add(ColorName.右侧栏按钮边框, ColorTranslator.FromHtml("#464646"));
            Colors.Add(ColorName.主图顶部按钮, Color.FromArgb(176, 23, 41));

            Colors.Add(ColorName.报价选择行, ColorTranslator.FromHtml("#343434"));
        }


        /// <summary>
        /// True loads the dark-background skin and false loads the light one. Both are given the
        /// static Pens, so the Colors rebuilt from Pens matches the pens just created. Fonts stay
        /// as the first load built them.
        /// </summary>
        public static void LoadSkin(bool flg)
        {
            if (flg)
            { InitHj(ref Pens); }
            else
                InitHj_White(ref Pens);
        }

        /// <summary>
        /// Loads the light skin. It follows the same steps as InitHj but uses different colours.
        /// </summary>
        public static void InitHj_White(ref Dictionary<ColorName, Pen> dic)
        {
            // This is the same font scan as the dark skin. DefaultFont is written again on every
            // switch, even though Fonts is not rebuilt.
            FontFamily[] families = new InstalledFontCollection().Families;
            string defaultFont = "宋体";
            for (int i = 0; i < families.Length; i++)
            {
                if ("微软雅黑" == families[i].Name)
                {
                    defaultFont = families[i].Name;
                    break;
                }
            }
            DefaultFont = defaultFont;
            dic.Clear();
            // The light skin uses a white background. It sets the same pen names as the dark skin,
            // so code that draws with either skin finds the same keys.
            dic.Add(ColorName.背景, new Pen(ColorTranslator.FromHtml("#FFFFFF")));
            dic.Add(ColorName.边框, new Pen(ColorTranslator.FromHtml("#dee6f5")));
            dic.Add(ColorName.阳线, new Pen(ColorTranslator.FromHtml("#ff0000")));
            dic.Add(ColorName.阴线, new Pen(ColorTranslator.FromHtml("#007f00")));

            dic.Add(ColorName.下跌字, new Pen(ColorTranslator.FromHtml("#007f00")));
            dic.Add(ColorName.上涨字, new Pen(ColorTranslator.FromHtml("#ff0000")));
            dic.Add(ColorName.其他字, new Pen(ColorTranslator.FromHtml("#f0f0f0")));
            dic.Add(ColorName.资料, new Pen(ColorTranslator.FromHtml("#000000")));
            dic.Add(ColorName.标尺, new Pen(ColorTranslator.FromHtml("#000000")));
            dic.Add(ColorName.画笔, new Pen(Color.Red));

            dic.Add(ColorName.文字, new Pen(ColorTranslator.FromHtml("#000000")));
            dic.Add(ColorName.名称, new Pen(ColorTranslator.FromHtml("#ff0000")));

            dic.Add(ColorName.成交量, new Pen(Color.FromArgb(230, 80, 10)));
            dic.Add(ColorName.输出1, new Pen(Color.FromArgb(0, 0, 130)));
            dic.Add(ColorName.输出2, new Pen(Color.FromArgb(255, 0, 255)));
            dic.Add(ColorName.输出3, new Pen(Color.FromArgb(128, 128, 128)));
            dic.Add(ColorName.输出4, new Pen(Color.FromArgb(160, 0, 120)));
            dic.Add(ColorName.输出5, new Pen(Color.FromArgb(0, 200, 0)));
            dic.Add(ColorName.输出6, new Pen(Color.FromArgb(0, 128, 0)));
            dic.Add(ColorName.输出7, new Pen(Color.FromArgb(0, 200, 200)));
            dic.Add(ColorName.底边, new Pen(Color.FromArgb(190, 190, 0)));

            dic.Add(ColorName.提示, new Pen(ColorTranslator.FromHtml("#3c82fa")));
            dic.Add(ColorName.代码, new Pen(ColorTranslator.FromHtml("#000000")));
            dic.Add(ColorName.标题, new Pen(ColorTranslator.FromHtml("#ffff00")));

            dic.Add(ColorName.板块按钮, new Pen(ColorTranslator.FromHtml("#ff0000")));
            dic.Add(ColorName.冷, new Pen(ColorTranslator.FromHtml("#0a6fd4")));
            dic.Add(ColorName.暖, new Pen(ColorTranslator.FromHtml("#c80000")));
            dic.Add(ColorName.冷2, new Pen(ColorTranslator.FromHtml("#04b499")));
            dic.Add(ColorName.暖2, new Pen(ColorTranslator.FromHtml("#fa3515")));
            dic.Add(ColorName.暖1, new Pen(ColorTranslator.FromHtml("#fabc15")));
            dic.Add(ColorName.暖3, new Pen(ColorTranslator.FromHtml("#f7bd31")));
            dic.Add(ColorName.红色块1, new Pen(ColorTranslator.FromHtml("#c80000")));
            // Once any skin has filled Fonts, this block is skipped, so the set never changes after
            // the first load.
            if (Fonts.Count == 0)
            {
                try
                {
                    Fonts.Add(FontName.报价牌, new Font(defaultFont, 16, GraphicsUnit.Pixel));
                    Fonts.Add(FontName.普通文字, new Font(defaultFont, 14, GraphicsUnit.Pixel));
                    Fonts.Add(FontName.按钮文字, new Font(defaultFont, 14, GraphicsUnit.Pixel));
                    Fonts.Add(FontName.刻度字, new Font(defaultFont, 12, GraphicsUnit.Pixel));
                    Fonts.Add(FontName.左侧菜单, new Font(defaultFont, 14, FontStyle.Regular, GraphicsUnit.Pixel, (byte)1));
                    Fonts.Add(FontName.键盘精灵, new Font(defaultFont, 14, FontStyle.Bold, GraphicsUnit.Pixel));
                }
                catch
                {
                    defaultFont = "宋体";
                    Fonts.Add(FontName.报价牌, new Font(defaultFont, 16, GraphicsUnit.Pixel));
                    Fonts.Add(FontName.普通文字, new Font(defaultFont, 14, GraphicsUnit.Pixel));
                    Fonts.Add(FontName.按钮文字, new Font(defaultFont, 14, GraphicsUnit.Pixel));
                    Fonts.Add(FontName.刻度字, new Font(defaultFont, 12, GraphicsUnit.Pixel));
                    Fonts.Add(FontName.左侧菜单, new Font(defaultFont, 14, FontStyle.Regular, GraphicsUnit.Pixel, (byte)1));
                    Fonts.Add(FontName.键盘精灵, new Font(defaultFont, 14, FontStyle.Bold, GraphicsUnit.Pixel));
                }

            }

            // This rebuild follows the same rule as the dark skin. Colors copies the static Pens,
            // and the extra names below must not be pen keys.
            Colors.Clear();
            foreach (KeyValuePair<ColorName, Pen> pen in Pens)
            {
                Colors.Add(pen.Key, pen.Value.Color);
            }

            // These names exist only as colours. They carry the light skin's window, title-bar and
            // button colours, using the same keys as the dark skin so callers don't need to know
            // which skin is active.
            Colors.Add(ColorName.窗口边框, ColorTranslator.FromHtml("#FFFFFF"));
            Colors.Add(ColorName.窗口背景, ColorTranslator.FromHtml("#DEE6F5"));
            Colors.Add(ColorName.左侧按钮文字, ColorTranslator.FromHtml("#225ABE"));
            Colors.Add(ColorName.左侧按钮文字加亮, ColorTranslator.FromHtml("#FF0000"));

            //标题
            Colors.Add(ColorName.标题栏文字, Color.White);
            Colors.Add(ColorName.标题栏文字加亮, Color.Yellow);
            Colors.Add(ColorName.标题栏文字高亮, Color.Blue);
            Colors.Add(ColorName.标题栏文字暗色, Color.White);
            Colors.Add(ColorName.标题栏文字背景高亮, Color.FromArgb(128, 255, 255, 255));
            Colors.Add(ColorName.报价分类名称高亮背景, Color.FromArgb(128, 255, 255, 255));
            Colors.Add(ColorName.透明背景, Color.FromArgb(0, 255, 255, 255));
            Colors.Add(ColorName.标题栏菜单背景, ColorTranslator.FromHtml("#225ABE"));

            // As in the dark skin, 报价加亮 is added only to Colors. Any caller that asks Pens for it
            // after a LoadSkin call will not find it.
            Colors.Add(ColorName.报价加亮, Color.FromArgb(188, 205, 236));
            Colors.Add(ColorName.股票池选中, Color.LightBlue);
            Colors.Add(ColorName.股票池高亮, ColorTranslator.FromHtml("#DEE6F5"));

            Colors.Add(ColorName.标题栏背景, ColorTranslator.FromHtml("#225ABE"));
            Colors.Add(ColorName.标题栏分割线, ColorTranslator.FromHtml("#225ABE"));

            Colors.Add(ColorName.分时, ColorTranslator.FromHtml("#ff0000"));
            Colors.Add(ColorName.分时均线, ColorTranslator.FromHtml("#590ee2"));

            Colors.Add(ColorName.右侧栏按钮暗, ColorTranslator.FromHtml("#225ABE"));
            Colors.Add(ColorName.右侧栏按钮亮, ColorTranslator.FromHtml("#ff0000"));
            Colors.Add(ColorName.右侧栏按钮边框, ColorTranslator.FromHtml("#ffffff"));
            Colors.Add(ColorName.主图顶部按钮, ColorTranslator.FromHtml("#225ABE"));

            // This is the last colour-only entry. After this line, both skins have filled Colors
            // with the same set of names.
            Colors.Add(ColorName.报价选择行, ColorTranslator.FromHtml("#DEE6F5"));
        }
    }
}
