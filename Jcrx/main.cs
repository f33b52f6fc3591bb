/*
 * Main window that paints a top bar with a 系统 button and its 换肤/退出 drop-down, plus a BootInfo
 * status bar at the bottom, and routes mouse input to them. The constructor lays out the drop-down
 * items before the first paint. OnResize hands the client size to bootInfo, which places the
 * status bar that both OnPaint and OnMouseClick use. Skin changes go through the shared sys.skin
 * flag and SysColor, so the form background is read again after each change.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Model;
using Zalsadex.WinFormUI;

namespace Qianglong
{
    /// <summary>
    /// 主窗口：顶部“系统”按钮及其下拉菜单，底部状态栏
    /// </summary>
    public class main : GMForm
    {
        #region "私有成员"
        private const int topHeight = 30;
        private const int menuWidth = 120;
        private readonly BootInfo bootInfo = new BootInfo();
        private readonly TopButton sysButton = new TopButton(new UICommand("系统", BtCommand.SYSTEM));
        #endregion

        #region "构造函数"
        public main()
        {
            this.Text = "Jcrx";
            this.DoubleBuffered = true;
            this.BackColor = SysColor.Colors[SysColor.ColorName.背景];
            sysButton.location = new Point(10, 0);
            sysButton.size = new Size(50, topHeight - 5);
            sysButton.AddChild(BtCommand.SKIN, "换肤");
            sysButton.AddChild(BtCommand.EXIT, "退出");
            // 下拉菜单在顶栏下方，每项一行
            int y = topHeight;
            // Items stack 30 px apart under the bar: the first at y 30, the second at y 60, each
            // 120 px wide.
            foreach (TopButton t in sysButton.GetChild().Values)
            {
                t.location = new Point(0, y);
                t.size = new Size(menuWidth, topHeight);
                t.GetRec();
                y += topHeight;
            }
            bootInfo.setDate(DateTime.Now);
            // Setting the client size here runs OnResize, which gives bootInfo the size it needs
            // to place the status bar.
            this.ClientSize = new Size(800, 600);
        }
        #endregion

        #region "私有方法"
        /// <summary>
        /// 深色、浅色皮肤互换
        /// </summary>
        private void ChangeSkin()
        {
            sys.skin = !sys.skin;
            SysColor.LoadSkin(sys.skin);
            // LoadSkin changes the colour table, so BackColor must be read again or the form keeps
            // the old skin's background.
            this.BackColor = SysColor.Colors[SysColor.ColorName.背景];
        }
        #endregion

        #region "事件"
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            bootInfo.SetParent(this.ClientSize);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            using (SolidBrush barBrush = new SolidBrush(SysColor.Colors[SysColor.ColorName.标题栏背景]))
                g.FillRectangle(barBrush, 0, 0, this.ClientSize.Width, topHeight);
            sysButton.Draw(g);
            if (sysButton.IsSelect)
            {
                var children = sysButton.GetChild().Values;
                // The menu's height is one row per child, so two items cover y 30 to 90.
                using (SolidBrush menuBrush = new SolidBrush(SysColor.Colors[SysColor.ColorName.标题栏菜单背景]))
                    g.FillRectangle(menuBrush, 0, topHeight, menuWidth, topHeight * children.Count);
                using (SolidBrush txtBrush = new SolidBrush(Color.White))
                    foreach (TopButton t in children)
                        t.DrawChild(g, txtBrush, txtBrush, SysColor.Fonts[SysColor.FontName.普通文字]);
            }
            bootInfo.Draw(g);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            sysButton.setHover(sysButton.GetRec().Contains(e.Location));
            foreach (TopButton t in sysButton.GetChild().Values)
                t.setHover(t.GetRec().Contains(e.Location));
            Invalidate();
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            // This is checked before the menu so the icon wins; for an 800-wide bar the icon spans
            // x 770 to 800.
            Rectangle bar = bootInfo.statubarRec;
            // 状态栏右端 30 像素是换肤图标
            if (new Rectangle(bar.Right - 30, bar.Y, 30, bar.Height).Contains(e.Location))
            {
                ChangeSkin();
                return;
            }
            BtCommand bc = sysButton.CheckClick(e.Location);
            if (bc == BtCommand.EXIT)
            {
                Close();
                return;
            }
            // Picking 换肤 switches the skin and then collapses the menu. CheckClick keeps 系统
            // selected on a miss, so only a click on 系统 itself leaves the menu open.
            if (bc == BtCommand.SKIN) ChangeSkin();
            // 点中子命令或未点中，收起下拉菜单
            if (bc != BtCommand.SYSTEM) sysButton.IsSelect = false;
            Invalidate();
        }
        #endregion
    }
}
