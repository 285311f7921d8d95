// Stand-in for the CefGlue browser control (Chromium Embedded Framework). It fetches each page
// with the framework's WebClient on a background thread, and shows the page's text, tags left
// out, in a read-only text box. It runs no scripts and loads no images.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using CefGlue.WebBrowser;

namespace CefGlue.Windows.Forms
{
    public class CefWebBrowser : Control
    {
        private readonly CefBrowserSettings settings;
        private readonly CefBrowser browser = new CefBrowser();
        private readonly TextBox view = new TextBox();
        private readonly List<string> history = new List<string>();
        private string startUrl;
        private int index = -1;
        private int load;

        public CefWebBrowser(CefBrowserSettings settings, string startUrl)
        {
            this.settings = settings;
            this.startUrl = startUrl;
            this.view.Multiline = true;
            this.view.ReadOnly = true;
            this.view.ScrollBars = ScrollBars.Both;
            this.view.Dock = DockStyle.Fill;
            this.Font = new Font(settings.StandardFontFamily, settings.DefaultFontSize, GraphicsUnit.Pixel);
            this.browser.GetMainFrame().Font = this.Font;
            this.Controls.Add(this.view);
        }

        public event EventHandler TitleChanged;
        public event EventHandler AddressChanged;
        public event EventHandler CanGoBackChanged;
        public event EventHandler CanGoForwardChanged;
        public event EventHandler<CefNavigatingEventArgs> Navigating;
        public event EventHandler<CefNavigatedEventArgs> Navigated;
        public event EventHandler<CefDocumentCompletedEventArgs> DocumentCompleted;

        public string Title { get; private set; }

        public string Address { get; private set; }

        public bool CanGoBack
        {
            get { return this.index > 0; }
        }

        public bool CanGoForward
        {
            get { return this.index < this.history.Count - 1; }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // The start URL loads once, when the first handle is created; a recreated handle
            // (a changed window frame) keeps the page. The load starts once the handle is
            // complete: until then, Mono runs another thread's Invoke on that thread.
            if (this.startUrl != null)
            {
                string url = this.startUrl;
                this.startUrl = null;
                this.BeginInvoke(new MethodInvoker(() => this.Start(url, -1)));
            }
        }

        public void LoadUrl(string url)
        {
            if (this.IsHandleCreated)
                this.Start(url, -1);
            else
                this.startUrl = url;
        }

        public void GoBack()
        {
            if (this.CanGoBack)
                this.Start(this.history[this.index - 1], this.index - 1);
        }

        public void GoForward()
        {
            if (this.CanGoForward)
                this.Start(this.history[this.index + 1], this.index + 1);
        }

        public void Reload()
        {
            if (this.index >= 0)
                this.Start(this.history[this.index], this.index);
        }

        /// <summary>
        /// Abandons the load in progress: it raises no more events.
        /// </summary>
        public void StopLoad()
        {
            Interlocked.Increment(ref this.load);
        }

        public IEnumerable<string> GetFrameNames()
        {
            // The main frame is the only frame, and it has no name.
            return new[] { "" };
        }

        /// <summary>
        /// Loads the URL on a background thread. A target of -1 adds it to the history after the
        /// current entry; otherwise the load moves to that history entry.
        /// </summary>
        private void Start(string url, int target)
        {
            int id = Interlocked.Increment(ref this.load);
            new Thread(() => this.Fetch(url, target, id)) { IsBackground = true }.Start();
        }

        private void Fetch(string url, int target, int id)
        {
            try
            {
                if (!this.IsDisposed)
                    this.Navigating?.Invoke(this, new CefNavigatingEventArgs());

                string html = "", text;
                try
                {
                    html = this.Download(url);
                    text = ToText(html);
                }
                catch (Exception ex)
                {
                    text = ex.Message;
                }

                // The page's other events are raised together on the UI thread, so that nothing
                // runs between the title and the address of a page.
                this.Invoke(new MethodInvoker(() => this.Complete(url, target, id, html, text)));
            }
            catch (Exception) when (this.IsDisposed || id != this.load)
            {
                // The control was closed, or the load stopped, while an event was being raised.
            }
        }

        private void Complete(string url, int target, int id, string html, string text)
        {
            if (id != this.load || this.IsDisposed)
                return;

            bool couldGoBack = this.CanGoBack, couldGoForward = this.CanGoForward;
            if (target < 0)
            {
                this.history.RemoveRange(this.index + 1, this.history.Count - this.index - 1);
                this.history.Add(url);
                target = this.history.Count - 1;
            }
            this.index = target;
            this.Title = WebUtility.HtmlDecode(Regex.Match(html, "<title[^>]*>(.*?)</title>", RegexOptions.IgnoreCase | RegexOptions.Singleline).Groups[1].Value).Trim();
            this.Address = url;
            this.browser.GetMainFrame().Source = html;
            this.browser.GetMainFrame().Text = text;
            this.view.Text = text;
            // Mono's TextBox shrinks to one line when its handle is created; laying out again
            // fills the control.
            this.PerformLayout();

            this.TitleChanged?.Invoke(this, EventArgs.Empty);
            this.AddressChanged?.Invoke(this, EventArgs.Empty);
            this.Navigated?.Invoke(this, new CefNavigatedEventArgs());
            this.DocumentCompleted?.Invoke(this, new CefDocumentCompletedEventArgs());
            if (couldGoBack != this.CanGoBack)
                this.CanGoBackChanged?.Invoke(this, EventArgs.Empty);
            if (couldGoForward != this.CanGoForward)
                this.CanGoForwardChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Reads the page, decoded with the charset its response names, else the default encoding.
        /// about:blank is an empty page.
        /// </summary>
        private string Download(string url)
        {
            if (url == "about:blank")
                return "";
            using (var client = new WebClient())
            {
                byte[] data = client.DownloadData(url);
                Match charset = Regex.Match(client.ResponseHeaders == null ? "" : client.ResponseHeaders["Content-Type"] ?? "", "charset=\"?([^\";]+)", RegexOptions.IgnoreCase);
                return Encoding.GetEncoding(charset.Success ? charset.Groups[1].Value : this.settings.DefaultEncoding).GetString(data);
            }
        }

        /// <summary>
        /// The page's text: scripts, styles and the title dropped, block ends as line breaks, tags
        /// left out and empty lines removed.
        /// </summary>
        private static string ToText(string html)
        {
            string text = Regex.Replace(html, @"<(script|style|title)\b.*?</\1\s*>", "", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            text = Regex.Replace(text, @"<(br|/p|/div|/h\d|/li|/tr)\b[^>]*>", "\n", RegexOptions.IgnoreCase);
            text = WebUtility.HtmlDecode(Regex.Replace(text, "<[^>]*>", ""));
            var lines = new List<string>();
            foreach (string line in text.Split('\n'))
            {
                if (line.Trim().Length > 0)
                    lines.Add(line.Trim());
            }
            return string.Join("\r\n", lines);
        }
    }
}
