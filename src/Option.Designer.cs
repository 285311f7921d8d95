namespace KiteDotNet
{
    partial class Option
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、破棄しない場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPage_General = new System.Windows.Forms.TabPage();
            this.button_HomePage_Default = new System.Windows.Forms.Button();
            this.button_HomePage_ThisPage = new System.Windows.Forms.Button();
            this.textBox_HomePage = new System.Windows.Forms.TextBox();
            this.label_HomePage = new System.Windows.Forms.Label();
            this.tabPage_Tab = new System.Windows.Forms.TabPage();
            this.checkBox_MoveToNewTab = new System.Windows.Forms.CheckBox();
            this.tabPage_Contents = new System.Windows.Forms.TabPage();
            this.button_JavaScriptAdvancedSettings = new System.Windows.Forms.Button();
            this.label_DefaultEncoding = new System.Windows.Forms.Label();
            this.comboBox_DefaultEncoding = new System.Windows.Forms.ComboBox();
            this.button_Font = new System.Windows.Forms.Button();
            this.checkBox_EnabledImageLoad = new System.Windows.Forms.CheckBox();
            this.checkBox_EnabledJavaScript = new System.Windows.Forms.CheckBox();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.button_Apply = new System.Windows.Forms.Button();
            this.tabControl.SuspendLayout();
            this.tabPage_General.SuspendLayout();
            this.tabPage_Tab.SuspendLayout();
            this.tabPage_Contents.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl.Controls.Add(this.tabPage_General);
            this.tabControl.Controls.Add(this.tabPage_Tab);
            this.tabControl.Controls.Add(this.tabPage_Contents);
            this.tabControl.Location = new System.Drawing.Point(12, 12);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(396, 256);
            this.tabControl.TabIndex = 0;
            // 
            // tabPage_General
            // 
            this.tabPage_General.Controls.Add(this.button_HomePage_Default);
            this.tabPage_General.Controls.Add(this.button_HomePage_ThisPage);
            this.tabPage_General.Controls.Add(this.textBox_HomePage);
            this.tabPage_General.Controls.Add(this.label_HomePage);
            this.tabPage_General.Location = new System.Drawing.Point(4, 22);
            this.tabPage_General.Name = "tabPage_General";
            this.tabPage_General.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_General.Size = new System.Drawing.Size(388, 230);
            this.tabPage_General.TabIndex = 0;
            this.tabPage_General.Text = "一般";
            this.tabPage_General.UseVisualStyleBackColor = true;
            // 
            // button_HomePage_Default
            // 
            this.button_HomePage_Default.Location = new System.Drawing.Point(273, 53);
            this.button_HomePage_Default.Name = "button_HomePage_Default";
            this.button_HomePage_Default.Size = new System.Drawing.Size(90, 23);
            this.button_HomePage_Default.TabIndex = 3;
            this.button_HomePage_Default.Text = "デフォルト";
            this.button_HomePage_Default.UseVisualStyleBackColor = true;
            this.button_HomePage_Default.Click += new System.EventHandler(this.button_HomePage_Default_Click);
            // 
            // button_HomePage_ThisPage
            // 
            this.button_HomePage_ThisPage.Location = new System.Drawing.Point(177, 53);
            this.button_HomePage_ThisPage.Name = "button_HomePage_ThisPage";
            this.button_HomePage_ThisPage.Size = new System.Drawing.Size(90, 23);
            this.button_HomePage_ThisPage.TabIndex = 2;
            this.button_HomePage_ThisPage.Text = "現在のページ";
            this.button_HomePage_ThisPage.UseVisualStyleBackColor = true;
            this.button_HomePage_ThisPage.Click += new System.EventHandler(this.button_HomePage_ThisPage_Click);
            // 
            // textBox_HomePage
            // 
            this.textBox_HomePage.Location = new System.Drawing.Point(17, 28);
            this.textBox_HomePage.Name = "textBox_HomePage";
            this.textBox_HomePage.Size = new System.Drawing.Size(346, 19);
            this.textBox_HomePage.TabIndex = 1;
            // 
            // label_HomePage
            // 
            this.label_HomePage.AutoSize = true;
            this.label_HomePage.Location = new System.Drawing.Point(15, 13);
            this.label_HomePage.Name = "label_HomePage";
            this.label_HomePage.Size = new System.Drawing.Size(65, 12);
            this.label_HomePage.TabIndex = 0;
            this.label_HomePage.Text = "ホームページ";
            // 
            // tabPage_Tab
            // 
            this.tabPage_Tab.Controls.Add(this.checkBox_MoveToNewTab);
            this.tabPage_Tab.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Tab.Name = "tabPage_Tab";
            this.tabPage_Tab.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Tab.Size = new System.Drawing.Size(388, 230);
            this.tabPage_Tab.TabIndex = 1;
            this.tabPage_Tab.Text = "タブ";
            this.tabPage_Tab.UseVisualStyleBackColor = true;
            // 
            // checkBox_MoveToNewTab
            // 
            this.checkBox_MoveToNewTab.AutoSize = true;
            this.checkBox_MoveToNewTab.Location = new System.Drawing.Point(16, 17);
            this.checkBox_MoveToNewTab.Name = "checkBox_MoveToNewTab";
            this.checkBox_MoveToNewTab.Size = new System.Drawing.Size(252, 16);
            this.checkBox_MoveToNewTab.TabIndex = 1;
            this.checkBox_MoveToNewTab.Text = "新しいタブを開いたとき、すぐにそのタブに移動する";
            this.checkBox_MoveToNewTab.UseVisualStyleBackColor = true;
            // 
            // tabPage_Contents
            // 
            this.tabPage_Contents.Controls.Add(this.button_JavaScriptAdvancedSettings);
            this.tabPage_Contents.Controls.Add(this.label_DefaultEncoding);
            this.tabPage_Contents.Controls.Add(this.comboBox_DefaultEncoding);
            this.tabPage_Contents.Controls.Add(this.button_Font);
            this.tabPage_Contents.Controls.Add(this.checkBox_EnabledImageLoad);
            this.tabPage_Contents.Controls.Add(this.checkBox_EnabledJavaScript);
            this.tabPage_Contents.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Contents.Name = "tabPage_Contents";
            this.tabPage_Contents.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Contents.Size = new System.Drawing.Size(388, 230);
            this.tabPage_Contents.TabIndex = 2;
            this.tabPage_Contents.Text = "コンテンツ";
            this.tabPage_Contents.UseVisualStyleBackColor = true;
            // 
            // button_JavaScriptAdvancedSettings
            // 
            this.button_JavaScriptAdvancedSettings.Location = new System.Drawing.Point(294, 13);
            this.button_JavaScriptAdvancedSettings.Name = "button_JavaScriptAdvancedSettings";
            this.button_JavaScriptAdvancedSettings.Size = new System.Drawing.Size(75, 23);
            this.button_JavaScriptAdvancedSettings.TabIndex = 1;
            this.button_JavaScriptAdvancedSettings.Text = "詳細設定";
            this.button_JavaScriptAdvancedSettings.UseVisualStyleBackColor = true;
            this.button_JavaScriptAdvancedSettings.Click += new System.EventHandler(this.button_JavaScriptAdvancedSettings_Click);
            // 
            // label_DefaultEncoding
            // 
            this.label_DefaultEncoding.AutoSize = true;
            this.label_DefaultEncoding.Location = new System.Drawing.Point(17, 111);
            this.label_DefaultEncoding.Name = "label_DefaultEncoding";
            this.label_DefaultEncoding.Size = new System.Drawing.Size(50, 12);
            this.label_DefaultEncoding.TabIndex = 4;
            this.label_DefaultEncoding.Text = "エンコード";
            // 
            // comboBox_DefaultEncoding
            // 
            this.comboBox_DefaultEncoding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_DefaultEncoding.FormattingEnabled = true;
            this.comboBox_DefaultEncoding.Items.AddRange(new object[] {
            "UTF-8",
            "Shift-JIS",
            "EUC-JP",
            "ISO-2022-JP"});
            this.comboBox_DefaultEncoding.Location = new System.Drawing.Point(73, 108);
            this.comboBox_DefaultEncoding.Name = "comboBox_DefaultEncoding";
            this.comboBox_DefaultEncoding.Size = new System.Drawing.Size(296, 20);
            this.comboBox_DefaultEncoding.TabIndex = 5;
            // 
            // button_Font
            // 
            this.button_Font.Location = new System.Drawing.Point(19, 70);
            this.button_Font.Name = "button_Font";
            this.button_Font.Size = new System.Drawing.Size(100, 23);
            this.button_Font.TabIndex = 3;
            this.button_Font.Text = "フォントの設定";
            this.button_Font.UseVisualStyleBackColor = true;
            this.button_Font.Click += new System.EventHandler(this.button_Font_Click);
            // 
            // checkBox_EnabledImageLoad
            // 
            this.checkBox_EnabledImageLoad.AutoSize = true;
            this.checkBox_EnabledImageLoad.Location = new System.Drawing.Point(19, 39);
            this.checkBox_EnabledImageLoad.Name = "checkBox_EnabledImageLoad";
            this.checkBox_EnabledImageLoad.Size = new System.Drawing.Size(102, 16);
            this.checkBox_EnabledImageLoad.TabIndex = 2;
            this.checkBox_EnabledImageLoad.Text = "画像を読み込む";
            this.checkBox_EnabledImageLoad.UseVisualStyleBackColor = true;
            // 
            // checkBox_EnabledJavaScript
            // 
            this.checkBox_EnabledJavaScript.AutoSize = true;
            this.checkBox_EnabledJavaScript.Location = new System.Drawing.Point(19, 17);
            this.checkBox_EnabledJavaScript.Name = "checkBox_EnabledJavaScript";
            this.checkBox_EnabledJavaScript.Size = new System.Drawing.Size(140, 16);
            this.checkBox_EnabledJavaScript.TabIndex = 0;
            this.checkBox_EnabledJavaScript.Text = "JavaScriptを有効にする";
            this.checkBox_EnabledJavaScript.UseVisualStyleBackColor = true;
            // 
            // button_OK
            // 
            this.button_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_OK.Location = new System.Drawing.Point(248, 276);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(75, 23);
            this.button_OK.TabIndex = 2;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.Location = new System.Drawing.Point(329, 276);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(75, 23);
            this.button_Cancel.TabIndex = 3;
            this.button_Cancel.Text = "キャンセル";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // button_Apply
            // 
            this.button_Apply.Location = new System.Drawing.Point(167, 276);
            this.button_Apply.Name = "button_Apply";
            this.button_Apply.Size = new System.Drawing.Size(75, 23);
            this.button_Apply.TabIndex = 1;
            this.button_Apply.Text = "適用";
            this.button_Apply.UseVisualStyleBackColor = true;
            this.button_Apply.Click += new System.EventHandler(this.button_Apply_Click);
            // 
            // Option
            // 
            this.AcceptButton = this.button_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new System.Drawing.Size(420, 311);
            this.Controls.Add(this.button_Apply);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.tabControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Option";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "オプション";
            this.tabControl.ResumeLayout(false);
            this.tabPage_General.ResumeLayout(false);
            this.tabPage_General.PerformLayout();
            this.tabPage_Tab.ResumeLayout(false);
            this.tabPage_Tab.PerformLayout();
            this.tabPage_Contents.ResumeLayout(false);
            this.tabPage_Contents.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPage_General;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Cancel;
        private System.Windows.Forms.Button button_HomePage_Default;
        private System.Windows.Forms.Button button_HomePage_ThisPage;
        private System.Windows.Forms.TextBox textBox_HomePage;
        private System.Windows.Forms.Label label_HomePage;
        private System.Windows.Forms.TabPage tabPage_Tab;
        private System.Windows.Forms.CheckBox checkBox_MoveToNewTab;
        private System.Windows.Forms.TabPage tabPage_Contents;
        private System.Windows.Forms.CheckBox checkBox_EnabledJavaScript;
        private System.Windows.Forms.CheckBox checkBox_EnabledImageLoad;
        private System.Windows.Forms.Button button_Font;
        private System.Windows.Forms.Label label_DefaultEncoding;
        private System.Windows.Forms.ComboBox comboBox_DefaultEncoding;
        private System.Windows.Forms.Button button_JavaScriptAdvancedSettings;
        private System.Windows.Forms.Button button_Apply;
    }
}
