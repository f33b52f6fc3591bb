/*
 * Two enums: port usage starting at 1, and disconnect kinds starting at 0, where default zero
 * means Normal.
 */
namespace Norlanex.Communication.Net.Tcp
{
    using System;

    /// <summary>
    /// 端口使用情况
    /// </summary>
    public enum PortUseState
    {
        NO_USE = 1,
        TCP = 2,
        UDP = 3,
        TCP_AND_UDP = 4
    }

    /// <summary>
    /// 连接断开的类型
    /// </summary>
    public enum TDisconnectType
    {
        Normal = 0,
        Timeout = 1,
        Exception = 2
    }
}
