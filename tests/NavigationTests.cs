/*
 * Covers the address bar and the navigation buttons. Each test loads pages from PageServer and
 * waits with UI.Until for the tab's address, status text or title to settle.
 */
using System.Linq;
using System.Windows.Forms;
using KiteDotNet.Configuration;
using Xunit;

namespace KiteDotNet.Tests
{
    public class NavigationTests
    {
        [Fact]
        public void AddressBarLoadsAnAddressOrSearchesForTheText()
        {
            PageServer.Instance.Page("untitled", "<html><body>No title here</body></html>");
            using (var window = UI.Open(UI.Server("first")))
            {
                var tab = UI.Tab(window);
                UI.Enter(window, UI.Server("untitled"));
                // A null StatusText marks the end of loading. A page with no title element gets
                // the fixed placeholder title, and the status label is hidden.
                UI.Until(() => tab.Url.ToString() == UI.Server("untitled") && tab.StatusText == null);
                Assert.Equal("無題", UI.Title(window));
                Assert.False(UI.Field<Label>(window, "label_Status").Visible);

                // An address the test server does not serve fails to load, yet the tab still shows
                // some text and the placeholder title.
                UI.Enter(window, "http://127.0.0.1:1/");
                UI.Until(() => tab.Url.ToString() == "http://127.0.0.1:1/" && tab.StatusText == null);
                Assert.NotEmpty(tab.Controls[0].Controls[0].Text);
                Assert.Equal("無題", UI.Title(window));

                // Text that is not an address becomes a search query, with the space encoded as a
                // plus sign. PageServer records the request, and the window title shows the search
                // address.
                UI.Enter(window, "tabbed browser");
                UI.Until(() => tab.Url.ToString() == "http://www.google.co.jp/search?q=tabbed+browser");
                Assert.Contains("http://www.google.co.jp/search?q=tabbed+browser", PageServer.Instance.Requests);
                UI.Until(() => UI.Title(window) == "http://www.google.co.jp/search?q=tabbed+browser");
            }
        }

        [Fact]
        public void BackForwardRefreshStopAndHomeFollowTheTab()
        {
            using (var window = UI.Open(UI.Server("one")))
            {
                var tab = UI.Tab(window);
                var back = UI.Field<ToolStripButton>(window, "toolStripButton_Back");
                var forward = UI.Field<ToolStripButton>(window, "toolStripButton_Forward");
                UI.Load(window, UI.Server("two"));
                UI.Load(window, UI.Server("three"));
                Assert.True(back.Enabled);
                Assert.False(forward.Enabled);

                back.PerformClick();
                UI.Until(() => tab.Url.ToString() == UI.Server("two") && forward.Enabled);
                back.PerformClick();
                UI.Until(() => tab.Url.ToString() == UI.Server("one") && !back.Enabled);
                forward.PerformClick();
                UI.Until(() => tab.Url.ToString() == UI.Server("two") && back.Enabled && forward.Enabled);

                // Refresh fetches the current page again, which counts as one more request for it,
                // and Cancel is enabled while that load runs.
                int requests = PageServer.Instance.Requests.Count(r => r == "/two");
                UI.Click(window, "toolStripButton_Refresh");
                Assert.True(UI.Field<ToolStripButton>(window, "toolStripButton_Cancel").Enabled);
                UI.Until(() => UI.Field<ToolStripButton>(window, "toolStripButton_Refresh").Enabled);
                Assert.Equal(requests + 1, PageServer.Instance.Requests.Count(r => r == "/two"));

                // Stopping the slow load clears the status at once. After the server has received
                // the request, the loop and the sleep let any late response arrive, and the tab
                // must stay on the previous page.
                tab.Navigate(UI.Server("slow"));
                UI.Until(() => tab.StatusText != null);
                UI.Click(window, "toolStripButton_Cancel");
                Assert.Null(tab.StatusText);
                UI.Until(() => PageServer.Instance.Requests.Contains("/slow"));
                for (int i = 0; i < 200; i++)
                    Application.DoEvents();
                System.Threading.Thread.Sleep(1600);
                Application.DoEvents();
                Assert.Equal(UI.Server("two"), tab.Url.ToString());

                UI.Click(window, "toolStripButton_Home");
                UI.Until(() => tab.Url.ToString() == Setting.Instance.HomePage);
            }
        }
    }
}
