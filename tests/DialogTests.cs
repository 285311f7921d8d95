/*
 * Drives the browser's dialogs end to end. Each test opens a MainWindow on a PageServer address
 * and arranges a UI.OnDialog handler for the dialog it expects. It then clicks the menu item or
 * button that shows the dialog and checks the result once the click returns. Assertions made after
 * the click rely on the handler having run by then, which is why handlers write into captured
 * locals such as texts and pages. Setting.Instance and the history and bookmark stores are
 * singletons shared with the other test classes, so tests clear the stores first and restore the
 * settings they change.
 */
using System;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using KiteDotNet.Configuration;
using KiteDotNet.Storage;
using Xunit;

namespace KiteDotNet.Tests
{
    public class DialogTests
    {
        [Fact]
        public void OptionsStoreWhatIsAppliedAndCancelDropsTheRest()
        {
            using (var window = UI.Open(UI.Server("options")))
            {
                // Read before the dialog opens, so the later assertion checks that the flag was
                // flipped relative to whatever value was stored, not against a fixed value.
                bool clipboard = Setting.Instance.JavaScriptAccessClipboardAllowed;
                // Everything in this handler runs while the options dialog is open; the dialog is
                // shown only by the menu click further down.
                UI.OnDialog<Option>(option =>
                {
                    var homePage = UI.Field<TextBox>(option, "textBox_HomePage");
                    Assert.Equal(Setting.Instance.HomePage, homePage.Text);
                    Assert.Equal(Setting.Instance.DefaultEncoding, UI.Field<ComboBox>(option, "comboBox_DefaultEncoding").Text);
                    // Default fills in a fixed address, while ThisPage below copies the address of
                    // the current tab, which here is the options page itself.
                    UI.Click(option, "button_HomePage_Default");
                    Assert.Equal("http://www.google.co.jp/", homePage.Text);
                    UI.Click(option, "button_HomePage_ThisPage");
                    Assert.Equal(UI.Server("options"), homePage.Text);
                    // A new tab that has no address yet leaves the text box as it is.
                    window.AddTab(UI.Server("slowoptions"));
                    UI.Click(option, "button_HomePage_ThisPage");
                    Assert.Equal(UI.Server("options"), homePage.Text);
                    UI.Field<TabControl>(option, "tabControl").SelectedIndex = 2;
                    UI.Field<ComboBox>(option, "comboBox_DefaultEncoding").Text = "EUC-JP";

                    // Registered before the button that opens the JavaScript settings; the check
                    // box starts from the stored setting and is flipped before OK.
                    UI.OnDialog<JavaScriptSettingsWindow>(javaScript =>
                    {
                        Assert.Equal(clipboard, javaScript.checkBox_AccessClipboardAllowed.Checked);
                        javaScript.checkBox_AccessClipboardAllowed.Checked = !clipboard;
                        UI.Click(javaScript, "button_OK");
                    });
                    UI.Click(option, "button_JavaScriptAdvancedSettings");

                    UI.OnDialog<FontSettingsWindow>(font =>
                    {
                        // Default puts the size of 30 back to 16, and the minimum size of 12 set
                        // afterwards is kept through OK, as checked after the options dialog
                        // closes.
                        Assert.Equal(Setting.Instance.DefaultFontSize, font.numericUpDown_DefaultFontSize.Value);
                        font.numericUpDown_DefaultFontSize.Value = 30;
                        UI.Click(font, "button_Default");
                        Assert.Equal(16, font.numericUpDown_DefaultFontSize.Value);
                        font.numericUpDown_MinimumFontSize.Value = 12;
                        UI.Click(font, "button_OK");
                    });
                    UI.Click(option, "button_Font");

                    // Apply stores the changes made so far, including those confirmed in the two
                    // sub-dialogs. Cancel then drops the MoveToNewTab change made after Apply, so
                    // MoveToNewTab is still true below.
                    UI.Click(option, "button_Apply");
                    UI.Field<CheckBox>(option, "checkBox_MoveToNewTab").Checked = false;
                    UI.Click(option, "button_Cancel");
                });
                UI.Click(window, "optionToolStripMenuItem");

                // ThisPage was clicked after Default, so the stored home page is the options
                // address.
                Assert.Equal(UI.Server("options"), Setting.Instance.HomePage);
                Assert.Equal("EUC-JP", Setting.Instance.DefaultEncoding);
                Assert.Equal(!clipboard, Setting.Instance.JavaScriptAccessClipboardAllowed);
                Assert.Equal(12, Setting.Instance.MinimumFontSize);
                Assert.True(Setting.Instance.MoveToNewTab);

                UI.Click(window, "newtabToolStripMenuItem");
                UI.Until(() => UI.Tab(window).DocumentTitle == "options");
            }
            // Restores the home page and encoding that other tests expect; for example, they
            // expect a new tab to be titled home.
            Setting.Instance.HomePage = UI.Server("home");
            Setting.Instance.DefaultEncoding = "UTF-8";
        }

        [Fact]
        public void ViewSourceShowsThePageFetchedAgainInTheEncodingSetting()
        {
            // The body is encoded as shift_jis, so the default encoding is switched to Shift-JIS
            // to read it; the finally block returns it to UTF-8 for the other tests.
            PageServer.Instance.Page("sjis", "<html><head><title>sjis</title></head><body>日本語のページ</body></html>", "text/html", Encoding.GetEncoding("shift_jis"));
            Setting.Instance.DefaultEncoding = "Shift-JIS";
            try
            {
                using (var window = UI.Open(UI.Server("sjis")))
                {
                    Assert.Contains("日本語のページ", UI.Tab(window).Controls[0].Controls[0].Text);
                    // This page is served without the encoding argument, and its text still
                    // displays while the default is Shift-JIS.
                    PageServer.Instance.Page("utf8", "<html><head><title>utf8</title></head><body>文字コード</body></html>");
                    UI.Load(window, UI.Server("utf8"));
                    Assert.Contains("文字コード", UI.Tab(window).Controls[0].Controls[0].Text);
                    UI.Load(window, UI.Server("sjis"));
                    // The source form is titled with the page address and holds the markup exactly
                    // as served, decoded with the Shift-JIS setting.
                    UI.Click(window, "sourceToolStripMenuItem");
                    var source = Application.OpenForms.OfType<ViewSource>().Single();
                    Assert.Equal(UI.Server("sjis"), source.Text);
                    Assert.Equal("<html><head><title>sjis</title></head><body>日本語のページ</body></html>", source.Controls[0].Text);
                    source.Close();

                    // A new tab that has no address yet has no source to show.
                    window.AddTab(UI.Server("slowsource"));
                    UI.Click(window, "sourceToolStripMenuItem");
                    Assert.Empty(Application.OpenForms.OfType<ViewSource>());
                }
            }
            finally
            {
                Setting.Instance.DefaultEncoding = "UTF-8";
            }
        }

        [Fact]
        public void PrintPreviewLaysThePageTextOutAcrossPages()
        {
            // A hundred and fifty paragraphs give enough text to need more than one printed page.
            PageServer.Instance.Page("long", "<html><head><title>long</title></head><body>" + string.Join("", Enumerable.Range(1, 150).Select(i => "<p>Line " + i + "</p>")) + "</body></html>");
            using (var window = UI.Open(UI.Server("long")))
            {
                int pages = 0;
                UI.OnDialog<PrintPreviewDialog>(preview =>
                {
                    // A PreviewPrintController renders the pages into memory instead of sending
                    // them to a printer, and GetPreviewPageInfo returns one entry per rendered
                    // page.
                    var controller = new PreviewPrintController();
                    preview.Document.PrintController = controller;
                    preview.Document.Print();
                    pages = controller.GetPreviewPageInfo().Length;
                    preview.Close();
                });
                UI.Click(window, "printpreviewToolStripMenuItem");
                Assert.True(pages > 1, pages + " page(s)");
            }
        }

        [Fact]
        public void AboutIsAModalDialogOwnedByTheMainWindow()
        {
            using (var window = UI.Open(UI.Server("about")))
            {
                string[] texts = null;
                UI.OnDialog<About>(about =>
                {
                    Assert.True(about.Modal);
                    Assert.Same(window, about.Owner);
                    // The texts of the direct child controls are copied before Close, because they
                    // are checked only after the click returns.
                    texts = about.Controls.Cast<Control>().Select(c => c.Text).ToArray();
                    about.Close();
                });
                UI.Click(window, "aboutToolStripMenuItem");
                // The product name must equal a whole control text, while the version only needs
                // to appear inside one.
                Assert.Contains(typeof(MainWindow).Assembly.GetCustomAttribute<AssemblyProductAttribute>().Product, texts);
                Assert.Contains(texts, t => t.Contains(typeof(MainWindow).Assembly.GetName().Version.ToString()));
            }
        }

        [Fact]
        public void ManagerListsDeletesAndEditsAndOpensAgainAfterClosing()
        {
            // Both stores are emptied and one bookmark with a comment is added, so the lists have
            // known contents. Loading the main page then adds the single history row checked
            // below.
            HistoryStorage.Instance.Clear();
            BookmarkStorage.Instance.Clear();
            BookmarkStorage.Instance.Add(new HistoryItem { Title = "mark", Url = UI.Server("mark"), Comment = "note", Created = DateTime.Now });
            using (var window = UI.Open(UI.Server("managed")))
            {
                UI.Click(window, "historyandbookmarkmanageToolStripMenuItem");
                // The manager is reached through its Instance property; after Close, opening it
                // again yields a new instance.
                var manager = HistoryAndBookmarkManageWindow.Instance;
                Assert.True(manager.Visible);
                Assert.Same(window, manager.Owner);
                var history = UI.Field<ListView>(manager, "listView_History");
                var bookmarks = UI.Field<ListView>(manager, "listView_Bookmark");
                Assert.Equal("managed", history.Items.Cast<ListViewItem>().Single().Text);
                // The first two sub-items of a bookmark row are its title and address, and
                // sub-item 3 holds the comment.
                Assert.Equal(new[] { "mark", UI.Server("mark") }, bookmarks.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).Take(2));
                Assert.Equal("note", bookmarks.Items[0].SubItems[3].Text);

                // Loading a second page adds a second history row. Row 0 is the managed entry,
                // since deleting it leaves only followed in the store.
                UI.Load(window, UI.Server("followed"));
                Assert.Equal(2, history.Items.Count);
                history.Items[0].Selected = true;
                UI.Click(manager, "button_Delete");
                Assert.Equal("followed", HistoryStorage.Instance.Single().Title);

                // Switching to the bookmark page makes Edit and Delete act on the bookmark list
                // instead of the history list.
                UI.Field<TabControl>(manager, "tabControl").SelectedIndex = 1;
                bookmarks.Items[0].Selected = true;
                UI.OnDialog<EditBookmarkWindow>(edit =>
                {
                    Assert.Equal("note", edit.textBox_Comment.Text);
                    edit.textBox_Title.Text = "renamed";
                    UI.Click(edit, "button_OK");
                });
                UI.Click(manager, "button_Edit");
                Assert.Equal("renamed", BookmarkStorage.Instance.Single().Title);
                Assert.Equal("renamed", bookmarks.Items[0].Text);

                bookmarks.Items[0].Selected = true;
                UI.Click(manager, "button_Delete");
                Assert.Empty(BookmarkStorage.Instance);

                // After Close, the same menu item shows a new manager rather than the closed one;
                // that one is closed too, so it does not outlive the test.
                manager.Close();
                UI.Click(window, "historyandbookmarkmanageToolStripMenuItem");
                Assert.NotSame(manager, HistoryAndBookmarkManageWindow.Instance);
                Assert.True(HistoryAndBookmarkManageWindow.Instance.Visible);
                HistoryAndBookmarkManageWindow.Instance.Close();
            }
        }
    }
}
