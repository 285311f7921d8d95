/*
 * Edits the browser's options in a modal dialog backed by the shared Setting.Instance. The
 * constructor copies every setting into either a control or a private property. The font and
 * JavaScript sub-dialogs change only those private properties. Apply writes all of them back, and
 * both OK and the Apply button call it. Cancel closes without writing, but it does not undo values
 * an earlier Apply has already stored.
 */
using System;
using System.Windows.Forms;
using KiteDotNet.Configuration;

namespace KiteDotNet
{
    public partial class Option : Form
    {
        public Option()
        {
            // InitializeComponent has to run first, because the lines that follow write into the
            // controls it creates.
            InitializeComponent();

            this.textBox_HomePage.Text = Setting.Instance.HomePage;
            this.checkBox_MoveToNewTab.Checked = Setting.Instance.MoveToNewTab;
            this.checkBox_EnabledJavaScript.Checked = Setting.Instance.EnabledJavaScript;
            this.checkBox_EnabledImageLoad.Checked = Setting.Instance.EnabledImageLoad;
            this.comboBox_DefaultEncoding.Text = Setting.Instance.DefaultEncoding;
            // These options have no control on this form, so they are held in private properties
            // until Apply, and the sub-dialogs read and update those copies.
            this.StandardFontFamily = Setting.Instance.StandardFontFamily;
            this.SerifFontFamily = Setting.Instance.SerifFontFamily;
            this.SansSerifFontFamily = Setting.Instance.SansSerifFontFamily;
            this.MonospaceFontFamily = Setting.Instance.MonospaceFontFamily;
            this.DefaultFontSize = Setting.Instance.DefaultFontSize;
            this.MinimumFontSize = Setting.Instance.MinimumFontSize;
            this.JavaScriptAccessClipboardAllowed = Setting.Instance.JavaScriptAccessClipboardAllowed;
            this.JavaScriptOpenWindowsAllowed = Setting.Instance.JavaScriptOpenWindowsAllowed;
            this.JavaScriptCloseWindowsAllowed = Setting.Instance.JavaScriptCloseWindowsAllowed;
        }

        /// <summary>
        /// 適用
        /// </summary>
        private void Apply()
        {
            // 入力された値を設定へ
            Setting.Instance.HomePage = this.textBox_HomePage.Text;
            Setting.Instance.MoveToNewTab = this.checkBox_MoveToNewTab.Checked;
            Setting.Instance.EnabledJavaScript = this.checkBox_EnabledJavaScript.Checked;
            Setting.Instance.EnabledImageLoad = this.checkBox_EnabledImageLoad.Checked;
            Setting.Instance.DefaultEncoding = this.comboBox_DefaultEncoding.Text;
            Setting.Instance.StandardFontFamily = this.StandardFontFamily;
            Setting.Instance.SerifFontFamily = this.SerifFontFamily;
            Setting.Instance.SansSerifFontFamily = this.SansSerifFontFamily;
            Setting.Instance.MonospaceFontFamily = this.MonospaceFontFamily;
            Setting.Instance.DefaultFontSize = this.DefaultFontSize;
            Setting.Instance.MinimumFontSize = this.MinimumFontSize;
            Setting.Instance.JavaScriptAccessClipboardAllowed = this.JavaScriptAccessClipboardAllowed;
            Setting.Instance.JavaScriptOpenWindowsAllowed = this.JavaScriptOpenWindowsAllowed;
            Setting.Instance.JavaScriptCloseWindowsAllowed = this.JavaScriptCloseWindowsAllowed;
        }

        /// <summary>
        /// OK
        /// </summary>
        private void button_OK_Click(object sender, EventArgs e)
        {
            // Apply runs before Close, so the settings are stored before the dialog goes away.
            Apply();
            Close();
        }

        /// <summary>
        /// キャンセル
        /// </summary>
        private void button_Cancel_Click(object sender, EventArgs e)
        {
            // Nothing is written back here; the staged font and JavaScript values, and any unsaved
            // edits, are discarded along with the form.
            Close();
        }

        /// <summary>
        /// 適用
        /// </summary>
        private void button_Apply_Click(object sender, EventArgs e)
        {
            // The values are stored but the dialog stays open, so the user can keep editing.
            Apply();
        }

        /// <summary>
        /// 現在のページ
        /// </summary>
        private void button_HomePage_ThisPage_Click(object sender, EventArgs e)
        {
            // Expects the dialog to be shown with a MainWindow as its owner. Only a BrowserTabPage
            // with an address supplies a URL; any other tab leaves the text box as it is.
            var window = Owner as MainWindow;
            var tabPage = window.tabControl.SelectedTab as BrowserTabPage;
            if (tabPage != null && tabPage.Url != null)
            {
                this.textBox_HomePage.Text = tabPage.Url.ToString();
            }
        }

        /// <summary>
        /// デフォルト
        /// </summary>
        private void button_HomePage_Default_Click(object sender, EventArgs e)
        {
            // Only the text box changes; Setting.Instance is updated on the next Apply or OK.
            this.textBox_HomePage.Text = "http://www.google.co.jp/";
        }

        /// <summary>
        /// This and the following properties keep the staged copies of settings that have no direct
        /// control on this form.
        /// </summary>
        private string StandardFontFamily { get; set; }

        private string SerifFontFamily { get; set; }

        private string SansSerifFontFamily { get; set; }

        private string MonospaceFontFamily { get; set; }

        private int DefaultFontSize { get; set; }

        private int MinimumFontSize { get; set; }

        private bool JavaScriptAccessClipboardAllowed { get; set; }

        private bool JavaScriptOpenWindowsAllowed { get; set; }

        private bool JavaScriptCloseWindowsAllowed { get; set; }

        private void button_Font_Click(object sender, EventArgs e)
        {
            // The sub-dialog opens with the staged values, not with Setting.Instance, so changes
            // made in an earlier, not yet applied visit carry over.
            using (var fontSettings = new FontSettingsWindow(
                StandardFontFamily,
                SerifFontFamily,
                SansSerifFontFamily,
                MonospaceFontFamily,
                DefaultFontSize,
                MinimumFontSize))
            {
                // If the font dialog is cancelled, the staged values stay as they were.
                if (fontSettings.ShowDialog() == DialogResult.OK)
                {
                    StandardFontFamily = fontSettings.comboBox_Standard.Text;
                    SerifFontFamily = fontSettings.comboBox_Serif.Text;
                    SansSerifFontFamily = fontSettings.comboBox_SansSerif.Text;
                    MonospaceFontFamily = fontSettings.comboBox_Monospace.Text;
                    // The NumericUpDown Value is a decimal, and the cast to int drops any
                    // fraction, so 12.7 becomes 12.
                    DefaultFontSize = (int)fontSettings.numericUpDown_DefaultFontSize.Value;
                    MinimumFontSize = (int)fontSettings.numericUpDown_MinimumFontSize.Value;
                }
            }
        }

        private void button_JavaScriptAdvancedSettings_Click(object sender, EventArgs e)
        {
            using (var advancedSettings = new JavaScriptSettingsWindow(
                JavaScriptAccessClipboardAllowed,
                JavaScriptOpenWindowsAllowed,
                JavaScriptCloseWindowsAllowed))
            {
                // Only OK copies the three check box states back; cancelling keeps the previous
                // staged values, which reach Setting.Instance on the next Apply.
                if (advancedSettings.ShowDialog() == DialogResult.OK)
                {
                    JavaScriptAccessClipboardAllowed = advancedSettings.checkBox_AccessClipboardAllowed.Checked;
                    JavaScriptOpenWindowsAllowed = advancedSettings.checkBox_OpenWindowsAllowed.Checked;
                    JavaScriptCloseWindowsAllowed = advancedSettings.checkBox_CloseWindowsAllowed.Checked;
                }
            }
        }
    }
}
