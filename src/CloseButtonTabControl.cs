using System;
using System.Drawing;
using System.Windows.Forms;

namespace KiteDotNet
{
	/// <summary>
	/// タブの右端に閉じるマークを描くタブコントロール。選択中のタブの閉じるマークがクリックされると
	/// TabCloseButtonClick を発生させる。
	/// </summary>
	public class CloseButtonTabControl : TabControl
	{
		private const int CloseMarkSize = 7;

		/// <summary>
		/// Set while the selection is put back after an insert or a removal, so that correction
		/// raises no SelectedIndexChanged.
		/// </summary>
		private bool restoringSelection;

		public CloseButtonTabControl()
		{
			this.DrawMode = TabDrawMode.OwnerDrawFixed;
		}

		public event EventHandler TabCloseButtonClick;

		private Rectangle GetCloseMarkRectangle(int index)
		{
			Rectangle tab = this.GetTabRect(index);
			return new Rectangle(tab.Right - CloseMarkSize - 6, tab.Top + (tab.Height - CloseMarkSize) / 2, CloseMarkSize, CloseMarkSize);
		}

		protected override void OnDrawItem(DrawItemEventArgs e)
		{
			base.OnDrawItem(e);
			TextRenderer.DrawText(e.Graphics, this.TabPages[e.Index].Text, this.Font, e.Bounds, SystemColors.ControlText,
				TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.NoPrefix);
			Rectangle mark = this.GetCloseMarkRectangle(e.Index);
			e.Graphics.DrawLine(SystemPens.ControlText, mark.Left, mark.Top, mark.Right, mark.Bottom);
			e.Graphics.DrawLine(SystemPens.ControlText, mark.Left, mark.Bottom, mark.Right, mark.Top);
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			if (this.SelectedIndex >= 0
				&& this.GetCloseMarkRectangle(this.SelectedIndex).Contains(e.Location)
				&& this.TabCloseButtonClick != null)
			{
				this.TabCloseButtonClick(this, EventArgs.Empty);
			}
		}

		protected override void OnSelectedIndexChanged(EventArgs e)
		{
			if (!this.restoringSelection)
			{
				base.OnSelectedIndexChanged(e);
			}
		}

		protected override Control.ControlCollection CreateControlsInstance()
		{
			return new TabPageControlCollection(this);
		}

		private void RestoreSelection(int index)
		{
			this.restoringSelection = true;
			try
			{
				this.SelectedIndex = index;
			}
			finally
			{
				this.restoringSelection = false;
			}
		}

		/// <summary>
		/// Keeps the Windows behaviour under Mono: the selected page stays selected when a page is
		/// inserted before it, and removing the selected page selects the first page.
		/// </summary>
		private class TabPageControlCollection : TabControl.ControlCollection
		{
			private readonly CloseButtonTabControl owner;

			public TabPageControlCollection(CloseButtonTabControl owner)
				: base(owner)
			{
				this.owner = owner;
			}

			public override void SetChildIndex(Control child, int newIndex)
			{
				TabPage selected = this.owner.SelectedTab;
				base.SetChildIndex(child, newIndex);
				if (selected != null && this.owner.SelectedTab != selected)
				{
					this.owner.RestoreSelection(this.owner.TabPages.IndexOf(selected));
				}
			}

			public override void Remove(Control value)
			{
				// Closing the window has already removed every page when the last tab closes.
				bool removesSelected = this.owner.TabCount > 0 && value == this.owner.SelectedTab;
				base.Remove(value);
				if (removesSelected && this.owner.TabCount > 0)
				{
					// Mono leaves the next page counted as selected but hidden. Selecting the first
					// page from no selection shows it and raises SelectedIndexChanged.
					this.owner.RestoreSelection(-1);
					this.owner.SelectedIndex = 0;
				}
			}
		}
	}
}
