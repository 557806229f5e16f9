// Plain stand-in for the Chromium engine as Xilium.CefGlue exposes it. Chromium is a renderer and
// is not rebuilt here: pages are fetched for real and shown as plain text by the browser control in
// Browser.cs. Only the members the program calls.
using System;
using System.Collections.Concurrent;
using System.Threading;
using System.Windows.Forms;
using WebBrowser = Xilium.CefGlue.Demo.Browser.WebBrowser;

namespace Xilium.CefGlue
{
    public sealed class CefMainArgs
    {
        public CefMainArgs(string[] args) { Args = args; }
        public string[] Args { get; }
    }

    public enum CefContextSafetyImplementation { Disabled = -1 }

    public sealed class CefSettings
    {
        public bool SingleProcess { get; set; }
        public bool WindowlessRenderingEnabled { get; set; }
        public bool IgnoreCertificateErrors { get; set; }
        public CefContextSafetyImplementation ContextSafetyImplementation { get; set; }
        public bool NoSandbox { get; set; }
        public bool PersistSessionCookies { get; set; }
        public string CachePath { get; set; }
    }

    public abstract class CefApp { }
    public abstract class CefClient { }
    public abstract class CefV8Handler { }

    public abstract class CefStringVisitor
    {
        protected abstract void Visit(string value);
    }

    public class CefRuntimeException : Exception
    {
        public CefRuntimeException(string message) : base(message) { }
    }

    public struct CefMouseEvent
    {
        public int X, Y;
    }

    public struct CefPoint
    {
        public CefPoint(int x, int y) { X = x; Y = y; }
        public int X, Y;
    }

    public sealed class CefBrowserSettings { }

    public sealed class CefWindowInfo
    {
        private CefWindowInfo() { }
        public static CefWindowInfo Create() => new CefWindowInfo();
        public Platform.Windows.WindowStyle Style { get; set; }
        public IntPtr ParentHandle { get; set; }
        public string Name { get; set; }
        public int X { get; set; }
        public int Y { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
    }

    /// <summary>The runtime: browser work done on other threads waits here until the UI thread runs it.</summary>
    public static class CefRuntime
    {
        private static readonly ConcurrentQueue<Action> pending = new ConcurrentQueue<Action>();

        public static void Load() { }

        /// <summary>There are no sub-processes: returns -1, as for the browser process.</summary>
        public static int ExecuteProcess(CefMainArgs args, CefApp app, IntPtr windowsSandboxInfo) => -1;

        /// <summary>
        /// This stub does nothing and ignores the settings, whereas CEF starts the browser runtime
        /// with them.
        /// </summary>
        public static void Initialize(CefMainArgs args, CefSettings settings, CefApp app, IntPtr windowsSandboxInfo) { }

        /// <summary>Runs the browser work that is waiting, on the calling (UI) thread.</summary>
        public static void DoMessageLoopWork()
        {
            while (pending.TryDequeue(out Action work)) work();
        }

        /// <summary>Queues work for the UI thread and wakes that thread, since Application.Idle only comes after a message.</summary>
        internal static void Post(Action work, SynchronizationContext ui)
        {
            pending.Enqueue(work);
            ui?.Post(_ => DoMessageLoopWork(), null);
        }
    }

    public sealed class CefMenuModel
    {
        public void Clear() { }
    }

    public sealed class CefContextMenuParams
    {
        /// <summary>Flags: 1 page, 4 link, 16 selection.</summary>
        public int ContextMenuType { get; internal set; }
        public string LinkUrl { get; internal set; } = "";
        public string SourceUrl { get; internal set; } = "";
        public string SelectionText { get; internal set; } = "";
    }

    public sealed class CefDownloadItem
    {
        public string Url { get; internal set; }
    }

    public sealed class CefBrowser
    {
        private readonly WebBrowser view;
        internal CefBrowser(WebBrowser view) { this.view = view; }

        public bool IsLoading => view.IsLoading;
        public bool CanGoBack => view.CanGoBack;
        public bool CanGoForward => view.CanGoForward;
        public CefFrame GetMainFrame() => new CefFrame(view);
        public CefBrowserHost GetHost() => new CefBrowserHost(view);
        public void GoBack() => view.GoBack();
        public void GoForward() => view.GoForward();
        public void Reload() => view.Reload();
        /// <summary>
        /// This reloads exactly as Reload does, because the stub keeps no cache. In CEF, this call
        /// bypasses the cache.
        /// </summary>
        public void ReloadIgnoreCache() => view.Reload();
        public void StopLoad() => view.StopLoad();
    }

    public sealed class CefFrame
    {
        private readonly WebBrowser view;
        internal CefFrame(WebBrowser view) { this.view = view; }

        public string Url => view.Address;
        public void LoadUrl(string url) => view.Navigate(url);
        public void LoadString(string html, string url) => view.ShowString(html, url);
        public void ViewSource() => view.ShowSource();
        public void SelectAll() => view.Text1.SelectAll();
        public void Copy() => view.Text1.Copy();
        public void Cut() => view.Text1.Copy();
        /// <summary>
        /// Paste does nothing in this stub, whereas CEF pastes into the focused editable field.
        /// </summary>
        public void Paste() { }
        /// <summary>There is no script engine: the script is not run.</summary>
        public void ExecuteJavaScript(string code, string url, int line) { }
    }

    public sealed class CefBrowserHost
    {
        private readonly WebBrowser view;
        internal CefBrowserHost(WebBrowser view) { this.view = view; }

        public void Find(int identifier, string searchText, bool forward, bool matchCase, bool findNext) => view.Find(searchText, forward, matchCase);
        public double GetZoomLevel() => view.ZoomLevel;
        public void SetZoomLevel(double level) => view.ZoomLevel = level;
        public void SetFocus(bool focus) { if (focus) view.Text1.Focus(); }

        /// <summary>
        /// Here Print only shows a message, whereas CEF prints the page.
        /// </summary>
        public void Print()
        {
            MessageBox.Show("这里没有打印机：此浏览器内核替身不能打印。", "打印");
        }

        public void ShowDevTools(CefWindowInfo windowInfo, CefClient client, CefBrowserSettings settings, CefPoint inspectElementAt)
        {
            MessageBox.Show("开发者工具属于 Chromium，此浏览器内核替身没有。", "开发者工具");
        }
    }
}

namespace Xilium.CefGlue.Platform.Windows
{
    [Flags]
    public enum WindowStyle : uint
    {
        WS_MAXIMIZEBOX = 0x00010000,
        WS_GROUP = 0x00020000,
        WS_SIZEFRAME = 0x00040000,
        WS_SYSMENU = 0x00080000,
        WS_DLGFRAME = 0x00400000,
        WS_BORDER = 0x00800000,
        WS_CLIPCHILDREN = 0x02000000,
        WS_CLIPSIBLINGS = 0x04000000,
        WS_VISIBLE = 0x10000000,
    }
}
