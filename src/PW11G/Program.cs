using System;
using System.Threading;
using System.Windows.Forms;

namespace PW11G
{
    static class Program
    {

        public static int debugMode = 0;

        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            if (args.Length != 0)
            {
                foreach(string a in args)
                {
                    // Passing this exact argument anywhere on the command line sets debugMode to
                    // 1; other arguments are ignored.
                    if(a == "dalvitro")
                        debugMode = 1;
                }
            }

            AppDomain currentDomain = Thread.GetDomain();
            currentDomain.UnhandledException += new UnhandledExceptionEventHandler(app_unhandledExcept);


            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new TunerStatusWindow());
        }
        public static void app_unhandledExcept(object sender, UnhandledExceptionEventArgs e)
        {

            // ObjectDisposedException skips Application.Exit; any other unhandled exception asks
            // the application to exit. Either way the runtime then ends the process.
            if (e.ExceptionObject != null && e.ExceptionObject.GetType() == typeof(ObjectDisposedException))
            {
                return;
            }
            
            Application.Exit();

        }
    }
}
