/*
 * Tests the stores behind the history and bookmark menus: closed tabs, visited pages, bookmarks
 * and saved settings. Menus are read through Items, and entries are built with Entry, whose URL is
 * the server address named by its title. Restart clears the private static singletons, so the next
 * Instance access loads from file. This lets one test check what closing the window wrote.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using KiteDotNet.Configuration;
using KiteDotNet.Storage;
using Xunit;

namespace KiteDotNet.Tests
{
    public class StorageTests
    {
        /// <summary>
        /// Opens the menu as a click does, and returns what its submenu then holds.
        /// </summary>
        private static ToolStripItem[] Items(MainWindow window, string menu, string submenu = null)
        {
            var item = UI.Field<ToolStripMenuItem>(window, menu);
            item.ShowDropDown();
            item.HideDropDown();
            // With no submenu name, the items of the opened menu itself are returned.
            var items = (submenu == null ? item : UI.Field<ToolStripMenuItem>(window, submenu)).DropDownItems;
            return items.Cast<ToolStripItem>().ToArray();
        }

        private static HistoryItem Entry(string title)
        {
            return new HistoryItem { Title = title, Url = UI.Server(title), Created = DateTime.Now };
        }

        /// <summary>
        /// Forgets the stores and the settings, so that the next use reads them from their files,
        /// as at the next start.
        /// </summary>
        private static void Restart()
        {
            // Each closed generic type XmlFileStorage<T> has its own static instance field, so the
            // two stores are reset separately; ClosedTabsStorage is left as it is.
            foreach (Type type in new[] { typeof(XmlFileStorage<HistoryStorage>), typeof(XmlFileStorage<BookmarkStorage>), typeof(Setting) })
                type.GetField("instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        }

        [Fact]
        public void ClosedTabsAreListedNewestFirstAndReopenInANewTab()
        {
            ClosedTabsStorage.Instance.Clear();
            using (var window = UI.Open(UI.Server("closed")))
            {
                // An empty list shows one disabled placeholder item.
                var none = Items(window, "historyToolStripMenuItem", "closedtabsToolStripMenuItem").Single();
                Assert.Equal("(なし)", none.Text);
                Assert.False(none.Enabled);

                // Ten stored entries plus the home tab closed next make eleven, but the menu lists
                // ten: home, then old9 down to old1. So old0, the oldest, is left out.
                for (int i = 0; i < 10; i++)
                    ClosedTabsStorage.Instance.Add(Entry("old" + i));
                UI.Click(window, "newtabToolStripMenuItem");
                UI.Until(() => UI.Tab(window).DocumentTitle == "home");
                UI.Click(window, "closetabToolStripMenuItem");

                var items = Items(window, "historyToolStripMenuItem", "closedtabsToolStripMenuItem");
                Assert.Equal(new[] { "home", "old9", "old8", "old7", "old6", "old5", "old4", "old3", "old2", "old1" }, items.Select(i => i.Text));

                // Index 2 is old8. It opens in a new tab, so the count becomes two pages plus the
                // add-tab page.
                items[2].PerformClick();
                Assert.Equal(3, window.tabControl.TabCount);
                UI.Until(() => UI.Tab(window).DocumentTitle == "old8");
            }
        }

        [Fact]
        public void VisitedPagesAreListedNewestFirstAndLoadInTheCurrentTab()
        {
            HistoryStorage.Instance.Clear();
            using (var window = UI.Open(UI.Server("visit0")))
            {
                // Ten loads after visit0 give eleven visits, and the menu shows visit10 down to
                // visit1, so items[9] is visit1.
                for (int i = 1; i <= 10; i++)
                    UI.Load(window, UI.Server("visit" + i));

                var items = Items(window, "historyToolStripMenuItem", "viewedpagesToolStripMenuItem");
                Assert.Equal(Enumerable.Range(1, 10).Reverse().Select(i => "visit" + i), items.Select(i => i.Text));

                // A history item loads in the current tab, leaving the tab count at two.
                items[9].PerformClick();
                UI.Until(() => UI.Tab(window).DocumentTitle == "visit1");
                Assert.Equal(2, window.tabControl.TabCount);

                HistoryStorage.Instance.Clear();
                Assert.Equal("(なし)", Items(window, "historyToolStripMenuItem", "viewedpagesToolStripMenuItem").Single().Text);
            }
        }

        [Fact]
        public void BookmarksAreAddedThroughTheDialogAndLoadFromTheMenu()
        {
            BookmarkStorage.Instance.Clear();
            using (var window = UI.Open(UI.Server("marked")))
            {
                var items = Items(window, "bookmarksToolStripMenuItem");
                Assert.Equal("(なし)", items.Last().Text);

                // Cancel adds no bookmark.
                UI.OnDialog<EditBookmarkWindow>(dialog => UI.Click(dialog, "button_Cancel"));
                items.First(i => i.Name == "addbookmark").PerformClick();
                Assert.Empty(BookmarkStorage.Instance);

                EditBookmarkWindow shown = null;
                UI.OnDialog<EditBookmarkWindow>(dialog =>
                {
                    shown = dialog;
                    // The dialog starts with the title and address of the current page.
                    Assert.Equal("marked", dialog.textBox_Title.Text);
                    Assert.Equal(UI.Server("marked"), dialog.textBox_Url.Text);
                    dialog.textBox_Comment.Text = "a comment";
                    UI.Click(dialog, "button_OK");
                });
                Items(window, "bookmarksToolStripMenuItem").First(i => i.Name == "addbookmark").PerformClick();
                Assert.NotNull(shown);
                var bookmark = BookmarkStorage.Instance.Single();
                Assert.Equal("marked", bookmark.Title);
                Assert.Equal("a comment", bookmark.Comment);

                UI.Load(window, UI.Server("elsewhere"));
                items = Items(window, "bookmarksToolStripMenuItem");
                // The new bookmark comes after the fixed items, where the placeholder stood
                // before.
                Assert.Equal("marked", items.Last().Text);
                items.Last().PerformClick();
                UI.Until(() => UI.Tab(window).DocumentTitle == "marked");

                // A new tab that has no address yet opens the dialog with an empty URL.
                window.AddTab(UI.Server("slowmark"));
                string url = null;
                UI.OnDialog<EditBookmarkWindow>(dialog =>
                {
                    url = dialog.textBox_Url.Text;
                    UI.Click(dialog, "button_Cancel");
                });
                Items(window, "bookmarksToolStripMenuItem").First(i => i.Name == "addbookmark").PerformClick();
                Assert.Equal("", url);
            }
        }

        [Fact]
        public void ClosingTheWindowSavesWhatTheNextStartReadsBack()
        {
            HistoryStorage.Instance.Clear();
            BookmarkStorage.Instance.Clear();
            BookmarkStorage.Instance.Add(Entry("kept"));
            // Not in a using block, because closing the window is what saves the stores and the
            // window bounds checked after Restart.
            var window = UI.Open(UI.Server("saved"));
            window.Location = new Point(40, 50);
            window.Size = new Size(640, 420);
            // Waits until the move has taken effect, then records the bounds the window really
            // has.
            UI.Until(() => window.Location == new Point(40, 50));
            Rectangle bounds = new Rectangle(window.Location, window.Size);
            window.Close();

            Restart();
            Assert.Equal("saved", HistoryStorage.Instance.Single().Title);
            Assert.Equal("kept", BookmarkStorage.Instance.Single().Title);
            Assert.Equal(bounds, Setting.Instance.WindowRectangle);
            // A new window takes its position and size from the restored setting.
            using (window = new MainWindow())
                Assert.Equal(bounds, new Rectangle(window.Location, window.Size));

            // A file that cannot be read gives an empty store.
            File.WriteAllText(Path.Combine(Application.StartupPath, "history.xml"), "not xml");
            // The unreadable history file is loaded on the first access after Restart.
            Restart();
            Assert.Empty(HistoryStorage.Instance);
        }
    }
}
