// Stands in for the control suite's list view item (Infragistics.Win.UltraWinListView.UltraListViewItem): a keyed
// item with a value (shown in the main column), sub-items, a check state, an enabled flag and an appearance; the
// list view shows it through a WinForms ListViewItem.
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinListView
{
    public class UltraListViewItem : KeyedSubObjectBase
    {
        private object m_oValue;
        private bool m_blnEnabled = true;
        private readonly UltraListViewSubItemsCollection m_oSubItems;

        public UltraListViewItem(string key, object value)
        {
            Key = key;
            m_oValue = value;
            Appearance = new Appearance();
            Display = new ListViewItem { Tag = this };
            m_oSubItems = new UltraListViewSubItemsCollection(this);
        }

        /// <summary>
        /// The WinForms item the list view shows for this one.
        /// </summary>
        internal ListViewItem Display { get; private set; }

        public UltraListView Control { get; internal set; }

        public object Value
        {
            get { return m_oValue; }
            set { m_oValue = value; SyncDisplay(); }
        }

        /// <summary>
        /// The text of the main column: the value, or the key when there is no value.
        /// </summary>
        public string Text
        {
            get { return m_oValue != null ? m_oValue.ToString() : (Key ?? string.Empty); }
        }

        public UltraListViewSubItemsCollection SubItems
        {
            get { return m_oSubItems; }
        }

        public Appearance Appearance { get; set; }

        public CheckState CheckState
        {
            get { return Display.Checked ? CheckState.Checked : CheckState.Unchecked; }
            set { Display.Checked = value != CheckState.Unchecked; }
        }

        /// <summary>
        /// A disabled item is drawn greyed and can be neither checked nor selected.
        /// </summary>
        public bool Enabled
        {
            get { return m_blnEnabled; }
            set
            {
                m_blnEnabled = value;
                if (!value)
                    Display.Selected = false;
                SyncDisplay();
            }
        }

        public bool IsSelected
        {
            get { return Display.Selected; }
        }

        public int Index
        {
            get { return Control == null ? -1 : Control.Items.IndexOf(this); }
        }

        /// <summary>
        /// Writes the value, the sub-items and the appearance onto the shown item.
        /// </summary>
        internal void SyncDisplay()
        {
            Display.Text = Text;
            int intColumns = Control == null ? 0 : Control.SubItemColumns.Count;
            while (Display.SubItems.Count < intColumns + 1)
                Display.SubItems.Add(string.Empty);
            while (Display.SubItems.Count > intColumns + 1)
                Display.SubItems.RemoveAt(Display.SubItems.Count - 1);
            for (int i = 0; i < intColumns; i++)
                Display.SubItems[i + 1].Text = m_oSubItems.TextOf(Control.SubItemColumns[i]);

            if (!m_blnEnabled)
                Display.ForeColor = SystemColors.GrayText;
            else
                Display.ForeColor = Appearance.ForeColor.IsEmpty ? SystemColors.WindowText : Appearance.ForeColor;
            if (!Appearance.BackColor.IsEmpty)
                Display.BackColor = Appearance.BackColor;
            if (Control != null)
                Display.ImageIndex = Control.ImageIndexOf(Appearance.Image as Image);
        }

        internal void ColumnRemoved(UltraListViewSubItemColumn oColumn)
        {
            m_oSubItems.Remove(oColumn);
        }

        /// <summary>
        /// An item whose key and value are set afterwards.
        /// </summary>
        public UltraListViewItem() : this(null, null)
        {
        }
    }
}
