// Stand-in for the Gecko engine's browser control (GeckoFX), a renderer that no package registry
// serves. It is no engine: it loads an address with WebClient (http, https, file) and shows the
// page's source as text in a read-only text box. It runs no scripts, so CreateWindow2 and
// WindowClosed are never raised. Only the members the browser calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Gecko
{
    public class GeckoWebBrowser : Control
    {
        private static readonly Regex LinkPattern = new Regex(@"(?<=(?:href|src)=[""'])[^""']+|(?:https?|file)://[^\s""'<>]+", RegexOptions.IgnoreCase);
        private static readonly Regex ImagePattern = new Regex(@"\.(bmp|gif|ico|jpe?g|png|tiff?)$", RegexOptions.IgnoreCase);
        private static readonly Regex TitlePattern = new Regex(@"<title[^>]*>(.*?)</title>", RegexOptions.IgnoreCase | RegexOptions.Singleline);

        private readonly TextBox view = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill, ContextMenu = new ContextMenu() };
        private readonly List<Uri> history = new List<Uri>();
        private int index = -1;
        private WebClient client;
        private string source = "";
        private string statusText = "";

        public GeckoWebBrowser()
        {
            Visible = false; // until it has a page to show
            Controls.Add(view);
            view.MouseMove += View_MouseMove;
            view.MouseDown += View_MouseDown;
            view.MouseClick += View_MouseClick;
        }

        public event EventHandler<GeckoNavigatingEventArgs> Navigating;
        public event EventHandler<GeckoNavigatedEventArgs> Navigated;
        public event EventHandler<GeckoProgressEventArgs> ProgressChanged;
        public event EventHandler DocumentTitleChanged;
        public event EventHandler DocumentCompleted;
        public event EventHandler CanGoBackChanged;
        public event EventHandler CanGoForwardChanged;
        public event EventHandler SecurityStateChanged;
        public event EventHandler StatusTextChanged;
        public event EventHandler<GeckoContextMenuEventArgs> ShowContextMenu;
        public event GeckoDomMouseEventHandler DomMouseDown;
        public event GeckoDomMouseEventHandler DomMouseMove;
#pragma warning disable CS0067 // raised by scripts, which the stand-in does not run
        public event EventHandler<GeckoCreateWindow2EventArgs> CreateWindow2;
        public event EventHandler WindowClosed;
#pragma warning restore CS0067

        /// <summary>
        /// Stored and never read in this stub, whereas GeckoFX acts on them; for example,
        /// NoDefaultContextMenu suppresses its built-in menu.
        /// </summary>
        public bool NoDefaultContextMenu { get; set; }
        public bool DisableWmImeSetContext { get; set; }
        public bool UseHttpActivityObserver { get; set; }

        public Uri Url { get; private set; } = new Uri("about:blank");
        public string DocumentTitle { get; private set; } = "";
        /// <summary>
        /// Built anew on each read from the page source, with tags removed and entities decoded, so
        /// it is plain text. GeckoFX returns the live DOM document instead.
        /// </summary>
        public GeckoDocument Document => new GeckoDocument(new GeckoDomElement(WebUtility.HtmlDecode(Regex.Replace(source, "<[^>]*>", ""))));
        /// <summary>
        /// Taken from the address scheme alone, so Broken never occurs. GeckoFX reports the
        /// connection's actual security state.
        /// </summary>
        public GeckoSecurityState SecurityState => Url.Scheme == Uri.UriSchemeHttps ? GeckoSecurityState.Secure : GeckoSecurityState.Insecure;
        public bool CanGoBack => index > 0;
        public bool CanGoForward => index < history.Count - 1;
        public bool IsBusy => client != null;
        /// <summary>
        /// Fixed false in this stub; GeckoFX reports whether the page still has background requests
        /// running.
        /// </summary>
        public bool IsAjaxBusy => false;

        /// <summary>The web address under the mouse pointer, or the one being loaded.</summary>
        public string StatusText => statusText;

        public bool CanCopyLinkLocation => statusText != "";
        public bool CanCopyImageLocation => ImagePattern.IsMatch(statusText);
        public bool CanCutSelection => view.SelectionLength > 0;
        public bool CanPaste => Clipboard.ContainsText();

        public void Navigate(string address)
        {
            if (string.IsNullOrEmpty(address))
                return;
            if (!Uri.TryCreate(address, UriKind.Absolute, out Uri uri) || Array.IndexOf(new[] { "http", "https", "file", "about" }, uri.Scheme) < 0)
                uri = new Uri("http://" + address);
            Load(uri, true);
        }

        public void GoBack()
        {
            if (CanGoBack)
                Load(history[--index], false);
        }

        public void GoForward()
        {
            if (CanGoForward)
                Load(history[++index], false);
        }

        public void Reload()
        {
            if (index >= 0)
                Load(history[index], false);
        }

        public void Stop()
        {
            if (client == null)
                return;
            client.CancelAsync();
            client = null;
            EndLoading();
        }

        public void CopyLinkLocation()
        {
            if (CanCopyLinkLocation)
                Clipboard.SetText(statusText);
        }

        public bool CopyImageLocation()
        {
            if (!CanCopyImageLocation)
                return false;
            Clipboard.SetText(statusText);
            return true;
        }

        public bool CopySelection()
        {
            if (view.SelectionLength == 0)
                return false;
            Clipboard.SetText(view.SelectedText);
            return true;
        }

        public void CutSelection() => view.Cut();

        public void Paste() => view.Paste();

        public void SelectAll() => view.SelectAll();

        public void SaveDocument(string filename) => File.WriteAllText(filename, source);

        public void ShowPageProperties() => MessageBox.Show("Address: " + Url.AbsoluteUri + "\r\nTitle: " + DocumentTitle, "Page Properties");

        private void Load(Uri uri, bool addToHistory)
        {
            client?.CancelAsync();
            client = null;
            Visible = true;
            SetStatusText(uri.AbsoluteUri);
            Navigating?.Invoke(this, new GeckoNavigatingEventArgs());
            if (uri.Scheme == "about")
            {
                Show(uri, "", addToHistory);
                return;
            }
            var loader = client = new WebClient();
            loader.DownloadProgressChanged += (sender, e) =>
            {
                if (loader == client)
                    ProgressChanged?.Invoke(this, new GeckoProgressEventArgs((int)e.BytesReceived, (int)Math.Max(e.TotalBytesToReceive, e.BytesReceived)));
            };
            loader.DownloadDataCompleted += (sender, e) =>
            {
                if (loader != client)
                    return;
                client = null;
                string type = e.Error == null ? loader.ResponseHeaders?[HttpResponseHeader.ContentType] ?? "" : "";
                if (uri.IsFile || type == "" || type.StartsWith("text/"))
                    Show(uri, e.Error == null ? Encoding.UTF8.GetString(e.Result) : e.Error.Message, addToHistory);
                else
                {
                    EndLoading();
                    LauncherDialog.RaiseDownload(this, uri.AbsoluteUri, Path.GetFileName(uri.LocalPath));
                }
            };
            loader.DownloadDataAsync(uri);
        }

        private void Show(Uri uri, string page, bool addToHistory)
        {
            if (addToHistory)
            {
                history.RemoveRange(index + 1, history.Count - index - 1);
                history.Add(uri);
                index = history.Count - 1;
            }
            Url = uri;
            source = page;
            view.Text = page.Replace("\r\n", "\n").Replace("\n", "\r\n");
            Match title = TitlePattern.Match(page);
            DocumentTitle = title.Success ? WebUtility.HtmlDecode(title.Groups[1].Value).Trim() : "";
            ProgressChanged?.Invoke(this, new GeckoProgressEventArgs(page.Length, page.Length));
            Navigated?.Invoke(this, new GeckoNavigatedEventArgs());
            DocumentTitleChanged?.Invoke(this, EventArgs.Empty);
            SecurityStateChanged?.Invoke(this, EventArgs.Empty);
            CanGoBackChanged?.Invoke(this, EventArgs.Empty);
            CanGoForwardChanged?.Invoke(this, EventArgs.Empty);
            EndLoading();
        }

        private void EndLoading()
        {
            SetStatusText("");
            DocumentCompleted?.Invoke(this, EventArgs.Empty);
        }

        private void SetStatusText(string text)
        {
            if (text == statusText)
                return;
            statusText = text;
            StatusTextChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>The web address in the text under the point, or "".</summary>
        private string LinkAt(System.Drawing.Point point)
        {
            int at = view.GetCharIndexFromPosition(point);
            foreach (Match link in LinkPattern.Matches(view.Text))
            {
                if (link.Index <= at && at < link.Index + link.Length && Uri.TryCreate(Url, link.Value, out Uri address))
                    return address.AbsoluteUri;
            }
            return "";
        }

        private GeckoDomMouseEventArgs MouseArgs(MouseEventArgs e)
        {
            var button = e.Button == MouseButtons.Right ? GeckoMouseButton.Right : e.Button == MouseButtons.Middle ? GeckoMouseButton.Middle : GeckoMouseButton.Left;
            return new GeckoDomMouseEventArgs(button, (ModifierKeys & Keys.Control) != 0, (ModifierKeys & Keys.Shift) != 0);
        }

        private void View_MouseMove(object sender, MouseEventArgs e)
        {
            SetStatusText(LinkAt(e.Location));
            DomMouseMove?.Invoke(this, MouseArgs(e));
        }

        private void View_MouseDown(object sender, MouseEventArgs e)
        {
            SetStatusText(LinkAt(e.Location));
            DomMouseDown?.Invoke(this, MouseArgs(e));
            if (e.Button != MouseButtons.Right)
                return;
            var menu = new GeckoContextMenuEventArgs(new ContextMenu(), statusText, CanCopyImageLocation ? statusText : "");
            ShowContextMenu?.Invoke(this, menu);
            if (menu.ContextMenu.MenuItems.Count > 0)
                menu.ContextMenu.Show(view, e.Location);
        }

        private void View_MouseClick(object sender, MouseEventArgs e)
        {
            string link = LinkAt(e.Location);
            if (e.Button == MouseButtons.Left && ModifierKeys == Keys.None && link != "")
                Navigate(link);
        }

        protected override void Dispose(bool disposing)
        {
            client?.CancelAsync();
            client = null;
            base.Dispose(disposing);
        }
    }
}
