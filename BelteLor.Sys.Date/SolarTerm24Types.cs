namespace BelteLor.Sys.Date
{
    public enum SolarTerm24Types
        : int
    {
        /// <summary>
        /// Numbering starts at 0 and counts up implicitly, so the 24 members run 0 to 23, unlike
        /// the enums here that start at 1.
        /// </summary>
        LiChun = 0,
        YuShui,
        JingZhe,
        ChunFen,
        QingMing,
        GuYu,
        LiXia,
        XiaoMan,
        MangZhong,
        XiaZhi,
        XiaoShu,
        DaShu,
        LiQiu,
        ChuShu,
        BaiLu,
        QiuFen,
        HanLu,
        ShuangJiang,
        LiDong,
        XiaoXue,
        DaXue,
        DongZhi,
        XiaoHan,
        DaHan
    }
}
