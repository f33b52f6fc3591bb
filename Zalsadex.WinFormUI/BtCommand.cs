namespace Zalsadex.WinFormUI
{
    /// <summary>
    /// 按钮命令
    /// </summary>
    public enum BtCommand
    {
        /// <summary>
        /// 未点中
        /// </summary>
        NULL = 0,
        /// <summary>
        /// 系统
        /// </summary>
        SYSTEM,
        /// <summary>
        /// 换肤
        /// </summary>
        SKIN,
        /// <summary>
        /// 退出
        /// </summary>
        EXIT
    }

    /// <summary>
    /// 按钮类型
    /// </summary>
    public enum CommandType
    {
        ONE,
        TWO
    }
}
