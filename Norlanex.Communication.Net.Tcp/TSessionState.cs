namespace Norlanex.Communication.Net.Tcp
{
    /// <summary>
    /// 连接会话状态
    /// </summary>
    public enum TSessionState
    {
        /// <summary>
        /// 活动状态
        /// </summary>
        Active = 0,
        /// <summary>
        /// 非活动状态
        /// </summary>
        Inactive = 1,
        /// <summary>
        /// 停止状态
        /// </summary>
        Shutdown = 2,
        /// <summary>
        /// 关闭状态
        /// </summary>
        Closed = 3
    }
}
