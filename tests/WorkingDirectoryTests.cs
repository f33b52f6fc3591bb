/*
 * Gives each test a new temporary working directory, so the program's relative files start absent,
 * and removes it afterwards.
 */
using System;
using System.IO;

namespace Jcrx.Tests
{
    // 程序的文件（log.txt、userinfo.dat …）都是相对路径：每个测试在自己的临时工作目录里运行
    public abstract class WorkingDirectoryTests : IDisposable
    {
        readonly string home = Directory.GetCurrentDirectory();
        readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        protected WorkingDirectoryTests()
        {
            Directory.CreateDirectory(dir);
            Directory.SetCurrentDirectory(dir);
        }

        public void Dispose()
        {
            // The old directory is restored first, so the temporary one is no longer current when
            // it is deleted.
            Directory.SetCurrentDirectory(home);
            Directory.Delete(dir, true);
        }
    }
}
