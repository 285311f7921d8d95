/*
 * Shows the history and bookmark stores in two tabbed list views and rebuilds both lists whenever
 * either store raises CollectionChanged. Callers go through Instance, which builds a new window
 * once the old one is disposed. The constructor subscribes to both stores and OnFormClosed
 * unsubscribes. Delete and Edit change only the stores, and the lists follow through those same
 * events.
 */
namespace KiteDotNet
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Collections.Specialized;
	using System.Windows.Forms;
	using KiteDotNet.Storage;

	/// <summary>
	/// 履歴とブックマークの管理。One shared modeless window that lists both stores and follows
	/// their changes while it is open.
	/// </summary>
	public class HistoryAndBookmarkManageWindow : Form
	{
		/// <summary>
		/// Null until Instance is first read; after that, the most recently built window.
		/// </summary>
		private static HistoryAndBookmarkManageWindow instance;

		private TabControl tabControl;
		private TabPage tabPage_History;
		private TabPage tabPage_Bookmark;
		private ListView listView_History;
		private ListView listView_Bookmark;
		private ColumnHeader columnHeader_HistoryTitle;
		private ColumnHeader columnHeader_HistoryUrl;
		private ColumnHeader columnHeader_HistoryCreated;
		private ColumnHeader columnHeader_BookmarkTitle;
		private ColumnHeader columnHeader_BookmarkUrl;
		private ColumnHeader columnHeader_BookmarkCreated;
		private ColumnHeader columnHeader_BookmarkComment;
		private Button button_Edit;
		private Button button_Delete;
		private Button button_Close;

		#region Windows フォーム デザイナで生成されたコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.tabControl = new System.Windows.Forms.TabControl();
			this.tabPage_History = new System.Windows.Forms.TabPage();
			this.tabPage_Bookmark = new System.Windows.Forms.TabPage();
			this.listView_History = new System.Windows.Forms.ListView();
			this.listView_Bookmark = new System.Windows.Forms.ListView();
			this.columnHeader_HistoryTitle = new System.Windows.Forms.ColumnHeader();
			this.columnHeader_HistoryUrl = new System.Windows.Forms.ColumnHeader();
			this.columnHeader_HistoryCreated = new System.Windows.Forms.ColumnHeader();
			this.columnHeader_BookmarkTitle = new System.Windows.Forms.ColumnHeader();
			this.columnHeader_BookmarkUrl = new System.Windows.Forms.ColumnHeader();
			this.columnHeader_BookmarkCreated = new System.Windows.Forms.ColumnHeader();
			this.columnHeader_BookmarkComment = new System.Windows.Forms.ColumnHeader();
			this.button_Edit = new System.Windows.Forms.Button();
			this.button_Delete = new System.Windows.Forms.Button();
			this.button_Close = new System.Windows.Forms.Button();
			this.tabControl.SuspendLayout();
			this.tabPage_History.SuspendLayout();
			this.tabPage_Bookmark.SuspendLayout();
			this.SuspendLayout();
			//
			// tabControl
			//
			this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.tabControl.Controls.Add(this.tabPage_History);
			this.tabControl.Controls.Add(this.tabPage_Bookmark);
			this.tabControl.Location = new System.Drawing.Point(12, 12);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.Size = new System.Drawing.Size(576, 338);
			this.tabControl.TabIndex = 0;
			this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
			//
			// tabPage_History
			//
			this.tabPage_History.Controls.Add(this.listView_History);
			this.tabPage_History.Name = "tabPage_History";
			this.tabPage_History.TabIndex = 0;
			this.tabPage_History.Text = "履歴";
			this.tabPage_History.UseVisualStyleBackColor = true;
			//
			// tabPage_Bookmark
			//
			this.tabPage_Bookmark.Controls.Add(this.listView_Bookmark);
			this.tabPage_Bookmark.Name = "tabPage_Bookmark";
			this.tabPage_Bookmark.TabIndex = 1;
			this.tabPage_Bookmark.Text = "ブックマーク";
			this.tabPage_Bookmark.UseVisualStyleBackColor = true;
			//
			// listView_History
			//
			this.listView_History.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader_HistoryTitle,
			this.columnHeader_HistoryUrl,
			this.columnHeader_HistoryCreated});
			this.listView_History.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listView_History.FullRowSelect = true;
			this.listView_History.HideSelection = false;
			this.listView_History.Name = "listView_History";
			this.listView_History.TabIndex = 0;
			this.listView_History.UseCompatibleStateImageBehavior = false;
			this.listView_History.View = System.Windows.Forms.View.Details;
			//
			// listView_Bookmark
			//
			this.listView_Bookmark.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader_BookmarkTitle,
			this.columnHeader_BookmarkUrl,
			this.columnHeader_BookmarkCreated,
			this.columnHeader_BookmarkComment});
			this.listView_Bookmark.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listView_Bookmark.FullRowSelect = true;
			this.listView_Bookmark.HideSelection = false;
			this.listView_Bookmark.Name = "listView_Bookmark";
			this.listView_Bookmark.TabIndex = 0;
			this.listView_Bookmark.UseCompatibleStateImageBehavior = false;
			this.listView_Bookmark.View = System.Windows.Forms.View.Details;
			this.listView_Bookmark.DoubleClick += new System.EventHandler(this.button_Edit_Click);
			//
			// columnHeader_HistoryTitle, columnHeader_BookmarkTitle
			//
			this.columnHeader_HistoryTitle.Text = "タイトル";
			this.columnHeader_HistoryTitle.Width = 180;
			this.columnHeader_BookmarkTitle.Text = "タイトル";
			this.columnHeader_BookmarkTitle.Width = 150;
			//
			// columnHeader_HistoryUrl, columnHeader_BookmarkUrl
			//
			this.columnHeader_HistoryUrl.Text = "URL";
			this.columnHeader_HistoryUrl.Width = 230;
			this.columnHeader_BookmarkUrl.Text = "URL";
			this.columnHeader_BookmarkUrl.Width = 160;
			//
			// columnHeader_HistoryCreated, columnHeader_BookmarkCreated
			//
			this.columnHeader_HistoryCreated.Text = "日時";
			this.columnHeader_HistoryCreated.Width = 130;
			this.columnHeader_BookmarkCreated.Text = "日時";
			this.columnHeader_BookmarkCreated.Width = 130;
			//
			// columnHeader_BookmarkComment
			//
			this.columnHeader_BookmarkComment.Text = "コメント";
			this.columnHeader_BookmarkComment.Width = 100;
			//
			// button_Edit
			//
			this.button_Edit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.button_Edit.Enabled = false;
			this.button_Edit.Location = new System.Drawing.Point(351, 360);
			this.button_Edit.Name = "button_Edit";
			this.button_Edit.Size = new System.Drawing.Size(75, 23);
			this.button_Edit.TabIndex = 1;
			this.button_Edit.Text = "編集";
			this.button_Edit.UseVisualStyleBackColor = true;
			this.button_Edit.Click += new System.EventHandler(this.button_Edit_Click);
			//
			// button_Delete
			//
			this.button_Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.button_Delete.Location = new System.Drawing.Point(432, 360);
			this.button_Delete.Name = "button_Delete";
			this.button_Delete.Size = new System.Drawing.Size(75, 23);
			this.button_Delete.TabIndex = 2;
			this.button_Delete.Text = "削除";
			this.button_Delete.UseVisualStyleBackColor = true;
			this.button_Delete.Click += new System.EventHandler(this.button_Delete_Click);
			//
			// button_Close
			//
			this.button_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.button_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button_Close.Location = new System.Drawing.Point(513, 360);
			this.button_Close.Name = "button_Close";
			this.button_Close.Size = new System.Drawing.Size(75, 23);
			this.button_Close.TabIndex = 3;
			this.button_Close.Text = "閉じる";
			this.button_Close.UseVisualStyleBackColor = true;
			this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
			//
			// HistoryAndBookmarkManageWindow
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.button_Close;
			this.ClientSize = new System.Drawing.Size(600, 395);
			this.Controls.Add(this.button_Close);
			this.Controls.Add(this.button_Delete);
			this.Controls.Add(this.button_Edit);
			this.Controls.Add(this.tabControl);
			this.Name = "HistoryAndBookmarkManageWindow";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "履歴とブックマークの管理";
			this.tabControl.ResumeLayout(false);
			this.tabPage_History.ResumeLayout(false);
			this.tabPage_Bookmark.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private HistoryAndBookmarkManageWindow()
		{
			this.InitializeComponent();

			// Every store change rebuilds both lists, including changes made by this window's own
			// deletes and edits.
			HistoryStorage.Instance.CollectionChanged += this.storage_CollectionChanged;
			BookmarkStorage.Instance.CollectionChanged += this.storage_CollectionChanged;
			this.ShowItems();
		}

		/// <summary>
		/// The one window. A closed form is disposed and cannot be shown again, so a new window
		/// replaces it.
		/// </summary>
		public static HistoryAndBookmarkManageWindow Instance
		{
			get
			{
				if (instance == null || instance.IsDisposed)
				{
					instance = new HistoryAndBookmarkManageWindow();
				}
				return instance;
			}
		}

		private void ShowItems()
		{
			ShowItems(this.listView_History, HistoryStorage.Instance);
			ShowItems(this.listView_Bookmark, BookmarkStorage.Instance);
		}

		/// <summary>
		/// One method serves both stores because both hold HistoryItem. The history list has three
		/// columns, so the comment is stored as a fourth subitem but not shown there.
		/// </summary>
		private static void ShowItems(ListView listView, IEnumerable<HistoryItem> storage)
		{
			listView.BeginUpdate();
			listView.Items.Clear();
			foreach (var record in storage)
			{
				var item = new ListViewItem(new[] { record.Title, record.Url, record.Created.ToString(), record.Comment });
				// Tag holds the stored entry that Delete and Edit act on.
				item.Tag = record;
				listView.Items.Add(item);
			}
			listView.EndUpdate();
		}

		private void storage_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			this.ShowItems();
		}

		protected override void OnFormClosed(FormClosedEventArgs e)
		{
			// The stores outlive this window, so without unsubscribing they would keep a reference
			// to it and keep rebuilding its lists after it closed.
			HistoryStorage.Instance.CollectionChanged -= this.storage_CollectionChanged;
			BookmarkStorage.Instance.CollectionChanged -= this.storage_CollectionChanged;
			base.OnFormClosed(e);
		}

		/// <summary>
		/// Edit starts disabled in the designer because the history tab is the one selected first.
		/// </summary>
		private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Only a bookmark can be edited.
			this.button_Edit.Enabled = this.tabControl.SelectedTab == this.tabPage_Bookmark;
		}

		/// <summary>
		/// 削除: removes the selected entries of the list on the page shown.
		/// </summary>
		private void button_Delete_Click(object sender, EventArgs e)
		{
			bool history = this.tabControl.SelectedTab == this.tabPage_History;
			// The two store types' nearest common base is ObservableCollection<HistoryItem>. The
			// cast gives the conditional that common type.
			ObservableCollection<HistoryItem> storage = history ? (ObservableCollection<HistoryItem>)HistoryStorage.Instance : BookmarkStorage.Instance;

			// Entries are copied out first because each Remove raises CollectionChanged, which
			// clears and refills the list. Iterating SelectedItems while removing would therefore
			// break.
			var records = new List<HistoryItem>();
			foreach (ListViewItem item in (history ? this.listView_History : this.listView_Bookmark).SelectedItems)
			{
				records.Add((HistoryItem)item.Tag);
			}
			foreach (var record in records)
			{
				storage.Remove(record);
			}
		}

		/// <summary>
		/// 編集: edits the selected bookmark's title, URL and comment.
		/// </summary>
		private void button_Edit_Click(object sender, EventArgs e)
		{
			// Double-clicking a bookmark row also lands here; with no row selected, nothing
			// happens.
			if (this.listView_Bookmark.SelectedItems.Count == 0)
			{
				return;
			}
			var record = (HistoryItem)this.listView_Bookmark.SelectedItems[0].Tag;
			using (var window = new EditBookmarkWindow(record.Title, record.Url, record.Comment))
			{
				if (window.ShowDialog(this) == DialogResult.OK)
				{
					// The replacement keeps the original Created time. Assigning through the
					// indexer raises a Replace change, which refreshes the lists.
					var edited = new HistoryItem();
					edited.Title = window.textBox_Title.Text;
					edited.Url = window.textBox_Url.Text;
					edited.Comment = window.textBox_Comment.Text;
					edited.Created = record.Created;

					BookmarkStorage.Instance[BookmarkStorage.Instance.IndexOf(record)] = edited;
				}
			}
		}

		private void button_Close_Click(object sender, EventArgs e)
		{
			this.Close();
		}
	}
}
