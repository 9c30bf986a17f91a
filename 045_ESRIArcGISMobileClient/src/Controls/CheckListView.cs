/*
 * A list view whose items flip their check state when activated and can be checked or unchecked in
 * bulk. When an item's check state changes, NotifyItemCheckedChanged repaints that item and raises
 * ItemCheckedChanged, carrying the item in ItemCheckedEventArgs.
 */
using System;
using System.Windows.Forms;
using ESRI.ArcGIS.Mobile;
using System.Drawing;

namespace ESRI.ArcGIS.Mobile.Client.Controls
{
	[System.ComponentModel.DesignerCategory("code")]
	public sealed class CheckListView : ExtendedListView
	{
		public CheckListView()
			: base()
		{
			base.ShowLineSeparators = true;
			base.Font = new Font("Tahoma", 12, FontStyle.Bold);
			base.VerticalSpace = 10;
		}

		protected override void OnItemActivated(EventArgs e)
		{
			// If nothing is selected, or the selection is not a CheckListItem, this returns before
			// calling base, so base activation handling is skipped.
			CheckListItem current = this.SelectedItem as CheckListItem;
			if (current == null)
			{
				return;
			}
			current.Checked = !current.Checked;
			base.OnItemActivated(e);
		}

		public void CheckAll()
		{
			// The foreach casts every item, so all items must be CheckListItem or the loop throws
			// InvalidCastException.
			foreach (CheckListItem item in this.Items)
			{
				item.Checked = true;
			}
		}

		public void UncheckAll()
		{
			foreach (CheckListItem item in this.Items)
			{
				item.Checked = false;
			}
		}

		public event EventHandler<ItemCheckedEventArgs> ItemCheckedChanged;

		private void OnItemCheckedChanged(CheckListItem cli)
		{
			// Queues a repaint of the item's check mark, then raises the event only if a handler
			// is attached.
			InvalidateItem(cli as ExtendedListViewItem);
			if (ItemCheckedChanged != null)
			{
				ItemCheckedChanged(this, new ItemCheckedEventArgs(cli));
			}
		}

		internal void NotifyItemCheckedChanged(CheckListItem cli)
		{
			this.OnItemCheckedChanged(cli);
		}
	}

	public class ItemCheckedEventArgs
		: EventArgs
	{
		CheckListItem m_cli;

		internal ItemCheckedEventArgs(CheckListItem cli)
			: base()
		{
			if (null == cli)
			{
				throw new ArgumentNullException();
			}
			m_cli = cli;
		}

		public CheckListItem CheckListItem
		{
			get
			{
				return m_cli;
			}
		}
	}
}
