namespace Model
{
    /// <summary>
    /// 日线行情（info.Hq 的元素）
    /// </summary>
    public class days
    {
    }
}
