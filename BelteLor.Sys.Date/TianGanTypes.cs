/*
 * Ten members numbered 1 through 10; TianGan's wrapping arithmetic and name table depend on this
 * range.
 */
using System;

namespace BelteLor.Sys.Date
{
    [Serializable]
    public enum TianGanTypes
        : int
    {
        Jia = 1,
        Yi = 2,
        Bing = 3,
        Ding = 4,
        Wu = 5,
        Ji = 6,
        Geng = 7,
        Xin = 8,
        Ren = 9,
        Gui = 10
    }
}
