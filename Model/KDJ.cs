namespace Model
{
    /// <summary>
    /// KDJ 指标（info.Zb）
    /// </summary>
    public class KDJ
    {
    }
}
