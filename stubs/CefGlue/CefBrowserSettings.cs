// Stand-in for the CefGlue browser control (Chromium Embedded Framework): the settings a browser
// is created with. Only the font, size and encoding settings change what the stand-in shows.
namespace CefGlue
{
    public class CefBrowserSettings
    {
        public bool JavaScriptDisabled { get; set; }
        public bool ImageLoadDisabled { get; set; }
        public string StandardFontFamily { get; set; }
        public string SerifFontFamily { get; set; }
        public string SansSerifFontFamily { get; set; }
        public string FixedFontFamily { get; set; }
        public int DefaultFontSize { get; set; }
        public int MinimumFontSize { get; set; }
        public string DefaultEncoding { get; set; }
        public bool JavaScriptAccessClipboardDisallowed { get; set; }
        public bool JavaScriptOpenWindowsDisallowed { get; set; }
        public bool JavaScriptCloseWindowsDisallowed { get; set; }
    }
}
