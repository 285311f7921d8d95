/*
 * Checks the main window itself: the first tab loading the start address, each menu shortcut being
 * unique, and full screen toggling the frame and bars.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace KiteDotNet.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void StartLoadsTheUrlGivenInTheFirstTab()
        {
            PageServer.Instance.Page("start", "<html><head><title>Start page</title></head><body>Hello</body></html>");
            using (var window = UI.Open(UI.Server("start")))
            {
                UI.Until(() => UI.Title(window) == "Start page");
                // The two tabs are the loaded page and the add-tab page that opens new tabs.
                Assert.Equal(2, window.tabControl.TabCount);
                Assert.Equal(UI.Server("start"), UI.Tab(window).Url.ToString());
                // The tab's tool tip carries the page title.
                Assert.Equal("Start page", UI.Tab(window).ToolTipText);
            }
        }

        [Fact]
        public void EachMenuShortcutBelongsToOneCommand()
        {
            using (var window = new MainWindow())
            {
                // Reads each private menu item field by reflection and keeps the shortcuts that
                // are set. Distinct keeps the first of equal keys in order, so the two sequences
                // match only when no key repeats.
                var keys = typeof(MainWindow).GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                    .Where(f => f.FieldType == typeof(ToolStripMenuItem))
                    .Select(f => ((ToolStripMenuItem)f.GetValue(window)).ShortcutKeys)
                    .Where(k => k != Keys.None).ToList();
                Assert.Equal(keys.Distinct(), keys);
                // Also requires the new window item to have a shortcut of its own.
                Assert.Contains(UI.Field<ToolStripMenuItem>(window, "newwindowToolStripMenuItem").ShortcutKeys, keys);
            }
        }

        [Fact]
        public void FullScreenHidesTheFrameAndBarsAndComesBack()
        {
            using (var window = UI.Open(UI.Server("fullscreen")))
            {
                UI.Click(window, "fullscreenToolStripMenuItem");
                Assert.Equal(FormBorderStyle.None, window.FormBorderStyle);
                // The window state change is awaited with Until, while the border style is checked
                // at once.
                UI.Until(() => window.WindowState == FormWindowState.Maximized);
                Assert.False(UI.Field<MenuStrip>(window, "menuStrip_Main").Visible);

                UI.Click(window, "fullscreenToolStripMenuItem");
                Assert.Equal(FormBorderStyle.Sizable, window.FormBorderStyle);
                UI.Until(() => window.WindowState == FormWindowState.Normal);
                Assert.True(UI.Field<ToolStrip>(window, "toolStrip_Navigation").Visible);
            }
        }
    }
}
