/*
 * Starts the browser. It installs empty handlers for unhandled exceptions, creates a ProcessHook
 * and calls InitHook, sets up WinForms and DPI awareness, and takes the first command-line
 * argument as the start URL. It then loads and initializes CEF, drives CEF's work from the
 * WinForms idle event, and runs the main form with that URL. When the form's loop ends, the
 * process is killed.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Xilium.CefGlue;
using 游隼浏览器.WeldaTor.Com.Chrome;
using 游隼浏览器.test;
using 游隼浏览器;
using 游隼浏览器.My;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Diagnostics;

namespace 游隼浏览器
{
    [StandardModule]
    internal sealed class 入口函数
    {
        public static string starupPage;

        public static 主程序 主程序;

        public static CefV8Handler Cef;

        [DllImport("user32.dll", EntryPoint = "SetProcessDPIAware")]
        internal static extern bool SetProcessDPIAware();


        [STAThread]
        public static void Main(string[] cmdArgs)


        {
            // Both handlers are empty, so exceptions that reach them are dropped without any
            // message.
            Application.ThreadException += new ThreadExceptionEventHandler(delegate(object s1, ThreadExceptionEventArgs e1)
            {
            });
            // CatchException sends UI-thread exceptions to the ThreadException handler above
            // instead of the default error dialog.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(delegate(object s1, UnhandledExceptionEventArgs e1)
            {
            });


            ProcessHook hook = new ProcessHook();
            hook.InitHook();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            try
            {
                // Where the call throws, for example because the entry point is missing, the
                // failure is ignored and the process keeps default DPI scaling.
                SetProcessDPIAware();
            }
            catch (Exception exxx)
            {
            }
            string url = "";
            try
            {
            	 // With no arguments, the index throws and url stays empty.
            	 url = cmdArgs[0];
            }catch(Exception ex){
            	
            }
           


            #region cef
            // CEF gets an empty argument list rather than cmdArgs.
            string[] args = new string[0];
            try
            {
                // Any failure while loading the CEF runtime shows its message and ends Main before
                // any form is created.
                CefRuntime.Load();
            }
            catch (DllNotFoundException ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            catch (CefRuntimeException ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }

            var mainArgs = new CefMainArgs(args);
            var app = new CefWebApp();

            // Must run before Initialize, as CEF requires. A process that CEF started for its own
            // work (renderer, GPU) gets its exit code here and ends; the browser process gets -1.
            var exitCode = CefRuntime.ExecuteProcess(mainArgs, app, IntPtr.Zero);
            if (exitCode != -1)
            {
                return;
            }

            var settings = new CefSettings()
            {
                SingleProcess = false,
                WindowlessRenderingEnabled = true,
                IgnoreCertificateErrors = false,
                ContextSafetyImplementation = CefContextSafetyImplementation.Disabled,
                NoSandbox = false,
                PersistSessionCookies = true,
                CachePath = Application.StartupPath + "\\cache"
            };

            CefRuntime.Initialize(mainArgs, settings, app, IntPtr.Zero);

            #endregion

            #region 服务结束

            // Each idle pass of the WinForms loop runs one round of CEF's pending work.
            Application.Idle += new EventHandler(delegate(object sender, EventArgs e)
            {
                CefRuntime.DoMessageLoopWork();
            });
            // Stored in the static field so other code can reach the main form. url may be empty.
            入口函数.主程序 = new 主程序(url);


            Application.Run(入口函数.主程序);
            // Once the main form's loop returns, the process is ended at once, and no CEF shutdown
            // call runs before it.
            Process.GetCurrentProcess().Kill();
        }
        #endregion
    }
}
