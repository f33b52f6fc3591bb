using System.Drawing;

namespace HelloCsharp.WinFormUI.Properties
{
    /// <summary>
    /// 本程序集的图片资源。skin.png 是空白占位图（16x16 方块），原图缺失。
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// 状态栏的换肤图标
        /// </summary>
        internal static readonly Image skin = Image.FromStream(typeof(Resources).Assembly.GetManifestResourceStream("HelloCsharp.WinFormUI.Properties.skin.png"));
    }
}
