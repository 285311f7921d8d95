/*
 * Shows a modal dialog that edits a bookmark's title, URL and comment, starting from the values
 * given to the constructor. The text boxes are public, so the caller reads the edited values from
 * them once ShowDialog returns OK; Cancel or Escape returns Cancel.
 */
using System;
using System.Windows.Forms;

namespace KiteDotNet
{
    /// <summary>
    /// ブックマーク編集ウィンドウ
    /// </summary>
    public partial class EditBookmarkWindow : Form
    {

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EditBookmarkWindow(string title, string url, string comment)
        {
            // The designer controls must exist before the constructor arguments are copied into
            // them.
            InitializeComponent();
            this.textBox_Title.Text = title;
            this.textBox_Url.Text = url;
            this.textBox_Comment.Text = comment;
        }

        /// <summary>
        /// OK
        /// </summary>
        private void button_OK_Click(object sender, EventArgs e)
        {
            // Setting DialogResult before Close is what makes ShowDialog report OK rather than
            // Cancel.
            this.DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// キャンセル
        /// </summary>
        private void button_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

    }
}
