/*
 * Drives the real main window. Clicks go through the protected OnMouseClick by reflection, and the
 * drop-down is detected by counting white pixels, the menu text colour, in its area. A second test
 * runs the program's entry point on an STA thread, closes the window, and checks that Net threads
 * stop and that the start is logged.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Model;
using Qianglong;
using Xunit;

namespace Jcrx.Tests
{
    // 需要显示器：在 xvfb-run 下运行
    public class ProgramTests : WorkingDirectoryTests
    {
        static void Click(main f, int x, int y)
        {
            typeof(main).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(f, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
        }

        static int WhitePixels(main f, Rectangle r)
        {
            using (var b = new Bitmap(f.ClientSize.Width, f.ClientSize.Height))
            {
                f.DrawToBitmap(b, new Rectangle(Point.Empty, b.Size));
                int n = 0;
                for (int y = r.Top; y < r.Bottom; y++)
                    for (int x = r.Left; x < r.Right; x++)
                        if (b.GetPixel(x, y).ToArgb() == Color.White.ToArgb()) n++;
                return n;
            }
        }

        [Fact]
        public void MenuSwitchesSkinsAndExitCloses()
        {
            SysColor.LoadSkin(true);
            var f = new main();
            f.Show();
            // This is the menu area for two 30 px items under the bar; with the menu closed in the
            // dark skin, no pixel there is white.
            var menu = new Rectangle(0, 30, 120, 60);
            Assert.Equal(0, WhitePixels(f, menu));

            // The click at (20,10) hits 系统, (20,45) the 换肤 item, (790,590) the status-bar icon,
            // and (20,75) the 退出 item at y 60 to 90.
            Click(f, 20, 10);
            Assert.NotEqual(0, WhitePixels(f, menu));
            Click(f, 20, 45);
            Assert.Equal(ColorTranslator.FromHtml("#FFFFFF"), f.BackColor);
            Click(f, 790, 590);
            Assert.Equal(ColorTranslator.FromHtml("#141414"), f.BackColor);
            Assert.True(sys.skin);

            Click(f, 20, 10);
            Click(f, 20, 75);
            Assert.True(f.IsDisposed);
        }

        [Fact]
        public void MainLogsTheStartShowsTheWindowAndStopsNetThreadsOnClose()
        {
            // A background thread that sleeps forever; a successful Join later shows that closing
            // the window ended it.
            var worker = new Thread(() => Thread.Sleep(Timeout.Infinite)) { IsBackground = true };
            worker.Start();
            Net.Threads.Add(worker);
            var ui = new Thread(() => typeof(main).Assembly.EntryPoint.Invoke(null, null));
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();

            main f = null;
            // Polls up to 200 times, 50 ms apart, for the form to appear.
            for (int i = 0; i < 200 && f == null; i++)
            {
                Thread.Sleep(50);
                f = Application.OpenForms.OfType<main>().FirstOrDefault();
            }
            Assert.NotNull(f);
            Assert.True(Zalsadex.WinFormUI.GMForm.isJcrx);
            // Close must run on the UI thread, hence Invoke.
            f.Invoke(new Action(f.Close));
            Assert.True(ui.Join(10000));

            Assert.False(Net.hisWork);
            Assert.True(worker.Join(5000));
            Assert.Empty(Net.Threads);
            string log = File.ReadAllText("log.txt");
            Assert.Contains(" Main Begin", log);
            Assert.Contains(" NewHelper.NeedEnvironment=False", log);
        }
    }
}
