/*
 * Module identifiers as fixed integer codes.
 */
namespace Norlanex.Communication.Net.Tcp
{
    /// <summary>
    /// 模块定义
    /// </summary>
    public enum Module
    {
        MESSAGE = 0,
        SH_LIST = 1,
        SZ_LIST = 2,
        BLOCK_LIST = 3,
        DAY_LINE = 4,
        MINU_LINE = 5,
        FIVE_LINE = 6,
        BASE_FINA = 7,
        BASE_BLOCK = 8,
        BASE_CHUQUAN = 9,
        /// <summary>
        /// Hex 0x10 is 16, so codes jump from 9 to 16 and 10 through 15 stay unassigned.
        /// </summary>
        BASE_CODE = 0x10,
        REPORT = 0x11,
        USER = 0x12,
        TRAD = 0x13,
        LOg = 20
    }
}
