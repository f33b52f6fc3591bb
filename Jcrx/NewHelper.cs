namespace Qianglong
{
    public static class NewHelper
    {
        /// <summary>
        /// 是否需要配置运行环境（由 Main 按可执行文件名设置）
        /// </summary>
        public static bool NeedEnvironment = false;
    }
}
