/*
 * Base form for main, holding a static isJcrx flag.
 */
using System.Windows.Forms;

namespace Zalsadex.WinFormUI
{
    /// <summary>
    /// 窗体基类
    /// </summary>
    public class GMForm : Form
    {
        public static bool isJcrx = false;
    }
}
