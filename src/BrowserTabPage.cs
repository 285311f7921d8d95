/*
 * Hosts one CEF browser control inside a tab page and republishes its state as tab-level
 * properties and events. The constructor builds browser settings from Configuration.Setting, then
 * wires each browser event through Invoke so that the caption, tooltip, URL, status text and
 * history flags change, and their events fire, on the thread that owns the tab. Navigation and
 * history commands pass straight to the browser, while source, text and printing reach the
 * underlying CefBrowser through GetBrowserCore. Page setup stores PageSettings that each print
 * document built later for preview picks up.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using CefGlue.Windows.Forms;
using CefGlue.WebBrowser;
using CefGlue;
using System.Reflection;

namespace KiteDotNet
{
    /// <summary>
    /// キャビネットブラウザーのタブページ
    /// </summary>
    public class BrowserTabPage : TabPage
    {
        /// <summary>
        /// Passed with every caption sent to TitleTextAdjuster, so the starting, untitled and
        /// page-title captions are all fit with the same value.
        /// </summary>
        private const Int32 AdjustCutPixels = 130;

        private CefWebBrowser browser;

        public BrowserTabPage(String startUrl = null)
            : base(TitleTextAdjuster.AdjustTitleText("新しいタブ", AdjustCutPixels))
		{
            // Stays true only until the browser reports its first address change.
            this.IsNewTab = true;
            CefBrowserSettings browserSettings = new CefBrowserSettings();
            // The configuration holds enabled or allowed flags while CEF takes disabled or
            // disallowed ones, so this flag and the JavaScript permission flags below are negated.
            browserSettings.JavaScriptDisabled = !Configuration.Setting.Instance.EnabledJavaScript;
            browserSettings.ImageLoadDisabled = !Configuration.Setting.Instance.EnabledImageLoad;

            browserSettings.StandardFontFamily = Configuration.Setting.Instance.StandardFontFamily;
            browserSettings.SerifFontFamily = Configuration.Setting.Instance.SerifFontFamily;
            browserSettings.SansSerifFontFamily = Configuration.Setting.Instance.SansSerifFontFamily;
            browserSettings.FixedFontFamily = Configuration.Setting.Instance.MonospaceFontFamily;

            browserSettings.DefaultFontSize = Configuration.Setting.Instance.DefaultFontSize;
            browserSettings.MinimumFontSize = Configuration.Setting.Instance.MinimumFontSize;

            browserSettings.DefaultEncoding = Configuration.Setting.Instance.DefaultEncoding;

            browserSettings.JavaScriptAccessClipboardDisallowed = !Configuration.Setting.Instance.JavaScriptAccessClipboardAllowed;
            browserSettings.JavaScriptOpenWindowsDisallowed = !Configuration.Setting.Instance.JavaScriptOpenWindowsAllowed;
            browserSettings.JavaScriptCloseWindowsDisallowed = !Configuration.Setting.Instance.JavaScriptCloseWindowsAllowed;

            // A null start URL opens about:blank, so the browser always has a page to load.
            browser = new CefWebBrowser(browserSettings, startUrl == null ? "about:blank" : startUrl);
            browser.Dock = DockStyle.Fill;
            browser.TitleChanged += delegate
            {
                // Browser events may arrive off the UI thread; Invoke runs the update on the
                // thread that created the tab, as WinForms controls require.
                this.Invoke(new MethodInvoker(
                    delegate
                    {
                        // A blank or whitespace title shows 無題 as the caption, but the tooltip and
                        // DocumentTitle still take the raw title, blank included.
                        if (String.IsNullOrWhiteSpace(browser.Title))
                            this.Text = TitleTextAdjuster.AdjustTitleText("無題", AdjustCutPixels);
                        else
                            this.Text = TitleTextAdjuster.AdjustTitleText(browser.Title, AdjustCutPixels);
                        this.ToolTipText = browser.Title;

                        this.DocumentTitle = browser.Title;
                    }));
            };
            browser.Navigating += delegate(Object sender, CefNavigatingEventArgs e)
            {
                this.Invoke(new MethodInvoker(
                    delegate
                    {
                        // StatusText moves through three steps per load: this text on Navigating,
                        // 読み込み中... on Navigated, and null on DocumentCompleted or Stop.
                        this.StatusText = "接続を開始しました...";
                    }));
            };
            browser.AddressChanged += delegate
            {
                // Set before Invoke, so it changes on whichever thread raised the event.
                this.IsNewTab = false;

                this.Invoke(new MethodInvoker(
                    delegate
                    {
                        // The Uri constructor throws for an address that is not a well-formed
                        // absolute URI, and Invoke then rethrows that on this handler's thread.
                        this.Url = new Uri(browser.Address);
                    }));
            };
            browser.Navigated += delegate(Object sender, CefNavigatedEventArgs e)
            {
                this.Invoke(new MethodInvoker(
                    delegate
                    {
                        this.StatusText = "読み込み中...";
                    }));
            };
            browser.DocumentCompleted += delegate(Object sender, CefDocumentCompletedEventArgs e)
            {
                this.Invoke(new MethodInvoker(
                    delegate
                    {
                        this.StatusText = null;
                        // Raised only when a handler is attached, since invoking a null delegate
                        // throws.
                        if (this.DocumentCompleted != null)
                        {
                            this.DocumentCompleted(this, EventArgs.Empty);
                        }
                    }));
            };
            browser.CanGoBackChanged += delegate
            {
                this.Invoke(new MethodInvoker(
                    delegate
                    {
                        if (this.CanGoBackChanged != null)
                        {
                            this.CanGoBackChanged(this, EventArgs.Empty);
                        }
                    }));
            };
            browser.CanGoForwardChanged += delegate
            {
                this.Invoke(new MethodInvoker(
                    delegate
                    {
                        if (this.CanGoForwardChanged != null)
                        {
                            this.CanGoForwardChanged(this, EventArgs.Empty);
                        }
                    }));
            };

            // Entering the tab hands keyboard focus on to the browser control.
            this.Enter += delegate
            {
                this.browser.Focus();
            };

            browser.Parent = this;
        }

        public Boolean IsNewTab
        {
            get;
            set;
        }

        private CefBrowser GetBrowserCore()
        {
            // CefWebBrowser exposes no public accessor for its underlying CefBrowser, so this
            // reads the non-public instance field named "browser" by reflection. If that field is
            // renamed or retyped, this returns null or the cast throws.
            return (CefBrowser)typeof(CefWebBrowser).InvokeMember("browser", BindingFlags.GetField | BindingFlags.NonPublic | BindingFlags.Instance, null, this.browser, null);
        }

        /// <summary>
        /// ブラウザにフォーカスを強制する。
        /// </summary>
        public void FocusToBrowser()
        {
            this.browser.Focus();
        }

        /// <summary>
        /// Webブラウザで読み込んでいるテキストを取得する
        /// </summary>
        public String StatusText
        {
            get
            {
                return this.statusText;
            }
            // Raises StatusTextChanged on every assignment, even when the value is unchanged; only
            // this class can set it.
            private set
            {
                this.statusText = value;
                if (this.StatusTextChanged != null)
                {
                    this.StatusTextChanged(this, EventArgs.Empty);
                }
            }
        }

        public event EventHandler StatusTextChanged;
        private String statusText;

        /// <summary>
        /// 最後に開いていたページのタイトルを取得する
        /// </summary>
        public String DocumentTitle
        {
            get
            {
                return this.documentTitle;
            }
            private set
            {
                this.documentTitle = value;
                if (this.DocumentTitleChanged != null)
                {
                    this.DocumentTitleChanged(this, EventArgs.Empty);
                }
            }
        }

        public event EventHandler DocumentTitleChanged;
        private String documentTitle;

        /// <summary>
        /// 指定したURLを読み込み開始する
        /// </summary>
        /// <param name="url"></param>
        public void Navigate(String url)
        {
            this.browser.LoadUrl(url);
        }

        /// <summary>
        /// 現在のページのURLを取得する
        /// </summary>
        public Uri Url
        {
            get
            {
                return this.url;
            }
            private set
            {
                this.url = value;
                if (this.UrlChanged != null)
                {
                    this.UrlChanged(this, EventArgs.Empty);
                }
            }
        }

        public event EventHandler UrlChanged;
        private Uri url;

        /// <summary>
        /// 履歴にさかのぼることが出来るか
        /// </summary>
        public Boolean CanGoBack
        {
            // Read live from the browser on each call; CanGoBackChanged tells callers when to read
            // it again.
            get
            {
                return this.browser.CanGoBack;
            }
        }

        public event EventHandler CanGoBackChanged;

        /// <summary>
        /// 履歴に進むことが出来るか
        /// </summary>
        public Boolean CanGoForward
        {
            get
            {
                return this.browser.CanGoForward;
            }
        }
        public event EventHandler CanGoForwardChanged;

        /// <summary>
        /// 前のページに戻る
        /// </summary>
        public void GoBack()
        {
            this.browser.GoBack();
        }

        /// <summary>
        /// 次のページに進む
        /// </summary>
        public void GoForward()
        {
            this.browser.GoForward();
        }

        /// <summary>
        /// 描画を更新する
        /// </summary>
        public void Reload()
        {
            this.browser.Reload();
        }

        /// <summary>
        /// 読み込みを終了する
        /// </summary>
        public void Stop()
        {
            this.browser.StopLoad();
            // Clears the status text and raises StatusTextChanged without waiting for a
            // DocumentCompleted event.
            this.StatusText = null;
        }

        [Obsolete("対策検討中")]
        public String GetSource()
        {
            // Reads the main frame's source through the CefBrowser obtained by reflection in
            // GetBrowserCore.
            return this.GetBrowserCore().GetMainFrame().GetSource();
        }

        /// <summary>
        /// 印刷ダイアログを開く
        /// </summary>
        public void ShowPrintDialog()
        {
            // Printing goes through CEF's own main-frame print, not CreatePrintDocument, so the
            // settings saved by ShowPageSetupDialog are not applied here.
            this.GetBrowserCore().GetMainFrame().Print();
        }

        /// <summary>
        /// 印刷プレビューダイアログを開く
        /// </summary>
        public void ShowPrintPreviewDialog()
        {
            // Both the dialog and the freshly built document are disposed when the preview closes,
            // so each call builds a new document.
            using (var dialog = new PrintPreviewDialog())
            using (var document = this.CreatePrintDocument())
            {
                dialog.Document = document;
                dialog.ShowDialog();
            }
        }

        public void ShowPageSetupDialog()
        {
            using (var dialog = new PageSetupDialog())
            using (var document = this.CreatePrintDocument())
            {
                dialog.Document = document;
                // Settings are kept only when the user confirms with OK; a cancelled dialog leaves
                // the earlier pageSettings in place.
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    this.pageSettings = document.DefaultPageSettings;
                }
            }
        }

        /// <summary>
        /// The page's text laid out on as many pages as it needs, on the paper settings of the
        /// page setup dialog. Mono shows a document only in the first preview, so each preview
        /// gets a new one.
        /// </summary>
        private PrintDocument CreatePrintDocument()
        {
            // Shared by the handlers below: filled at BeginPrint, consumed page by page in
            // PrintPage.
            String rest = null;
            var document = new PrintDocument();
            if (this.pageSettings != null)
            {
                // Applies the settings saved by ShowPageSetupDialog; while pageSettings is null
                // the printer defaults stay.
                document.DefaultPageSettings = this.pageSettings;
            }
            document.BeginPrint += delegate
            {
                // The text is fetched at the start of each print run, so each run uses the page's
                // current text.
                rest = this.GetBrowserCore().GetMainFrame().GetText();
            };
            document.QueryPageSettings += delegate(Object sender, QueryPageSettingsEventArgs e)
            {
                // Mono's preview draws every page upright, so a landscape page is given as
                // paper turned on its side.
                if (e.PageSettings.Landscape)
                {
                    PaperSize paper = e.PageSettings.PaperSize;
                    // The swap is made on a clone so the object handed in keeps Landscape set and
                    // its original paper size. Example: landscape paper 827 wide by 1169 high
                    // becomes portrait paper 1169 wide by 827 high.
                    e.PageSettings = (PageSettings)e.PageSettings.Clone();
                    e.PageSettings.Landscape = false;
                    e.PageSettings.PaperSize = new PaperSize(paper.PaperName, paper.Height, paper.Width);
                }
            };
            document.PrintPage += delegate(Object sender, PrintPageEventArgs e)
            {
                int chars, lines;
                // chars receives how many characters of rest fit inside the margin rectangle in
                // the browser's font; GenericTypographic is used for both measuring and drawing so
                // the two agree on layout.
                e.Graphics.MeasureString(rest, this.browser.Font, e.MarginBounds.Size, StringFormat.GenericTypographic, out chars, out lines);
                e.Graphics.DrawString(rest.Substring(0, chars), this.browser.Font, Brushes.Black, e.MarginBounds, StringFormat.GenericTypographic);
                // Example: with 5000 characters left and 1800 fitting, this page draws the first
                // 1800, rest keeps 3200 and HasMorePages asks for another page; once rest is empty
                // printing stops.
                rest = rest.Substring(chars);
                e.HasMorePages = rest.Length > 0;
            };
            return document;
        }

        /// <summary>
        /// Null until ShowPageSetupDialog is confirmed; after that each new print document starts
        /// from these settings.
        /// </summary>
        private PageSettings pageSettings;

        public IEnumerable<String> GetFrameNames()
        {
            return this.browser.GetFrameNames();
        }

        public event EventHandler DocumentCompleted;
    }
}
