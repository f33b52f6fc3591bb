/*
 * Keeps a shared run flag and a static thread list; AbortThreads aborts each live thread and then
 * empties the list.
 */
using System.Collections.Generic;
using System.Threading;

namespace Qianglong
{
    /// <summary>
    /// 网络：工作线程的登记与停止（本版本没有网络客户端，不启动工作线程）
    /// </summary>
    public static class Net
    {
        /// <summary>
        /// 工作线程继续运行的标志，退出时置 false
        /// </summary>
        public static bool hisWork = true;

        /// <summary>
        /// 网络工作线程
        /// </summary>
        public static List<Thread> Threads = new List<Thread>();

        /// <summary>
        /// 中止所有仍在运行的工作线程，并清空列表
        /// </summary>
        public static void AbortThreads()
        {
            // The list has no lock, so no other thread may change it during this loop.
            foreach (Thread t in Threads)
            {
                if (t.IsAlive) t.Abort();
            }
            // Threads skipped as not alive are dropped too.
            Threads.Clear();
        }
    }
}
