/*
 * Starts the WinForms application: it sets the shared flag on sys and GMForm, sets
 * NewHelper.NeedEnvironment from the executable's name, installs exception handlers, loads the
 * skin and runs the main form. Whether it closes normally or after a logged exception, it then
 * stops network threads and exits.
 */
using System;
using System.Threading;
using System.Windows.Forms;

using System.IO;
using Qianglong;
using Model;
using Zalsadex.WinFormUI;
namespace Jcrx
{
    class Program
    {
        [STAThread]
        static void Main()
        {
            try
            {
                Qianglong.sys.Log_Debug0("Main Begin");
                Qianglong.sys.isJcrx = true;
                Zalsadex.WinFormUI.GMForm.isJcrx = Qianglong.sys.isJcrx;

                var exeName = Path.GetFileName(System.Windows.Forms.Application.ExecutablePath).ToLower();
                // The name is lowercased first, so "QiangLong.EXE" also gives true.
                NewHelper.NeedEnvironment = exeName == "qianglong.exe";
                Qianglong.sys.Log_Debug0("NewHelper.NeedEnvironment=" + NewHelper.NeedEnvironment);

                Qianglong.sys.initLogWriter();
                Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
                // CatchException sends UI-thread exceptions to Application_ThreadException.
                Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
                AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Model.SysColor.LoadSkin(Qianglong.sys.skin);
                // This blocks until the main form closes.
                Application.Run(new Qianglong.main());
            }
            catch (Exception ex)
            {
                // Exceptions escaping startup or the message loop are logged here, not rethrown.
                string msg = string.Format("\r\n-----\r\n Source:{0} \r\nMessage:{1} \r\nTargetSite:{2} \r\nStackTrace:{3}", ex.Source, ex.Message, ex.TargetSite, ex.StackTrace);
                sys.Log(msg);
            }
            finally
            {
                Net.hisWork = false;
                Net.AbortThreads();
                Application.Exit();
            }
        }
        static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
        }
        static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            // Only the stack trace is logged, and the message loop keeps running.
            Qianglong.sys.Log("program:" + e.Exception.StackTrace);
        }
    }
}
