namespace KiteDotNet
{
	partial class MainWindow
	{
		/// <summary>
		/// 必要なデザイナー変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナーで生成されたコード

		/// <summary>
		/// デザイナー サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディターで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainWindow));
			this.toolStripContainer_Main = new System.Windows.Forms.ToolStripContainer();
			this.tabControl = new CloseButtonTabControl();
			this.AddTabPage = new System.Windows.Forms.TabPage();
			this.label_Status = new System.Windows.Forms.Label();
			this.menuStrip_Main = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.newtabToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.closetabToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.newwindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.printToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.printrunToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.printpreviewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.printsettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.fullscreenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.sourceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.historyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.viewedpagesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.closedtabsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.closedwindowsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.bookmarksToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.optionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.historyandbookmarkmanageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStrip_Navigation = new System.Windows.Forms.ToolStrip();
			this.toolStripButton_Back = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton_Forward = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton_Refresh = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton_Cancel = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton_Home = new System.Windows.Forms.ToolStripButton();
			this.toolStripSpringTextBox_Address = new KiteDotNet.ToolStripSpringTextBox();
			this.toolStripContainer_Main.ContentPanel.SuspendLayout();
			this.toolStripContainer_Main.TopToolStripPanel.SuspendLayout();
			this.toolStripContainer_Main.SuspendLayout();
			this.tabControl.SuspendLayout();
			this.menuStrip_Main.SuspendLayout();
			this.toolStrip_Navigation.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolStripContainer_Main
			// 
			// 
			// toolStripContainer_Main.ContentPanel
			// 
			this.toolStripContainer_Main.ContentPanel.Controls.Add(this.tabControl);
			this.toolStripContainer_Main.ContentPanel.Controls.Add(this.label_Status);
			this.toolStripContainer_Main.ContentPanel.Size = new System.Drawing.Size(789, 457);
			this.toolStripContainer_Main.Dock = System.Windows.Forms.DockStyle.Fill;
			this.toolStripContainer_Main.Location = new System.Drawing.Point(0, 0);
			this.toolStripContainer_Main.Name = "toolStripContainer_Main";
			this.toolStripContainer_Main.Size = new System.Drawing.Size(789, 512);
			this.toolStripContainer_Main.TabIndex = 2;
			this.toolStripContainer_Main.Text = "toolStripContainer1";
			// 
			// toolStripContainer_Main.TopToolStripPanel
			// 
			this.toolStripContainer_Main.TopToolStripPanel.Controls.Add(this.menuStrip_Main);
			this.toolStripContainer_Main.TopToolStripPanel.Controls.Add(this.toolStrip_Navigation);
			// 
			// tabControl
			// 
			this.tabControl.Controls.Add(this.AddTabPage);
			this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl.ItemSize = new System.Drawing.Size(150, 18);
			this.tabControl.Location = new System.Drawing.Point(0, 0);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.ShowToolTips = true;
			this.tabControl.Size = new System.Drawing.Size(789, 457);
			this.tabControl.TabIndex = 0;
			this.tabControl.TabCloseButtonClick += new System.EventHandler(this.tabControl_TabCloseButtonClick);
			this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
			// 
			// AddTabPage
			// 
			this.AddTabPage.Location = new System.Drawing.Point(4, 22);
			this.AddTabPage.Name = "AddTabPage";
			this.AddTabPage.Size = new System.Drawing.Size(781, 431);
			this.AddTabPage.TabIndex = 0;
			this.AddTabPage.Text = "+";
			this.AddTabPage.UseVisualStyleBackColor = true;
			// 
			// label_Status
			// 
			this.label_Status.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label_Status.AutoSize = true;
			this.label_Status.Location = new System.Drawing.Point(3, 515);
			this.label_Status.Name = "label_Status";
			this.label_Status.Size = new System.Drawing.Size(66, 12);
			this.label_Status.TabIndex = 1;
			this.label_Status.Text = "label_Status";
			// 
			// menuStrip_Main
			// 
			this.menuStrip_Main.Dock = System.Windows.Forms.DockStyle.None;
			this.menuStrip_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.historyToolStripMenuItem,
            this.bookmarksToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.helpToolStripMenuItem});
			this.menuStrip_Main.Location = new System.Drawing.Point(0, 0);
			this.menuStrip_Main.Name = "menuStrip_Main";
			this.menuStrip_Main.Size = new System.Drawing.Size(789, 26);
			this.menuStrip_Main.TabIndex = 0;
			this.menuStrip_Main.Text = "menuStrip1";
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newtabToolStripMenuItem,
            this.closetabToolStripMenuItem,
            this.newwindowToolStripMenuItem,
            this.toolStripSeparator1,
            this.printToolStripMenuItem,
            this.toolStripSeparator2,
            this.exitToolStripMenuItem});
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Size = new System.Drawing.Size(85, 22);
			this.fileToolStripMenuItem.Text = "ファイル(&F)";
			// 
			// newtabToolStripMenuItem
			// 
			this.newtabToolStripMenuItem.Name = "newtabToolStripMenuItem";
			this.newtabToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T)));
			this.newtabToolStripMenuItem.Size = new System.Drawing.Size(245, 22);
			this.newtabToolStripMenuItem.Text = "新しいタブ(&T)";
			this.newtabToolStripMenuItem.Click += new System.EventHandler(this.newtabToolStripMenuItem_Click);
			// 
			// closetabToolStripMenuItem
			// 
			this.closetabToolStripMenuItem.Name = "closetabToolStripMenuItem";
			this.closetabToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.W)));
			this.closetabToolStripMenuItem.Size = new System.Drawing.Size(245, 22);
			this.closetabToolStripMenuItem.Text = "タブを閉じる(&W)";
			this.closetabToolStripMenuItem.Click += new System.EventHandler(this.closetabToolStripMenuItem_Click);
			// 
			// newwindowToolStripMenuItem
			// 
			this.newwindowToolStripMenuItem.Name = "newwindowToolStripMenuItem";
			this.newwindowToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
			this.newwindowToolStripMenuItem.Size = new System.Drawing.Size(245, 22);
			this.newwindowToolStripMenuItem.Text = "新しいウインドウ(&W)";
			this.newwindowToolStripMenuItem.Click += new System.EventHandler(this.newwindowToolStripMenuItem_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(242, 6);
			// 
			// printToolStripMenuItem
			// 
			this.printToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.printrunToolStripMenuItem,
            this.printpreviewToolStripMenuItem,
            this.printsettingToolStripMenuItem});
			this.printToolStripMenuItem.Name = "printToolStripMenuItem";
			this.printToolStripMenuItem.Size = new System.Drawing.Size(245, 22);
			this.printToolStripMenuItem.Text = "印刷(&P)";
			// 
			// printrunToolStripMenuItem
			// 
			this.printrunToolStripMenuItem.Name = "printrunToolStripMenuItem";
			this.printrunToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
			this.printrunToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
			this.printrunToolStripMenuItem.Text = "印刷(&P)";
			this.printrunToolStripMenuItem.Click += new System.EventHandler(this.printrunToolStripMenuItem_Click);
			// 
			// printpreviewToolStripMenuItem
			// 
			this.printpreviewToolStripMenuItem.Name = "printpreviewToolStripMenuItem";
			this.printpreviewToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
			this.printpreviewToolStripMenuItem.Text = "印刷プレビュー(&V)";
			this.printpreviewToolStripMenuItem.Click += new System.EventHandler(this.printpreviewToolStripMenuItem_Click);
			// 
			// printsettingToolStripMenuItem
			// 
			this.printsettingToolStripMenuItem.Name = "printsettingToolStripMenuItem";
			this.printsettingToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
			this.printsettingToolStripMenuItem.Text = "印刷設定(&U)";
			this.printsettingToolStripMenuItem.Click += new System.EventHandler(this.printsettingToolStripMenuItem_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(242, 6);
			// 
			// exitToolStripMenuItem
			// 
			this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			this.exitToolStripMenuItem.Size = new System.Drawing.Size(245, 22);
			this.exitToolStripMenuItem.Text = "終了(&X)";
			this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
			// 
			// viewToolStripMenuItem
			// 
			this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fullscreenToolStripMenuItem,
			this.sourceToolStripMenuItem});
			this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
			this.viewToolStripMenuItem.Size = new System.Drawing.Size(62, 22);
			this.viewToolStripMenuItem.Text = "表示(&V)";
			// 
			// fullscreenToolStripMenuItem
			// 
			this.fullscreenToolStripMenuItem.Name = "fullscreenToolStripMenuItem";
			this.fullscreenToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F11;
			this.fullscreenToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
			this.fullscreenToolStripMenuItem.Text = "全画面(&F)";
			this.fullscreenToolStripMenuItem.Click += new System.EventHandler(this.fullscreenToolStripMenuItem_Click);
			// 
			// sourceToolStripMenuItem
			// 
			this.sourceToolStripMenuItem.Name = "sourceToolStripMenuItem";
			this.sourceToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.U)));
			this.sourceToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
			this.sourceToolStripMenuItem.Text = "ソースの表示(&O)";
			this.sourceToolStripMenuItem.Click += new System.EventHandler(this.sourceToolStripMenuItem_Click);
			// 
			// historyToolStripMenuItem
			// 
			this.historyToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewedpagesToolStripMenuItem,
            this.closedtabsToolStripMenuItem,
            this.closedwindowsToolStripMenuItem});
			this.historyToolStripMenuItem.Name = "historyToolStripMenuItem";
			this.historyToolStripMenuItem.Size = new System.Drawing.Size(63, 22);
			this.historyToolStripMenuItem.Text = "履歴(&H)";
			this.historyToolStripMenuItem.DropDownOpening += new System.EventHandler(this.historyToolStripMenuItem_DropDownOpening);
			// 
			// viewedpagesToolStripMenuItem
			// 
			this.viewedpagesToolStripMenuItem.Name = "viewedpagesToolStripMenuItem";
			this.viewedpagesToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
			this.viewedpagesToolStripMenuItem.Text = "最近閲覧したページ(&P)";
			// 
			// closedtabsToolStripMenuItem
			// 
			this.closedtabsToolStripMenuItem.Name = "closedtabsToolStripMenuItem";
			this.closedtabsToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
			this.closedtabsToolStripMenuItem.Text = "最近閉じたタブ(&T)";
			// 
			// closedwindowsToolStripMenuItem
			// 
			this.closedwindowsToolStripMenuItem.Enabled = false;
			this.closedwindowsToolStripMenuItem.Name = "closedwindowsToolStripMenuItem";
			this.closedwindowsToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
			this.closedwindowsToolStripMenuItem.Text = "最近閉じたウインドウ(&W)";
			// 
			// bookmarksToolStripMenuItem
			// 
			this.bookmarksToolStripMenuItem.Name = "bookmarksToolStripMenuItem";
			this.bookmarksToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
			this.bookmarksToolStripMenuItem.Text = "ブックマーク(&B)";
			this.bookmarksToolStripMenuItem.DropDownOpening += new System.EventHandler(this.bookmarksToolStripMenuItem_DropDownOpening);
			// 
			// toolsToolStripMenuItem
			// 
			this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.optionToolStripMenuItem,
            this.historyandbookmarkmanageToolStripMenuItem});
			this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
			this.toolsToolStripMenuItem.Size = new System.Drawing.Size(74, 22);
			this.toolsToolStripMenuItem.Text = "ツール(&T)";
			// 
			// optionToolStripMenuItem
			// 
			this.optionToolStripMenuItem.Name = "optionToolStripMenuItem";
			this.optionToolStripMenuItem.Size = new System.Drawing.Size(240, 22);
			this.optionToolStripMenuItem.Text = "オプション(&O)";
			this.optionToolStripMenuItem.Click += new System.EventHandler(this.optionToolStripMenuItem_Click);
			// 
			// historyandbookmarkmanageToolStripMenuItem
			// 
			this.historyandbookmarkmanageToolStripMenuItem.Name = "historyandbookmarkmanageToolStripMenuItem";
			this.historyandbookmarkmanageToolStripMenuItem.Size = new System.Drawing.Size(240, 22);
			this.historyandbookmarkmanageToolStripMenuItem.Text = "履歴とブックマークの管理(&M)";
			this.historyandbookmarkmanageToolStripMenuItem.Click += new System.EventHandler(this.historyandbookmarkmanageToolStripMenuItem_Click);
			// 
			// helpToolStripMenuItem
			// 
			this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			this.helpToolStripMenuItem.Size = new System.Drawing.Size(75, 22);
			this.helpToolStripMenuItem.Text = "ヘルプ(&H)";
			// 
			// aboutToolStripMenuItem
			// 
			this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
			this.aboutToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
			this.aboutToolStripMenuItem.Text = "バージョン情報(&A)";
			this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
			// 
			// toolStrip_Navigation
			// 
			this.toolStrip_Navigation.Dock = System.Windows.Forms.DockStyle.None;
			this.toolStrip_Navigation.ImageScalingSize = new System.Drawing.Size(22, 22);
			this.toolStrip_Navigation.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_Back,
            this.toolStripButton_Forward,
            this.toolStripButton_Refresh,
            this.toolStripButton_Cancel,
            this.toolStripButton_Home,
            this.toolStripSpringTextBox_Address});
			this.toolStrip_Navigation.Location = new System.Drawing.Point(0, 26);
			this.toolStrip_Navigation.Name = "toolStrip_Navigation";
			this.toolStrip_Navigation.Size = new System.Drawing.Size(789, 29);
			this.toolStrip_Navigation.Stretch = true;
			this.toolStrip_Navigation.TabIndex = 1;
			// 
			// toolStripButton_Back
			// 
			this.toolStripButton_Back.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton_Back.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_Back.Image")));
			this.toolStripButton_Back.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton_Back.Name = "toolStripButton_Back";
			this.toolStripButton_Back.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
			this.toolStripButton_Back.Size = new System.Drawing.Size(26, 26);
			this.toolStripButton_Back.Text = "toolStripButton_Back";
			this.toolStripButton_Back.ToolTipText = "戻る";
			this.toolStripButton_Back.Click += new System.EventHandler(this.toolStripButton_Back_Click);
			// 
			// toolStripButton_Forward
			// 
			this.toolStripButton_Forward.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton_Forward.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_Forward.Image")));
			this.toolStripButton_Forward.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton_Forward.Name = "toolStripButton_Forward";
			this.toolStripButton_Forward.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
			this.toolStripButton_Forward.Size = new System.Drawing.Size(26, 26);
			this.toolStripButton_Forward.Text = "toolStripButton_Forward";
			this.toolStripButton_Forward.ToolTipText = "次へ";
			this.toolStripButton_Forward.Click += new System.EventHandler(this.toolStripButton_Forward_Click);
			// 
			// toolStripButton_Refresh
			// 
			this.toolStripButton_Refresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton_Refresh.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_Refresh.Image")));
			this.toolStripButton_Refresh.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton_Refresh.Name = "toolStripButton_Refresh";
			this.toolStripButton_Refresh.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
			this.toolStripButton_Refresh.Size = new System.Drawing.Size(26, 26);
			this.toolStripButton_Refresh.Text = "toolStripButton_Refresh";
			this.toolStripButton_Refresh.ToolTipText = "更新";
			this.toolStripButton_Refresh.Click += new System.EventHandler(this.toolStripButton_Refresh_Click);
			// 
			// toolStripButton_Cancel
			// 
			this.toolStripButton_Cancel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton_Cancel.Enabled = false;
			this.toolStripButton_Cancel.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_Cancel.Image")));
			this.toolStripButton_Cancel.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton_Cancel.Name = "toolStripButton_Cancel";
			this.toolStripButton_Cancel.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
			this.toolStripButton_Cancel.Size = new System.Drawing.Size(26, 26);
			this.toolStripButton_Cancel.Text = "toolStripButton_Cancel";
			this.toolStripButton_Cancel.ToolTipText = "中止";
			this.toolStripButton_Cancel.Click += new System.EventHandler(this.toolStripButton_Cancel_Click);
			// 
			// toolStripButton_Home
			// 
			this.toolStripButton_Home.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton_Home.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_Home.Image")));
			this.toolStripButton_Home.ImageTransparentColor = System.Drawing.Color.Black;
			this.toolStripButton_Home.Name = "toolStripButton_Home";
			this.toolStripButton_Home.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
			this.toolStripButton_Home.Size = new System.Drawing.Size(26, 26);
			this.toolStripButton_Home.Text = "toolStripButton_Home";
			this.toolStripButton_Home.ToolTipText = "ホームページ";
			this.toolStripButton_Home.Click += new System.EventHandler(this.toolStripButton_Home_Click);
			// 
			// toolStripSpringTextBox_Address
			// 
			this.toolStripSpringTextBox_Address.Name = "toolStripSpringTextBox_Address";
			this.toolStripSpringTextBox_Address.Size = new System.Drawing.Size(616, 29);
			this.toolStripSpringTextBox_Address.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.toolStripSpringTextBox_Address_KeyPress);
			// 
			// MainWindow
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(789, 512);
			this.Controls.Add(this.toolStripContainer_Main);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "MainWindow";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Kite.NET";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Main_FormClosing);
			this.Load += new System.EventHandler(this.MainWindow_Load);
			this.toolStripContainer_Main.ContentPanel.ResumeLayout(false);
			this.toolStripContainer_Main.ContentPanel.PerformLayout();
			this.toolStripContainer_Main.TopToolStripPanel.ResumeLayout(false);
			this.toolStripContainer_Main.TopToolStripPanel.PerformLayout();
			this.toolStripContainer_Main.ResumeLayout(false);
			this.toolStripContainer_Main.PerformLayout();
			this.tabControl.ResumeLayout(false);
			this.menuStrip_Main.ResumeLayout(false);
			this.menuStrip_Main.PerformLayout();
			this.toolStrip_Navigation.ResumeLayout(false);
			this.toolStrip_Navigation.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.ToolStripButton                toolStripButton_Back;
		private System.Windows.Forms.ToolStripContainer             toolStripContainer_Main;
		private System.Windows.Forms.MenuStrip                      menuStrip_Main;
		private System.Windows.Forms.ToolStripMenuItem              fileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem              viewToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem              historyToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem              bookmarksToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem              toolsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem              helpToolStripMenuItem;
		private System.Windows.Forms.ToolStrip                      toolStrip_Navigation;
		private System.Windows.Forms.ToolStripButton                toolStripButton_Forward;
		private System.Windows.Forms.ToolStripButton                toolStripButton_Refresh;
		private System.Windows.Forms.ToolStripButton                toolStripButton_Cancel;
		private System.Windows.Forms.ToolStripButton                toolStripButton_Home;
		private System.Windows.Forms.Label                          label_Status;
		private System.Windows.Forms.ToolStripMenuItem              newtabToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator             toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem              exitToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem              closetabToolStripMenuItem;

		private System.Windows.Forms.ToolStripMenuItem              newwindowToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem              fullscreenToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem              viewedpagesToolStripMenuItem;

		private System.Windows.Forms.ToolStripMenuItem              closedtabsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem              closedwindowsToolStripMenuItem;
        
        private System.Windows.Forms.ToolStripMenuItem              sourceToolStripMenuItem;

		private System.Windows.Forms.ToolStripMenuItem              printToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator             toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem              printrunToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem              printpreviewToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem              printsettingToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem              optionToolStripMenuItem;

		public CloseButtonTabControl tabControl;
		private System.Windows.Forms.TabPage AddTabPage;
		private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;

		private System.Windows.Forms.ToolStripMenuItem historyandbookmarkmanageToolStripMenuItem;
		private ToolStripSpringTextBox toolStripSpringTextBox_Address;

	}
}
