/*
 * Hosts the browser window. Its tab control keeps a fixed "+" page as the last page, and each
 * browsing tab is inserted before it. The menus and the navigation toolbar act on the selected
 * tab. AddTab attaches the window's handlers to each tab, and RemoveTab detaches them and disposes
 * the tab. Most of those handlers change the toolbar, title and status only when the sender is the
 * selected tab, and tabControl_SelectedIndexChanged replays them when the user switches tabs.
 * Settings, bookmark, history and closed-tab storage are shared singletons; window bounds are read
 * from settings in the constructor and written back on closing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Diagnostics;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Net;

using KiteDotNet.Configuration;
using KiteDotNet.Storage;

using System.Text.RegularExpressions;
using System.Security.Cryptography.X509Certificates;
using System.Web;

namespace KiteDotNet
{
	public partial class MainWindow : Form
	{
		/// <summary>
		/// Backing field for FullScreen; it changes only through the property's setter.
		/// </summary>
		private bool fullscreen;
		/// <summary>
		/// Page the first tab opens in MainWindow_Load; starts as the configured home page and is
		/// replaced by the constructor's url argument when one is given.
		/// </summary>
		private string  startpage = Setting.Instance.HomePage;

		public MainWindow(string url = null)
		{
			this.InitializeComponent();

			// Restores the bounds and window state that Form_Main_FormClosing saved into settings.
			this.Location = Setting.Instance.WindowRectangle.Location;
			this.Size = Setting.Instance.WindowRectangle.Size;
			this.WindowState = Setting.Instance.WindowState;

			this.AddTabPage.Text = "+";
			if (url != null)
			{
				this.startpage = url;
			}
		}

		/// <summary>
		/// Turning full screen on hides both bars, removes the border, keeps the window on top and
		/// maximizes it. Turning it off always returns a sizable window in the normal state, not
		/// whatever state it had before.
		/// </summary>
		public bool FullScreen
		{
			get
			{
				return this.fullscreen;
			}
			set
			{
				if (value)
				{
					TopMost = true;
					FormBorderStyle = FormBorderStyle.None;
					this.menuStrip_Main.Visible = false;
					this.toolStrip_Navigation.Visible = false;
					WindowState = FormWindowState.Maximized;
				}
				else
				{
					TopMost = false;
					FormBorderStyle = FormBorderStyle.Sizable;
					this.menuStrip_Main.Visible = true;
					this.toolStrip_Navigation.Visible = true;
					WindowState = FormWindowState.Normal;
				}
				this.fullscreen = value;
			}
		}

		/// <summary>
		/// Attaches the window's handlers before inserting the tab at index TabCount - 1, so the
		/// "+" page stays last; with two browsing tabs plus "+" (TabCount 3) the new tab lands at
		/// index 2. It is selected only when the MoveToNewTab setting is on.
		/// </summary>
		public BrowserTabPage AddTab(string url)
		{
			var tab = new BrowserTabPage(url);

			tab.StatusTextChanged += tab_StatusTextChanged;
			tab.UrlChanged += tab_UrlChanged;
			tab.CanGoBackChanged += tab_CanGoBackChanged;
			tab.CanGoForwardChanged += tab_CanGoForwardChanged;
			tab.DocumentCompleted += tab_DocumentCompleted;
			tab.DocumentTitleChanged += tab_DocumentTitleChanged;

			this.tabControl.TabPages.Insert(this.tabControl.TabCount - 1, tab);


			if (Setting.Instance.MoveToNewTab)
			{
				this.tabControl.SelectedTab = tab;
			}

			return tab;
		}

		/// <summary>
		/// Records the tab as closed if it has a URL, closes the whole window when it is the last
		/// browsing tab, then removes it, detaches every handler AddTab attached and disposes it.
		/// </summary>
		void RemoveTab(BrowserTabPage tab)
		{
			// 閉じたタブを記録(新規タブは含めない)
			if (tab.Url != null)
			{
				var historyItem = new HistoryItem();

				historyItem.Title = tab.DocumentTitle;
				historyItem.Url = tab.Url.ToString();
				historyItem.Created = DateTime.Now;

				ClosedTabsStorage.Instance.Add(historyItem);
			}

			// TabCount includes the "+" page, so a count of 2 means this is the only browsing tab
			// left, and the window closes instead of being left with only "+".
			if (this.tabControl.TabCount <= 2)
			{
				Close();
			}

			this.tabControl.TabPages.Remove(tab);

			// Mirrors the subscriptions made in AddTab; the two lists must stay in step so that no
			// handler stays attached to a disposed tab.
			tab.StatusTextChanged -= tab_StatusTextChanged;
			tab.UrlChanged -= tab_UrlChanged;
			tab.CanGoBackChanged -= tab_CanGoBackChanged;
			tab.CanGoForwardChanged -= tab_CanGoForwardChanged;
			tab.DocumentCompleted -= tab_DocumentCompleted;
			tab.DocumentTitleChanged -= tab_DocumentTitleChanged;

			tab.Dispose();
		}

		/// <summary>
		/// Does nothing when the selected page is the "+" page or anything else that is not a
		/// BrowserTabPage.
		/// </summary>
		public void Navigate(string url)
		{
			var tab = this.tabControl.SelectedTab as BrowserTabPage;
			if (tab != null)
			{
				tab.Navigate(url);
			}
		}

		#region add events

		void tab_StatusTextChanged(object sender, EventArgs e)
		{
			if (this.tabControl.SelectedTab == sender)
			{
				var tab = (BrowserTabPage)sender;
				this.label_Status.Text = tab.StatusText;
				// The label is hidden while the status text is null or empty.
				this.label_Status.Visible = !String.IsNullOrEmpty(tab.StatusText);
			}
		}

		void tab_UrlChanged(object sender, EventArgs e)
		{
			var tab = (BrowserTabPage)sender;

			// The address bar follows only the selected tab, and only once that tab has a URL.
			if (this.tabControl.SelectedTab == sender
				&& tab.Url != null
				&& this.tabControl.SelectedTab.Name != "AddTabPage")
			{
				this.toolStripSpringTextBox_Address.Text = tab.Url.ToString();
			}

			// A history entry is written for any tab, selected or not, as long as its title is
			// non-null.
			if (tab.DocumentTitle != null)
			{
				var historyItem = new HistoryItem();

				historyItem.Title = tab.DocumentTitle;
				historyItem.Url = tab.Url.ToString();
				historyItem.Created = DateTime.Now;

				HistoryStorage.Instance.Add(historyItem);
			}
		}

		void tab_CanGoBackChanged(object sender, EventArgs e)
		{
			if (this.tabControl.SelectedTab == sender)
			{
				this.toolStripButton_Back.Enabled = ((BrowserTabPage)sender).CanGoBack;
			}
		}

		void tab_CanGoForwardChanged(object sender, EventArgs e)
		{
			if (this.tabControl.SelectedTab == sender)
			{
				this.toolStripButton_Forward.Enabled = ((BrowserTabPage)sender).CanGoForward;
			}
		}

		/// <summary>
		/// Not filtered by the selected tab, so a background tab that finishes loading also resets
		/// the Cancel and Refresh buttons.
		/// </summary>
		void tab_DocumentCompleted(object sender, EventArgs e)
		{
			this.toolStripButton_Cancel.Enabled = false;
			this.toolStripButton_Refresh.Enabled = true;
		}

		void tab_DocumentTitleChanged(object sender, EventArgs e)
		{
			if (this.tabControl.SelectedTab == sender)
			{
				var tab = (BrowserTabPage)sender;
				// A null title shows a loading caption, while an empty title shows 無題; for
				// example, a title of "" gives "無題 - Kite.NET".
				if (tab.DocumentTitle == null)
				{
					this.Text = "読み込み中... - Kite.NET";
					return;
				}
				else
				{
					this.Text = (String.IsNullOrEmpty(tab.DocumentTitle) ? "無題" : tab.DocumentTitle) + " - Kite.NET";
				}
			}
			
		}
		#endregion

		#region toolbar actions
		private void toolStripButton_Back_Click(object sender, EventArgs e)
		{
			BrowserTabPage tab = this.tabControl.SelectedTab as BrowserTabPage;
			if (tab != null)
			{
				tab.GoBack();
				// Focus returns to the browser so that keyboard input goes to the page rather than
				// the toolbar.
				tab.FocusToBrowser();
			}
		}

		private void toolStripButton_Forward_Click(object sender, EventArgs e)
		{
			var tab = this.tabControl.SelectedTab as BrowserTabPage;
			if (tab != null)
			{
				tab.GoForward();
				tab.FocusToBrowser();
			}
		}

		private void toolStripButton_Refresh_Click(object sender, EventArgs e)
		{
			var tab = this.tabControl.SelectedTab as BrowserTabPage;
			if (tab != null)
			{
				// Cancel stays enabled until tab_DocumentCompleted or the Cancel button swaps the
				// two buttons back.
				this.toolStripButton_Refresh.Enabled = false;
				this.toolStripButton_Cancel.Enabled = true;
			
				tab.Reload();
				tab.FocusToBrowser();
			}
		}

		private void toolStripButton_Cancel_Click(object sender, EventArgs e)
		{
			var tab = this.tabControl.SelectedTab as BrowserTabPage;
			if (tab != null)
			{
				this.toolStripButton_Cancel.Enabled = false;
				this.toolStripButton_Refresh.Enabled = true;
			
				tab.Stop();
				tab.FocusToBrowser();
			}
		}

		private void toolStripSpringTextBox_Address_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Only Enter is acted on; marking it handled stops the text box from processing the
			// carriage return itself.
			if (e.KeyChar == '\r')
			{
				e.Handled = true;

				var tab = this.tabControl.SelectedTab as BrowserTabPage;

				if (tab != null)
				{
					bool isInputUrl = Regex.IsMatch(toolStripSpringTextBox_Address.Text, ".*:.*");

					if (isInputUrl)
					{
						tab.Navigate(this.toolStripSpringTextBox_Address.Text);
					}
					else
					{
						tab.Navigate("http://www.google.co.jp/search?q=" + HttpUtility.UrlEncode(this.toolStripSpringTextBox_Address.Text));
					}

					tab.FocusToBrowser();
				}

			}
		}
		#endregion

		private void toolStripButton_Home_Click(object sender, EventArgs e)
		{
			var tab = this.tabControl.SelectedTab as BrowserTabPage;
			if (tab != null)
			{
				tab.Navigate(Setting.Instance.HomePage);
				tab.FocusToBrowser();
			}
		}

		private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.tabControl.SelectedTab != null)
			{
				// Selecting the "+" page adds a new home-page tab before it; whether the selection
				// then moves to that tab depends on MoveToNewTab.
				if (this.tabControl.SelectedTab.Name == "AddTabPage")
				{
					this.AddTab(Setting.Instance.HomePage);
				}
				else
				{
					// The tab handlers only update the toolbar, title and status for the selected
					// tab. Replaying them here brings the UI in line with a tab whose events fired
					// while it was in the background. The address bar is set here directly, since
					// tab_UrlChanged also writes a history entry.
					tab_StatusTextChanged(this.tabControl.SelectedTab, EventArgs.Empty);
					var tab = (BrowserTabPage)this.tabControl.SelectedTab;
					if (tab.Url != null)
					{
						this.toolStripSpringTextBox_Address.Text = tab.Url.ToString();
					}
					tab_DocumentTitleChanged(this.tabControl.SelectedTab, EventArgs.Empty);
					tab_CanGoBackChanged(this.tabControl.SelectedTab, EventArgs.Empty);
					tab_CanGoForwardChanged(this.tabControl.SelectedTab, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Ends the application's message loop, which affects every window in this process, not
		/// just this one.
		/// </summary>
		private void exitToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Application.Exit();
		}

		private void newtabToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.AddTab(Setting.Instance.HomePage);
		}

		private void closetabToolStripMenuItem_Click(object sender, EventArgs e)
		{
			var tab = this.tabControl.SelectedTab as BrowserTabPage;
			if (tab != null)
			{
				this.RemoveTab(tab);
			}
		}

		/// <summary>
		/// Closes the selected tab, which is not necessarily the tab whose button was clicked. If
		/// the selected tab is the last browsing tab (index TabCount - 2) and IsNewTab is true for
		/// it, the click is ignored. For example, with tabs A, B and "+", closing B while B is a
		/// new tab does nothing.
		/// </summary>
		private void tabControl_TabCloseButtonClick(object sender, EventArgs e)
		{
			// あたらしいタブ(+)を閉じる時は...

			// 右から数えて二つを見る
			if (this.tabControl.SelectedIndex == this.tabControl.TabCount - 2
				&& ((BrowserTabPage)this.tabControl.TabPages[this.tabControl.TabPages.Count - 2]).IsNewTab)
			{

			}
			else
			{
				this.RemoveTab((BrowserTabPage)this.tabControl.SelectedTab);
			}
		}

		/// <summary>
		/// Opens the bookmark editor filled with the tab's title, its URL and an empty string as
		/// the third argument. A HistoryItem built from the edited boxes is stored only when the
		/// dialog returns OK.
		/// </summary>
		private void addbookmarkToolStripMenuItem_Click(object sender, EventArgs e)
		{
			var tab = this.tabControl.SelectedTab as BrowserTabPage;
			if (tab != null)
			{
				// A new tab that has no address yet opens the dialog with an empty URL.
				using (var window = new EditBookmarkWindow(tab.DocumentTitle, Convert.ToString(tab.Url), ""))
				{
					if (window.ShowDialog() == DialogResult.OK)
					{
						var record = new HistoryItem();
						record.Title = window.textBox_Title.Text;
						record.Url = window.textBox_Url.Text;
						record.Comment = window.textBox_Comment.Text;
						record.Created = DateTime.Now;

						BookmarkStorage.Instance.Add(record);

					}
				}
			}
		}

		/// <summary>
		/// Shared by bookmark items and recent-page items: each item's Tag holds a URL, which is
		/// loaded into the selected tab.
		/// </summary>
		private void BookmarkItem_Click(object sender, EventArgs e)
		{
			var tab = this.tabControl.SelectedTab as BrowserTabPage;
			if (tab != null)
			{
				var toolStripItem = sender as ToolStripItem;
				tab.Navigate(toolStripItem.Tag.ToString());
			}
		}

		private void bookmarksToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
		{
			// The menu is rebuilt on every opening so that it matches current storage. It holds an
			// add item, a separator, one item per bookmark, and a disabled "(なし)" placeholder when
			// there are no bookmarks.
			this.bookmarksToolStripMenuItem.DropDownItems.Clear();

			var addbookmarksToolStripMenuItem = new ToolStripMenuItem();
			addbookmarksToolStripMenuItem.Name = "addbookmark";
			addbookmarksToolStripMenuItem.Text = "ブックマークに追加(&A)";
			addbookmarksToolStripMenuItem.Click += new EventHandler(addbookmarkToolStripMenuItem_Click);

			this.bookmarksToolStripMenuItem.DropDownItems.Add(addbookmarksToolStripMenuItem);

			var toolStripSeparator = new ToolStripSeparator();
			this.bookmarksToolStripMenuItem.DropDownItems.Add(toolStripSeparator);


			foreach (var bookmarkRecord in BookmarkStorage.Instance)
			{
				ToolStripItem item = new ToolStripMenuItem();

				item.Text = bookmarkRecord.Title;
				item.Tag = bookmarkRecord.Url;

				item.Click += new EventHandler(BookmarkItem_Click);

				this.bookmarksToolStripMenuItem.DropDownItems.Add(item);
			}

			if (BookmarkStorage.Instance.Count == 0)
			{
				var item = new ToolStripMenuItem();
				item.Text = "(なし)";
				item.Enabled = false;

				this.bookmarksToolStripMenuItem.DropDownItems.Add(item);
			}

		}

		private void Form_Main_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Bounds are saved only in the normal state, so a maximized or minimized window does
			// not overwrite the restorable size and position.
			if (this.WindowState == FormWindowState.Normal)
			{
				Setting.Instance.WindowRectangle = new Rectangle(this.Location, this.Size);
			}

			Setting.Instance.WindowState = this.WindowState;

			// Bookmark, history and settings storage are written here, after the window state has
			// been put into settings.
			BookmarkStorage.Instance.Save();
			HistoryStorage.Instance.Save();
			Setting.Instance.Save();
		}

		private void newwindowToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Starts a separate process of the same executable rather than opening a second window
			// in this process.
			Process.Start(Application.ExecutablePath);
		}

		private void fullscreenToolStripMenuItem_Click(object sender, EventArgs e)
		{
			FullScreen = !FullScreen;
		}

		private void historyToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
		{
			viewedpagesToolStripMenuItem.DropDownItems.Clear();

			// Walks back from the newest entry and stops after ten entries. With 25 entries, i
			// runs from 24 down to 15; with 3 entries, it runs from 2 down to 0.
			for (int i = HistoryStorage.Instance.Count - 1; i >= 0 && i > HistoryStorage.Instance.Count - 11;--i)
			{
				var historyRecord = HistoryStorage.Instance[i];

				ToolStripItem item = new ToolStripMenuItem();

				item.Text = historyRecord.Title;
				item.Tag = historyRecord.Url;

				item.Click += new EventHandler(BookmarkItem_Click);

				viewedpagesToolStripMenuItem.DropDownItems.Add(item);
			}

			if (HistoryStorage.Instance.Count == 0)
			{
				var item = new ToolStripMenuItem();
				item.Text = "(なし)";
				item.Enabled = false;

				viewedpagesToolStripMenuItem.DropDownItems.Add(item);
			}

			closedtabsToolStripMenuItem.DropDownItems.Clear();

			// Uses the same newest-first limit of ten, but these items reopen the page in a new
			// tab through ClosedTabsItem_Click.
			for (int i = ClosedTabsStorage.Instance.Count - 1; i >= 0 && i > ClosedTabsStorage.Instance.Count - 11; --i)
			{
				var historyRecord = ClosedTabsStorage.Instance[i];

				ToolStripItem item = new ToolStripMenuItem();

				item.Text = historyRecord.Title;
				item.Tag = historyRecord.Url;

				item.Click += new EventHandler(ClosedTabsItem_Click);

				closedtabsToolStripMenuItem.DropDownItems.Add(item);
			}

			if (ClosedTabsStorage.Instance.Count == 0)
			{
				var item = new ToolStripMenuItem();
				item.Text = "(なし)";
				item.Enabled = false;

				closedtabsToolStripMenuItem.DropDownItems.Add(item);
			}
		}

		/// <summary>
		/// Reopens the closed page in a new tab rather than the current one; because of the
		/// selected-tab check, nothing happens while "+" is selected.
		/// </summary>
		private void ClosedTabsItem_Click(object sender, EventArgs e)
		{
			var tab = this.tabControl.SelectedTab as BrowserTabPage;
			if (tab != null)
			{
				var toolStripItem = sender as ToolStripItem;
				this.AddTab(toolStripItem.Tag.ToString());
			}
		}

		private void sourceToolStripMenuItem_Click(object sender, EventArgs e)
		{
			var tab = this.tabControl.SelectedTab as BrowserTabPage;
			// A new tab that has no address yet has no source to fetch.
			if (tab != null && tab.Url != null)
			{
				string source;
				// Fetches the page a second time over the network instead of reading it from the
				// browser, and decodes it with the configured DefaultEncoding; the using blocks
				// close the stream and the client.
				using (var wc = new WebClient())
				using (StreamReader sr = new StreamReader(wc.OpenRead(tab.Url), Encoding.GetEncoding(Setting.Instance.DefaultEncoding)))
				{
					source = sr.ReadToEnd();
				}

				// The source window receives the address-bar text, which can differ from tab.Url
				// if the user has edited the box.
				ViewSource viewSource = new ViewSource(this.toolStripSpringTextBox_Address.Text, source);
				viewSource.Show();
			}
		}

		private void printrunToolStripMenuItem_Click(object sender, EventArgs e)
		{
			var tab = this.tabControl.SelectedTab as BrowserTabPage;
			if (tab != null)
			{
				tab.ShowPrintDialog();
			}
		}

		private void printpreviewToolStripMenuItem_Click(object sender, EventArgs e)
		{
			var tab = this.tabControl.SelectedTab as BrowserTabPage;
			if (tab != null)
			{
				tab.ShowPrintPreviewDialog();
			}
		}

		private void printsettingToolStripMenuItem_Click(object sender, EventArgs e)
		{
			var tab = this.tabControl.SelectedTab as BrowserTabPage;
			if (tab != null)
			{
				tab.ShowPageSetupDialog();
			}
		}

		private void optionToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Shown modally with this window as owner, and disposed once it closes.
			using (var optionWindow = new Option())
			{
				optionWindow.ShowDialog(this);
			}
		}

		private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
		{
			var aboutWindow = new About();

			aboutWindow.Owner = this;

			aboutWindow.ShowDialog();
		}

		private void historyandbookmarkmanageToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// A single shared manager window is reused; it is shown modeless, so this window stays
			// usable while it is open.
			var window  = HistoryAndBookmarkManageWindow.Instance;
            window.Owner = this;

			window.Show();
		}

		private void MainWindow_Load(object sender, EventArgs e)
		{
			// The first tab is added on Load, after the constructor has set startpage, so a URL
			// passed to the constructor takes the place of the home page.
			this.AddTab(startpage);
		}
	}
}
