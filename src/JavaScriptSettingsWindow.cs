/*
 * Edits three JavaScript permission flags, and the constructor copies the passed values into the
 * check boxes. Only the OK button sets DialogResult.OK; Cancel, Escape or closing the window
 * leaves the result as Cancel.
 */
namespace KiteDotNet
{
	using System;
	using System.Windows.Forms;

	/// <summary>
	/// JavaScript の詳細設定。Modal dialog; the caller reads the public check boxes after
	/// ShowDialog returns OK.
	/// </summary>
	public class JavaScriptSettingsWindow : Form
	{
		public CheckBox checkBox_AccessClipboardAllowed;
		public CheckBox checkBox_OpenWindowsAllowed;
		public CheckBox checkBox_CloseWindowsAllowed;
		private Button button_OK;
		private Button button_Cancel;

		#region Windows フォーム デザイナで生成されたコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.checkBox_AccessClipboardAllowed = new System.Windows.Forms.CheckBox();
			this.checkBox_OpenWindowsAllowed = new System.Windows.Forms.CheckBox();
			this.checkBox_CloseWindowsAllowed = new System.Windows.Forms.CheckBox();
			this.button_OK = new System.Windows.Forms.Button();
			this.button_Cancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			//
			// checkBox_AccessClipboardAllowed
			//
			this.checkBox_AccessClipboardAllowed.AutoSize = true;
			this.checkBox_AccessClipboardAllowed.Location = new System.Drawing.Point(14, 14);
			this.checkBox_AccessClipboardAllowed.Name = "checkBox_AccessClipboardAllowed";
			this.checkBox_AccessClipboardAllowed.TabIndex = 0;
			this.checkBox_AccessClipboardAllowed.Text = "クリップボードへのアクセスを許可する";
			this.checkBox_AccessClipboardAllowed.UseVisualStyleBackColor = true;
			//
			// checkBox_OpenWindowsAllowed
			//
			this.checkBox_OpenWindowsAllowed.AutoSize = true;
			this.checkBox_OpenWindowsAllowed.Location = new System.Drawing.Point(14, 38);
			this.checkBox_OpenWindowsAllowed.Name = "checkBox_OpenWindowsAllowed";
			this.checkBox_OpenWindowsAllowed.TabIndex = 1;
			this.checkBox_OpenWindowsAllowed.Text = "ウインドウを開くことを許可する";
			this.checkBox_OpenWindowsAllowed.UseVisualStyleBackColor = true;
			//
			// checkBox_CloseWindowsAllowed
			//
			this.checkBox_CloseWindowsAllowed.AutoSize = true;
			this.checkBox_CloseWindowsAllowed.Location = new System.Drawing.Point(14, 62);
			this.checkBox_CloseWindowsAllowed.Name = "checkBox_CloseWindowsAllowed";
			this.checkBox_CloseWindowsAllowed.TabIndex = 2;
			this.checkBox_CloseWindowsAllowed.Text = "ウインドウを閉じることを許可する";
			this.checkBox_CloseWindowsAllowed.UseVisualStyleBackColor = true;
			//
			// button_OK
			//
			this.button_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.button_OK.Location = new System.Drawing.Point(165, 98);
			this.button_OK.Name = "button_OK";
			this.button_OK.Size = new System.Drawing.Size(75, 23);
			this.button_OK.TabIndex = 3;
			this.button_OK.Text = "OK";
			this.button_OK.UseVisualStyleBackColor = true;
			this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
			//
			// button_Cancel
			//
			this.button_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button_Cancel.Location = new System.Drawing.Point(246, 98);
			this.button_Cancel.Name = "button_Cancel";
			this.button_Cancel.Size = new System.Drawing.Size(75, 23);
			this.button_Cancel.TabIndex = 4;
			this.button_Cancel.Text = "キャンセル";
			this.button_Cancel.UseVisualStyleBackColor = true;
			//
			// JavaScriptSettingsWindow
			//
			this.AcceptButton = this.button_OK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.button_Cancel;
			this.ClientSize = new System.Drawing.Size(333, 133);
			this.Controls.Add(this.button_Cancel);
			this.Controls.Add(this.button_OK);
			this.Controls.Add(this.checkBox_CloseWindowsAllowed);
			this.Controls.Add(this.checkBox_OpenWindowsAllowed);
			this.Controls.Add(this.checkBox_AccessClipboardAllowed);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "JavaScriptSettingsWindow";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "JavaScript の詳細設定";
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		public JavaScriptSettingsWindow(bool accessClipboardAllowed, bool openWindowsAllowed, bool closeWindowsAllowed)
		{
			this.InitializeComponent();

			this.checkBox_AccessClipboardAllowed.Checked = accessClipboardAllowed;
			this.checkBox_OpenWindowsAllowed.Checked = openWindowsAllowed;
			this.checkBox_CloseWindowsAllowed.Checked = closeWindowsAllowed;
		}

		/// <summary>
		/// OK has no designer DialogResult, so this handler sets it; Enter reaches it through
		/// AcceptButton.
		/// </summary>
		private void button_OK_Click(object sender, EventArgs e)
		{
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Close();
		}
	}
}
