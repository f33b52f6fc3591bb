/*
 * Runs in a fresh working directory and checks LogInfo's files. Saved login details in
 * userinfo.dat come back only when remember is "1", and a missing file is created as "0,,". The
 * A/B version follows the saved number, and the network type and the vol.ini number are read back.
 */
using System.IO;
using Model;
using Xunit;

namespace Jcrx.Tests
{
    public class LogInfoTests : WorkingDirectoryTests
    {
        [Fact]
        public void UserInfoIsRestoredOnlyWhenRemembered()
        {
            new LogInfo { remember = "1", username = "zhang", pwd = "mima123" }.SaveUserInfo();
            // The password must not be readable in the saved file, yet it must still come back
            // intact when read.
            Assert.DoesNotContain("mima123", File.ReadAllText("userinfo.dat"));
            var info = new LogInfo();
            info.GetUserInfo();
            Assert.Equal(new[] { "1", "zhang", "mima123" }, new[] { info.remember, info.username, info.pwd });

            // 旧版明文密码：用户名照旧恢复，密码要重新输入
            File.WriteAllText("userinfo.dat", "1,zhang,mima\r\n");
            info = new LogInfo();
            info.GetUserInfo();
            Assert.Equal(new[] { "1", "zhang", "" }, new[] { info.remember, info.username, info.pwd });

            // With remember set to "0", both the username and the password read back empty.
            new LogInfo { remember = "0", username = "zhang", pwd = "123" }.SaveUserInfo();
            info = new LogInfo();
            info.GetUserInfo();
            Assert.Equal(new[] { "0", "", "" }, new[] { info.remember, info.username, info.pwd });
        }

        [Fact]
        public void MissingUserInfoIsCreatedEmpty()
        {
            var info = new LogInfo();
            info.GetUserInfo();
            Assert.Equal("0", info.remember);
            Assert.Equal("0,,", File.ReadAllText("userinfo.dat"));
        }

        [Fact]
        public void VersionFollowsTheAccountType()
        {
            var info = new LogInfo();
            // Saving 10000 gives version B and saving 1 gives A; the legacy SaveVol and GetVol_Old
            // pair round-trips the vol field directly.
            info.SaveVol(10000);
            info.GetVol();
            Assert.Equal("B", info.vol);
            info.SaveVol(1);
            info.GetVol();
            Assert.Equal("A", info.vol);

            new LogInfo { vol = "B" }.SaveVol();
            info = new LogInfo();
            Assert.Equal("B", info.GetVol_Old());
            Assert.Equal("B", info.vol);
        }

        [Fact]
        public void VersionIsAWithoutTheFile()
        {
            var info = new LogInfo { vol = "B" };
            info.GetVol();
            Assert.Equal("A", info.vol);
            info.vol = "B";
            Assert.Equal("A", info.GetVol_Old());
            // Reading the version with no file falls back to A and creates nothing.
            Assert.False(File.Exists("version.ini"));
        }

        [Fact]
        public void NetTypeIsSavedAndRead()
        {
            var info = new LogInfo();
            info.GetNetType();
            // Without a saved file the network type is 0.
            Assert.Equal(0, info.netType);
            info.SaveNetType(2);
            info = new LogInfo();
            info.GetNetType();
            Assert.Equal(2, info.netType);
        }

        [Fact]
        public void VolNumberIsTheFirstLineOfVolIni()
        {
            // No vol.ini means null; otherwise only its first line is returned.
            Assert.Null(new LogInfo().GetVolNumber());
            File.WriteAllText("vol.ini", "T0086\r\nrest\r\n");
            Assert.Equal("T0086", new LogInfo().GetVolNumber());
        }
    }
}
