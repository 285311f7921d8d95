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
                Assert.Equal(2, window.tabControl.TabCount);
                Assert.Equal(UI.Server("start"), UI.Tab(window).Url.ToString());
                Assert.Equal("Start page", UI.Tab(window).ToolTipText);
            }
        }

        [Fact]
        public void FullScreenHidesTheFrameAndBarsAndComesBack()
        {
            using (var window = UI.Open(UI.Server("fullscreen")))
            {
                UI.Click(window, "fullscreenToolStripMenuItem");
                Assert.Equal(FormBorderStyle.None, window.FormBorderStyle);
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
