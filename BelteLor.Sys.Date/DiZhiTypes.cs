/*
 * Twelve members numbered 1 through 12, so the default value 0 is not a defined member.
 */
using System;

namespace BelteLor.Sys.Date
{
    [Serializable]
    public enum DiZhiTypes
        : int
    {
        Zi = 1,
        Chou = 2,
        Yin = 3,
        Mao = 4,
        Chen = 5,
        Si = 6,
        Wu = 7,
        Wei = 8,
        Shen = 9,
        You = 10,
        Xu = 11,
        Hai = 12
    }
}
