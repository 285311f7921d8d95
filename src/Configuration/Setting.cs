/*
 * Keeps the program's user preferences in one shared object that is stored as XML in setting.xml
 * beside the executable. The first read of Instance calls Load, which deserializes that file, and
 * later reads return the same object. If reading fails for any reason, including a first run with
 * no file yet, a new object holding the constructor's defaults is used instead. Save writes the
 * object's public properties back to the same path, replacing the file.
 */
using System.Xml.Serialization;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace KiteDotNet.Configuration
{
    /// <summary>
    /// 各設定項目になるクラス
    /// </summary>
    public class Setting
    {
        /// <summary>
        /// Built from the executable's folder, so the file location follows the installed program,
        /// not the current directory.
        /// </summary>
        public static readonly string OutputFileName = Application.StartupPath + "\\setting.xml";

        private static Setting instance;

        private Setting()
        {
            // Centres an 800 by 500 window on the primary screen; on a 1920 by 1080 screen this
            // gives X 560 and Y 290.
            WindowRectangle = new Rectangle((Screen.PrimaryScreen.Bounds.Width / 2) - 400,
                                            (Screen.PrimaryScreen.Bounds.Height / 2) - 250,
                                            800,
                                            500);
            WindowState = FormWindowState.Normal;
            HomePage = "http://www.google.co.jp/";
            MoveToNewTab = true;
            EnabledJavaScript = true;
            EnabledImageLoad = true;
            StandardFontFamily = "ＭＳ Ｐゴシック";
            SerifFontFamily = "ＭＳ 明朝";
            SansSerifFontFamily = "ＭＳ Ｐゴシック";
            MonospaceFontFamily = "ＭＳ ゴシック";
            DefaultFontSize = 16;
            MinimumFontSize = 10;
            DefaultEncoding = "UTF-8";
            JavaScriptAccessClipboardAllowed = false;
            JavaScriptOpenWindowsAllowed = true;
            JavaScriptCloseWindowsAllowed = true;
        }

        public static Setting Instance
        {
            get
            {
                // Loads only while no object is held; afterwards the cached object is returned
                // without touching the file.
                instance = instance ?? Load();
                return instance;
            }
        }

        private static Setting Load()
        {
            try
            {
                using (StreamReader sr = new StreamReader(OutputFileName))
                {
                    XmlSerializer XS = new XmlSerializer(typeof(Setting));
                    return XS.Deserialize(sr) as Setting;
                }
            }
            catch
            {
                // Any exception ends in defaults, so a missing, locked or malformed file never
                // stops start-up.
                return new Setting();
            }
        }

        public void Save()
        {
            // Errors opening or writing the file are not caught here and reach the caller.
            using (StreamWriter sw = new StreamWriter(OutputFileName))
            {
                XmlSerializer XS = new XmlSerializer(typeof(Setting));
                XS.Serialize(sw, this);
            }
        }

        public Rectangle WindowRectangle { get; set; }
        public FormWindowState WindowState { get; set; }

        public string HomePage { get; set; }
        public bool MoveToNewTab { get; set; }
        public bool EnabledJavaScript { get; set; }
        public bool EnabledImageLoad { get; set; }
        public string StandardFontFamily { get; set; }
        public string SerifFontFamily { get; set; }
        public string SansSerifFontFamily { get; set; }
        public string MonospaceFontFamily { get; set; }
        public int DefaultFontSize { get; set; }
        public int MinimumFontSize { get; set; }
        public string DefaultEncoding { get; set; }
        public bool JavaScriptAccessClipboardAllowed { get; set; }
        public bool JavaScriptOpenWindowsAllowed { get; set; }
        public bool JavaScriptCloseWindowsAllowed { get; set; }
    }
}
