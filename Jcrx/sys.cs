/*
 * Shared static settings: the skin flag toggled by main and an isJcrx flag. Also keeps a
 * timestamped log that is appended to log.txt in the current working directory.
 */
using System;
using System.IO;

namespace Qianglong
{
    /// <summary>
    /// 系统设置与日志
    /// </summary>
    public static class sys
    {
        public static bool isJcrx = false;
        /// <summary>
        /// true：深色皮肤（启动时加载），false：浅色皮肤
        /// </summary>
        public static bool skin = true;

        private static StreamWriter logWriter;
        private static readonly object logLock = new object();

        /// <summary>
        /// 打开工作目录下的 log.txt（追加）
        /// </summary>
        public static void initLogWriter()
        {
            // The writer is opened lazily on the first Log call, and AutoFlush sends each line to
            // disk at once.
            if (logWriter == null)
                logWriter = new StreamWriter("log.txt", true) { AutoFlush = true };
        }

        /// <summary>
        /// 写一行日志，带日期时间
        /// </summary>
        public static void Log(string msg)
        {
            // The lock keeps the lazy open and each line whole when several threads log at the
            // same time.
            lock (logLock)
            {
                initLogWriter();
                logWriter.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + msg);
            }
        }

        public static void Log_Debug0(string msg)
        {
            Log(msg);
        }
    }
}
