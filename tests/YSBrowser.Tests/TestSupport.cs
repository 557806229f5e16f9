/*
 * Gives the UI tests a small local web server and a single STA thread that every test body runs
 * on. LocalSite serves byte pages from its Pages map on a free loopback port, using a background
 * thread. Ui.Run queues each body onto the one thread its static constructor starts and rethrows
 * the body's exception on the caller. On that thread, PumpUntil drives both the WinForms and the
 * CEF message loops until a condition holds. The other helpers reach WinForms internals through
 * reflection to reset settings, start the main window, focus, key, post and answer dialogs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Xunit;
using 游隼浏览器;

namespace YSBrowser.Tests
{
    /// <summary>Pages served on 127.0.0.1 for the browser to load: path → (content type, body, extra header).</summary>
    public sealed class LocalSite : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        /// <summary>
        /// Keys are request paths without the leading slash. Each value holds the content type, the
        /// body bytes, and a Content-Disposition value, or null to send none. The serving thread
        /// reads this map on every request, so pages added after start are still served.
        /// </summary>
        public readonly Dictionary<string, Tuple<string, byte[], string>> Pages = new Dictionary<string, Tuple<string, byte[], string>>();
        public readonly string Root;

        public LocalSite()
        {
            // Binding to port 0 makes the system pick a free port. The number is read back and the
            // probe stopped, so HttpListener can claim that port under the Root prefix.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Root = "http://127.0.0.1:" + port + "/";
            listener.Prefixes.Add(Root);
            listener.Start();
            // As a background thread, the server never keeps the process alive.
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public string Page(string path, string title, string body)
        {
            // Title and body go into the markup as given, unescaped. The returned URL is Root plus
            // the path, for example Root + "a.html".
            Pages[path] = Tuple.Create("text/html; charset=utf-8", Encoding.UTF8.GetBytes("<html><head><title>" + title + "</title></head><body>" + body + "</body></html>"), (string)null);
            return Root + path;
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                // GetContext throws once Dispose stops the listener, and that ends this thread.
                try { context = listener.GetContext(); } catch { return; }
                // The query string is dropped here, so "/a.html?x=1" looks up "a.html".
                string path = context.Request.Url.AbsolutePath.TrimStart('/');
                if (Pages.TryGetValue(path, out var page))
                {
                    context.Response.ContentType = page.Item1;
                    if (page.Item3 != null) context.Response.AddHeader("Content-Disposition", page.Item3);
                    context.Response.ContentLength64 = page.Item2.Length;
                    context.Response.OutputStream.Write(page.Item2, 0, page.Item2.Length);
                }
                else context.Response.StatusCode = 404;
                // This sends the response for both a found page and a 404.
                context.Response.Close();
            }
        }

        public void Dispose() { listener.Stop(); }
    }

    public static class Ui
    {
        /// <summary>
        /// Jobs queued here run in order, one at a time, on the single thread the static
        /// constructor starts.
        /// </summary>
        private static readonly System.Collections.Concurrent.BlockingCollection<Action> work = new System.Collections.Concurrent.BlockingCollection<Action>();

        static Ui()
        {
            var thread = new Thread(() => { foreach (Action job in work.GetConsumingEnumerable()) job(); }) { IsBackground = true };
            // STA is set before Start, as WinForms windows and dialogs need it.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        /// <summary>Runs a test's body on the one UI thread that every window of the tests belongs to.</summary>
        public static void Run(Action body)
        {
            Exception failure = null;
            using (var done = new ManualResetEventSlim())
            {
                // The closure records any exception and always sets the event, so the waiting
                // caller is released even when the body fails.
                work.Add(() => { try { body(); } catch (Exception e) { failure = e; } finally { done.Set(); } });
                done.Wait();
            }
            // The exception is rethrown on the test's thread with its original stack, so xUnit
            // reports it as the test's failure.
            if (failure != null) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failure).Throw();
        }

        /// <summary>Runs the UI loop and the engine's waiting work until the condition holds, or fails after the time.</summary>
        public static void PumpUntil(Func<bool> condition, string what, int milliseconds = 15000) => PumpUntil(condition, () => what, milliseconds);

        /// <summary>
        /// The message is a function, so it can report state read at the end of the wait (see the
        /// count in the favourites bar test).
        /// </summary>
        public static void PumpUntil(Func<bool> condition, Func<string> what, int milliseconds = 15000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!Safe(condition) && DateTime.Now < end)
            {
                Application.DoEvents();
                // CEF gets one pass of its message loop next to the WinForms queue, so page loads
                // go on while the test waits.
                global::Xilium.CefGlue.CefRuntime.DoMessageLoopWork();
                Thread.Sleep(10);
            }
            // The condition is checked once more after the loop, so a wait that runs out fails the
            // test with the message.
            Assert.True(Safe(condition), "timed out waiting for: " + what());
        }

        private static bool Safe(Func<bool> condition)
        {
            // A condition that throws, for example on a window or browser not yet created, counts
            // as not yet true.
            try { return condition(); } catch { return false; }
        }

        /// <summary>A fresh database and settings, as on a first start.</summary>
        public static void FreshStart()
        {
            // Each call points the database at a new temp file with a random name, so no test sees
            // an earlier test's rows.
            mode_sqlite.DataFile = Path.Combine(Path.GetTempPath(), "ysbrowser-" + Guid.NewGuid().ToString("N") + ".db");
            mod_缓存数据.sourceArr = null;
            // These use the Visual Basic per-user settings store, under the "ysbrowser"
            // application name.
            Interaction.SaveSetting("ysbrowser", "restore_list", "restore_list", "");
            Interaction.SaveSetting("ysbrowser", "onload", "promote", "1");
            Interaction.SaveSetting("ysbrowser", "browser", "default", "1");
            Interaction.SaveSetting("ysbrowser", "rectangle", "l", "");
        }

        /// <summary>The main window as the start creates it, shown, with its first tab loaded.</summary>
        public static 主程序 StartMain(string url)
        {
            FreshStart();
            // The window is stored in the static field before it is shown, so code that reaches it
            // through 入口函数.主程序 finds it.
            入口函数.主程序 = new 主程序(url);
            入口函数.主程序.Show();
            // The wait ends only when the selected tab's main frame shows this URL and has stopped
            // loading.
            PumpUntil(() => 入口函数.主程序.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().Url == url && !入口函数.主程序.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.IsLoading, "first tab loads " + url);
            return 入口函数.主程序;
        }

        [System.Runtime.InteropServices.DllImport("libX11.so.6")] private static extern IntPtr XOpenDisplay(IntPtr name);
        [System.Runtime.InteropServices.DllImport("libX11.so.6")] private static extern int XSetInputFocus(IntPtr display, IntPtr window, int revertTo, IntPtr time);
        [System.Runtime.InteropServices.DllImport("libX11.so.6")] private static extern int XCloseDisplay(IntPtr display);

        /// <summary>Gives the window the X keyboard focus, as a window manager does on a click (there is none under Xvfb).</summary>
        public static void FocusWindow(Form form)
        {
            var hwndType = typeof(Control).Assembly.GetType("System.Windows.Forms.Hwnd");
            // Reflection reaches the backend's internal Hwnd object for the form's handle.
            // WholeWindow gives the X window id that XSetInputFocus needs.
            var hwnd = hwndType.GetMethod("ObjectFromHandle", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic).Invoke(null, new object[] { form.Handle });
            var window = (IntPtr)hwndType.GetProperty("WholeWindow", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic).GetValue(hwnd);
            // With a null name, XOpenDisplay opens the display named by the DISPLAY environment
            // variable. The connection lives only for this one call.
            IntPtr display = XOpenDisplay(IntPtr.Zero);
            XSetInputFocus(display, window, 1, IntPtr.Zero);
            XCloseDisplay(display);
            PumpUntil(() => Form.ActiveForm == form, "window focused");
        }

        /// <summary>A shortcut as the window's key processing receives it.</summary>
        public static bool Key(Form form, Keys keys) => (bool)typeof(Form).GetMethod("ProcessCmdKey", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, new object[] { new Message(), keys });

        /// <summary>Queues a message as the window system does, so it passes the message loop and its filters.</summary>
        public static void Post(Control target, int message, IntPtr wParam)
        {
            var xplat = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI");
            var msg = typeof(Control).Assembly.GetType("System.Windows.Forms.Msg");
            var post = xplat.GetMethod("PostMessage", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new[] { typeof(IntPtr), msg, typeof(IntPtr), typeof(IntPtr) }, null);
            // The integer is turned into the internal Msg enum by value, and lParam is always
            // zero.
            post.Invoke(null, new object[] { target.Handle, Enum.ToObject(msg, message), wParam, IntPtr.Zero });
        }

        /// <summary>Answers the next question of Form_询问框 once it shows, as a user would.</summary>
        public static void Answer(Action<Form_询问框> answer)
        {
            // A WinForms timer ticks on this UI thread, so it has to be set up before the call
            // that shows the question. Each tick does nothing until the question is visible, then
            // stops the timer and runs the answer once.
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var question = 游隼浏览器.My.MyProject.Forms.Form_询问框;
                if (!question.Visible) return;
                timer.Stop();
                answer(question);
            };
            timer.Start();
        }

        public static void Close(Form form)
        {
            // Owned windows are disposed before their owner, and DoEvents then handles the
            // messages this produces.
            foreach (Form owned in form.OwnedForms) owned.Dispose();
            form.Dispose();
            Application.DoEvents();
        }
    }
}
