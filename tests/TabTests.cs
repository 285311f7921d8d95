/*
 * Tests tab handling in the main window: opening tabs by menu or by selecting the add-tab page,
 * switching tabs, and closing them by menu or by the close mark. It also checks what a tab closed
 * while loading leaves behind.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using KiteDotNet.Configuration;
using KiteDotNet.Storage;
using Xunit;

namespace KiteDotNet.Tests
{
    public class TabTests
    {
        private static void ClickCloseMark(CloseButtonTabControl tabControl)
        {
            // Calls the protected OnMouseUp of the tab control by reflection. It passes a
            // left-button release 9 pixels inside the right edge of the selected tab, at half its
            // height, which is the point the tests use as the close mark.
            Rectangle tab = tabControl.GetTabRect(tabControl.SelectedIndex);
            typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tabControl,
                new object[] { new MouseEventArgs(MouseButtons.Left, 1, tab.Right - 9, tab.Top + tab.Height / 2, 0) });
        }

        private static void AssertShown(MainWindow window, TabPage page)
        {
            // The selected page must be the only visible one.
            Assert.Same(page, window.tabControl.SelectedTab);
            foreach (TabPage other in window.tabControl.TabPages)
                Assert.Equal(other == page, other.Visible);
        }

        [Fact]
        public void TabsOpenSwitchAndClose()
        {
            using (var window = UI.Open(UI.Server("tab1")))
            {
                var first = UI.Tab(window);
                AssertShown(window, first);

                UI.Click(window, "newtabToolStripMenuItem");
                var second = UI.Tab(window);
                Assert.NotSame(first, second);
                AssertShown(window, second);
                UI.Until(() => second.Url != null && second.Url.ToString() == Setting.Instance.HomePage);
                UI.Until(() => UI.Title(window) == "home");

                // Selecting the add-tab page creates a new page at index 2, before the add-tab
                // page, giving four tabs.
                window.tabControl.SelectedTab = UI.Field<TabPage>(window, "AddTabPage");
                var third = UI.Tab(window);
                Assert.Equal(4, window.tabControl.TabCount);
                Assert.Equal(2, window.tabControl.SelectedIndex);
                AssertShown(window, third);
                UI.Until(() => third.DocumentTitle != null);

                // Switching back to a tab adds no history entry and shows its title and address
                // again.
                int visited = HistoryStorage.Instance.Count;
                window.tabControl.SelectedTab = first;
                AssertShown(window, first);
                Assert.Equal("tab1", UI.Title(window));
                Assert.Equal(UI.Server("tab1"), UI.Field<ToolStripSpringTextBox>(window, "toolStripSpringTextBox_Address").Text);
                Assert.Equal(visited, HistoryStorage.Instance.Count);

                // Closing the selected first tab selects the next page.
                ClickCloseMark(window.tabControl);
                Assert.Equal(3, window.tabControl.TabCount);
                AssertShown(window, second);
                Assert.Equal("home", UI.Title(window));

                UI.Click(window, "closetabToolStripMenuItem");
                AssertShown(window, third);
                // Closing the last page hides the window.
                UI.Click(window, "closetabToolStripMenuItem");
                Assert.False(window.Visible);
            }
        }

        [Fact]
        public void CloseMarkOfTheNewTabJustOpenedByThePlusTabIsIgnored()
        {
            using (var window = UI.Open(UI.Server("plus")))
            {
                // A release near the left side of the tab, away from the close mark, closes
                // nothing.
                Rectangle first = window.tabControl.GetTabRect(0);
                typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(window.tabControl,
                    new object[] { new MouseEventArgs(MouseButtons.Left, 1, first.Left + 10, first.Top + first.Height / 2, 0) });
                Assert.Equal(2, window.tabControl.TabCount);

                window.tabControl.SelectedTab = UI.Field<TabPage>(window, "AddTabPage");
                // The close mark of the page just made from the add-tab page is ignored while
                // IsNewTab is true, and works once it turns false.
                ClickCloseMark(window.tabControl);
                Assert.Equal(3, window.tabControl.TabCount);

                UI.Until(() => !UI.Tab(window).IsNewTab);
                ClickCloseMark(window.tabControl);
                Assert.Equal(2, window.tabControl.TabCount);
            }
        }

        [Fact]
        public void ATabClosedWhileItLoadsRaisesNothingMore()
        {
            using (var window = UI.Open(UI.Server("loading")))
            {
                UI.Click(window, "newtabToolStripMenuItem");
                var tab = UI.Tab(window);
                UI.Until(() => tab.DocumentTitle == "home");
                // The tab is closed and disposed while its slow page is still loading.
                tab.Navigate(UI.Server("slowclosed"));
                UI.Until(() => tab.StatusText != null);
                UI.Click(window, "closetabToolStripMenuItem");
                Assert.True(tab.IsDisposed);

                // After the late response could arrive, the remaining tab keeps its address and
                // the window title is unchanged.
                UI.Until(() => PageServer.Instance.Requests.Contains("/slowclosed"));
                System.Threading.Thread.Sleep(1600);
                Application.DoEvents();
                Assert.Equal(UI.Server("loading"), UI.Tab(window).Url.ToString());
                Assert.Equal("loading", UI.Title(window));
            }
        }
    }
}
