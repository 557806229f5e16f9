// Plain stand-in for the Chromium browser control (namespace Xilium.CefGlue.Demo.Browser): it
// fetches file: and http(s): addresses for real and shows each page as plain text, its links as
// clickable lines, raising the events the program subscribes. No rendering, no scripts.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

namespace Xilium.CefGlue.Demo.Browser
{
    public class AddressChangedEventArgs : EventArgs { public string Address { get; internal set; } }
    public class TitleChangedEventArgs : EventArgs { public string Title { get; internal set; } }
    public class TargetUrlChangedEventArgs : EventArgs { public string TargetUrl { get; internal set; } }
    public class NewWindowEventArgs : EventArgs { public string targetUrl { get; internal set; } }
    public class loadStartEventArgs : EventArgs { }
    public class LoadEndEventArgs : EventArgs { public int httpstatusCode { get; internal set; } }
    public class LoadErrorEventArgs : EventArgs { public string ErrorText { get; internal set; } public string FailedUrl { get; internal set; } }
    public class JsDialogEventArgs : EventArgs { public string message_text { get; internal set; } }
    public class LoadingStateChangedEventArgs : EventArgs
    {
        public bool IsLoading { get; internal set; }
        public bool CanGoBack { get; internal set; }
        public bool CanGoForward { get; internal set; }
    }
    public class FaviconUrlChangeEventArgs : EventArgs
    {
        public CefBrowser browser { get; internal set; }
        public string[] iconUrls { get; internal set; }
    }
    public class BeforeDownloadEventArgs : EventArgs
    {
        public CefDownloadItem downloadItem { get; internal set; }
        public string suggestedName { get; internal set; }
    }
    public class BeforeContextMenuEventArgs : EventArgs
    {
        public CefMenuModel model { get; internal set; }
        public CefContextMenuParams state { get; internal set; }
    }

    public class WebBrowser : Panel
    {
        private sealed class Page { public string Url, Html; }
        private sealed class Link { public string Url; public bool Blank; }

        internal readonly TextBox Text1 = new TextBox { Multiline = true, ReadOnly = true, HideSelection = false, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill, BackColor = System.Drawing.Color.White };
        private readonly List<Page> history = new List<Page>();
        private readonly Dictionary<int, Link> linkLines = new Dictionary<int, Link>();
        private readonly float baseFontSize;
        private int index = -1, generation;
        private double zoom;
        private string source = "", hovered = "";
        private readonly SynchronizationContext ui;

        public WebBrowser()
        {
            ui = SynchronizationContext.Current;
            CefBrowser = new CefBrowser(this);
            baseFontSize = Text1.Font.Size;
            Text1.ContextMenu = new ContextMenu();
            Text1.MouseUp += OnTextMouseUp;
            Text1.MouseMove += OnTextMouseMove;
            Controls.Add(Text1);
        }

        public CefBrowser CefBrowser { get; }
        public string Address { get; private set; } = "";
        public bool IsLoading { get; private set; }
        public bool CanGoBack => index > 0;
        public bool CanGoForward => index < history.Count - 1;

        public event EventHandler<AddressChangedEventArgs> AddressChanged;
        public event EventHandler<TitleChangedEventArgs> TitleChanged;
        public event EventHandler<TargetUrlChangedEventArgs> TargetUrlChanged;
        public event EventHandler<NewWindowEventArgs> BrowserNewWindow;
        public event EventHandler<loadStartEventArgs> loadStart;
        public event EventHandler<LoadEndEventArgs> LoadEnd;
        public event EventHandler<LoadErrorEventArgs> LoadError;
        public event EventHandler<LoadingStateChangedEventArgs> LoadingStateChanged;
        public event EventHandler<FaviconUrlChangeEventArgs> FaviconUrlChange;
        public event EventHandler<BeforeDownloadEventArgs> BeforeDownload;
        public event EventHandler<BeforeContextMenuEventArgs> BeforeContextMenu;
        public event EventHandler<JsDialogEventArgs> JsDialog;

        internal double ZoomLevel
        {
            get => zoom;
            set { zoom = value; Text1.Font = new System.Drawing.Font(Text1.Font.FontFamily, (float)(baseFontSize * Math.Pow(1.2, value))); PerformLayout(); }
        }

        internal void Navigate(string url)
        {
            if (!Uri.TryCreate(url, UriKind.Absolute, out _)) url = "http://" + url;
            history.RemoveRange(index + 1, history.Count - index - 1);
            history.Add(new Page { Url = url });
            index = history.Count - 1;
            Load(history[index]);
        }

        internal void ShowString(string html, string url)
        {
            history.RemoveRange(index + 1, history.Count - index - 1);
            history.Add(new Page { Url = url, Html = html });
            index = history.Count - 1;
            Load(history[index]);
        }

        internal void GoBack() { if (CanGoBack) Load(history[--index]); }
        internal void GoForward() { if (CanGoForward) Load(history[++index]); }
        internal void Reload() { if (index >= 0) Load(history[index]); }

        internal void StopLoad()
        {
            if (!IsLoading) return;
            generation++;
            SetLoading(false);
        }

        /// <summary>
        /// CEF writes the source to a file and opens it in a separate text viewer. Here the source
        /// replaces the page text in place, adds nothing to the history, and Reload shows the page
        /// again.
        /// </summary>
        internal void ShowSource() { Text1.Text = source.Replace("\r\n", "\n").Replace("\n", Environment.NewLine); }

        internal void Find(string text, bool forward, bool matchCase)
        {
            if (string.IsNullOrEmpty(text)) return;
            StringComparison how = matchCase ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            string all = Text1.Text;
            int at = forward ? all.IndexOf(text, Math.Min(all.Length, Text1.SelectionStart + Text1.SelectionLength), how)
                             : (Text1.SelectionStart > 0 ? all.LastIndexOf(text, Text1.SelectionStart - 1, how) : -1);
            if (at < 0) at = forward ? all.IndexOf(text, how) : all.LastIndexOf(text, how);
            if (at < 0) return;
            Text1.Select(at, text.Length);
            Text1.ScrollToCaret();
        }

        private void SetLoading(bool loading)
        {
            IsLoading = loading;
            LoadingStateChanged?.Invoke(this, new LoadingStateChangedEventArgs { IsLoading = loading, CanGoBack = CanGoBack, CanGoForward = CanGoForward });
        }

        private void Load(Page page)
        {
            int mine = ++generation;
            SetLoading(true);
            if (page.Html != null) { Arrive(page.Url, page.Html, 200, null); return; }
            ThreadPool.QueueUserWorkItem(_ =>
            {
                string html = null, error = null, download = null;
                int status = 0;
                try { Fetch(page.Url, out html, out status, out download); }
                catch (Exception ex) { error = ex.Message; }
                CefRuntime.Post(() =>
                {
                    if (mine != generation || IsDisposed) return;
                    if (download != null)
                    {
                        BeforeDownload?.Invoke(this, new BeforeDownloadEventArgs { downloadItem = new CefDownloadItem { Url = page.Url }, suggestedName = download });
                        if (history[index] == page && index > 0) history.RemoveAt(index--);
                        SetLoading(false);
                        return;
                    }
                    Arrive(page.Url, html, status, error);
                }, ui);
            });
        }

        /// <summary>Fetches the address; a response that is not a page gives the file name to download instead.</summary>
        private static void Fetch(string url, out string html, out int status, out string download)
        {
            html = null; status = 0; download = null;
            var uri = new Uri(url);
            if (uri.IsFile)
            {
                // A file: address naming a folder fails here because File.ReadAllText cannot read
                // a directory, whereas Chromium shows a listing of the folder.
                html = File.ReadAllText(uri.LocalPath);
                status = 200;
                return;
            }
            var request = (HttpWebRequest)WebRequest.Create(uri);
            request.Timeout = 15000;
            HttpWebResponse response;
            try { response = (HttpWebResponse)request.GetResponse(); }
            catch (WebException ex) when (ex.Response is HttpWebResponse failed) { response = failed; }
            using (response)
            {
                status = (int)response.StatusCode;
                string type = (response.ContentType ?? "").ToLowerInvariant();
                // Only the content type decides a download here. Images and other types that
                // Chromium displays are offered as downloads, and an HTML or text response sent as
                // an attachment is shown as a page, where Chromium would download it.
                if (type.Length > 0 && !type.StartsWith("text/html") && !type.StartsWith("text/plain"))
                {
                    Match named = Regex.Match(response.Headers["Content-Disposition"] ?? "", "filename\\*?=\"?(?:UTF-8'')?([^\";]+)", RegexOptions.IgnoreCase);
                    download = named.Success ? Uri.UnescapeDataString(named.Groups[1].Value) : Path.GetFileName(uri.LocalPath);
                    if (download.Length == 0) download = uri.Host;
                    return;
                }
                Encoding encoding = Encoding.UTF8;
                // Only the charset in the response header is used, falling back to UTF-8. Chromium
                // also honours a charset declared in the page's own meta tag.
                try { if (!string.IsNullOrEmpty(response.CharacterSet)) encoding = Encoding.GetEncoding(response.CharacterSet); } catch (ArgumentException) { }
                using (var reader = new StreamReader(response.GetResponseStream(), encoding)) html = reader.ReadToEnd();
                if (type.StartsWith("text/plain")) html = "<pre>" + WebUtility.HtmlEncode(html) + "</pre>";
            }
        }

        private void Arrive(string url, string html, int status, string error)
        {
            if (error != null)
            {
                Show(url, "", url);
                Text1.Text = url + Environment.NewLine + Environment.NewLine + error;
                LoadError?.Invoke(this, new LoadErrorEventArgs { ErrorText = error, FailedUrl = url });
                LoadEnd?.Invoke(this, new LoadEndEventArgs { httpstatusCode = 0 });
                SetLoading(false);
                return;
            }
            Match t = Regex.Match(html, "<title[^>]*>(.*?)</title>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            string title = t.Success ? WebUtility.HtmlDecode(t.Groups[1].Value).Trim() : "";
            if (title.Length == 0) title = url;
            Show(url, html, title);
            TitleChanged?.Invoke(this, new TitleChangedEventArgs { Title = title });
            var icons = new List<string>();
            foreach (Match m in Regex.Matches(html, "<link\\b[^>]*>", RegexOptions.IgnoreCase))
                if (Regex.IsMatch(m.Value, "rel=[\"']?[^\"'>]*icon", RegexOptions.IgnoreCase) && Attribute(m.Value, "href") is string href)
                    icons.Add(Resolve(url, href));
            if (icons.Count == 0 && Uri.TryCreate(url, UriKind.Absolute, out Uri u) && u.Scheme.StartsWith("http")) icons.Add(u.GetLeftPart(UriPartial.Authority) + "/favicon.ico");
            FaviconUrlChange?.Invoke(this, new FaviconUrlChangeEventArgs { browser = CefBrowser, iconUrls = icons.ToArray() });
            LoadEnd?.Invoke(this, new LoadEndEventArgs { httpstatusCode = status });
            SetLoading(false);
        }

        /// <summary>Shows the page as text: title, address, the body's text, then one line a link.</summary>
        private void Show(string url, string html, string title)
        {
            source = html;
            if (Address != url)
            {
                Address = url;
                AddressChanged?.Invoke(this, new AddressChangedEventArgs { Address = url });
            }
            loadStart?.Invoke(this, new loadStartEventArgs());
            string body = Regex.Replace(html, "<(script|style|head)\\b.*?</\\1\\s*>", "", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            body = Regex.Replace(body, "<(br|/p|/div|/h[1-6]|/li|/tr|/pre)\\b[^>]*>", "\n", RegexOptions.IgnoreCase);
            body = WebUtility.HtmlDecode(Regex.Replace(body, "<[^>]*>", ""));
            var lines = new List<string> { title, url, "" };
            foreach (string line in body.Replace("\r", "").Split('\n'))
                if (line.Trim().Length > 0) lines.Add(line.Trim());
            linkLines.Clear();
            MatchCollection anchors = Regex.Matches(html, "<a\\b([^>]*)>(.*?)</a>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (anchors.Count > 0) lines.Add("");
            foreach (Match a in anchors)
            {
                if (!(Attribute(a.Groups[1].Value, "href") is string href)) continue;
                string text = WebUtility.HtmlDecode(Regex.Replace(a.Groups[2].Value, "<[^>]*>", "")).Trim();
                linkLines[lines.Count] = new Link { Url = Resolve(url, href), Blank = (Attribute(a.Groups[1].Value, "target") ?? "").ToLowerInvariant() == "_blank" };
                lines.Add("→ " + (text.Length > 0 ? text : href));
            }
            Text1.Lines = lines.ToArray();
        }

        private static string Attribute(string tag, string name)
        {
            Match m = Regex.Match(tag, "\\b" + name + "\\s*=\\s*(?:\"([^\"]*)\"|'([^']*)'|([^\\s>]+))", RegexOptions.IgnoreCase);
            return m.Success ? WebUtility.HtmlDecode(m.Groups[1].Success ? m.Groups[1].Value : m.Groups[2].Success ? m.Groups[2].Value : m.Groups[3].Value) : null;
        }

        private static string Resolve(string baseUrl, string href)
        {
            return Uri.TryCreate(baseUrl, UriKind.Absolute, out Uri b) && Uri.TryCreate(b, href, out Uri r) ? r.ToString() : href;
        }

        private Link LinkAt(System.Drawing.Point p)
        {
            int at = Text1.GetCharIndexFromPosition(p);
            // Below the last line the nearest character is the last one: no link there.
            if (at < 0 || p.Y >= Text1.GetPositionFromCharIndex(at).Y + Text1.Font.Height) return null;
            // Counted here: this Mono's GetLineFromCharIndex counts lines from 1.
            int line = Text1.Text.Substring(0, Math.Min(at, Text1.TextLength)).Split('\n').Length - 1;
            return linkLines.TryGetValue(line, out Link link) ? link : null;
        }

        private void OnTextMouseMove(object sender, MouseEventArgs e)
        {
            string url = LinkAt(e.Location)?.Url ?? "";
            Text1.Cursor = url.Length > 0 ? Cursors.Hand : Cursors.IBeam;
            if (url == hovered) return;
            hovered = url;
            TargetUrlChanged?.Invoke(this, new TargetUrlChangedEventArgs { TargetUrl = url });
        }

        private void OnTextMouseUp(object sender, MouseEventArgs e)
        {
            Link link = LinkAt(e.Location);
            if (e.Button == MouseButtons.Right)
            {
                var state = new CefContextMenuParams { ContextMenuType = 1 };
                if (Text1.SelectionLength > 0) { state.ContextMenuType = 17; state.SelectionText = Text1.SelectedText; }
                else if (link != null) { state.ContextMenuType = 5; state.LinkUrl = link.Url; }
                // The menu model passed here is empty, whereas CEF hands the handler its default
                // menu items to change.
                BeforeContextMenu?.Invoke(this, new BeforeContextMenuEventArgs { model = new CefMenuModel(), state = state });
            }
            else if (e.Button == MouseButtons.Left && link != null && Text1.SelectionLength == 0)
            {
                if (link.Blank) BrowserNewWindow?.Invoke(this, new NewWindowEventArgs { targetUrl = link.Url });
                else Navigate(link.Url);
            }
        }
    }
}
