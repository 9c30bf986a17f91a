// Stands in for the control suite's list view (Infragistics.Win.UltraWinListView.UltraListView): a WinForms ListView
// showing UltraListViewItems, with a main column and keyed sub-item columns, check boxes, disabled items and a
// selection read through SelectedItems.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinListView
{
    /// <summary>
    /// Derives from the WinForms ListView, unlike the control suite's list view, so base members
    /// such as Columns, Sorting, CheckBoxes and GetItemAt stay public beside the Items,
    /// SelectedItems and View that hide them.
    /// </summary>
    public class UltraListView : ListView, ISupportInitialize
    {
        private readonly UltraListViewItemsCollection m_oItems;
        private readonly UltraListViewSelectedItemsCollection m_oSelectedItems;
        private readonly UltraListViewSubItemColumnsCollection m_oSubItemColumns;
        private readonly UltraListViewMainColumn m_oMainColumn;
        private readonly UltraListViewItemSettings m_oItemSettings;
        private readonly UltraListViewDetailsSettings m_oViewSettingsDetails;
        private readonly UltraListViewListSettings m_oViewSettingsList;
        private readonly List<Image> m_oImages = new List<Image>();
        private UltraListViewStyle m_eView = UltraListViewStyle.List;
        private int m_intSelectionEventsHeld;

        public new event ItemSelectionChangedEventHandler ItemSelectionChanged;

        public UltraListView()
        {
            HideSelection = false;
            FullRowSelect = true;
            m_oItems = new UltraListViewItemsCollection(this);
            m_oSelectedItems = new UltraListViewSelectedItemsCollection(this);
            m_oSubItemColumns = new UltraListViewSubItemColumnsCollection(this);
            m_oMainColumn = new UltraListViewMainColumn { Owner = this };
            m_oItemSettings = new UltraListViewItemSettings(this);
            m_oViewSettingsDetails = new UltraListViewDetailsSettings(this);
            m_oViewSettingsList = new UltraListViewListSettings(this);
            SmallImageList = new ImageList { ColorDepth = ColorDepth.Depth32Bit, ImageSize = new Size(16, 16) };
            ApplyView();
        }

        public new UltraListViewItemsCollection Items
        {
            get { return m_oItems; }
        }

        public new UltraListViewSelectedItemsCollection SelectedItems
        {
            get { return m_oSelectedItems; }
        }

        public UltraListViewSubItemColumnsCollection SubItemColumns
        {
            get { return m_oSubItemColumns; }
        }

        public UltraListViewMainColumn MainColumn
        {
            get { return m_oMainColumn; }
        }

        public UltraListViewItemSettings ItemSettings
        {
            get { return m_oItemSettings; }
        }

        public UltraListViewDetailsSettings ViewSettingsDetails
        {
            get { return m_oViewSettingsDetails; }
        }

        public UltraListViewListSettings ViewSettingsList
        {
            get { return m_oViewSettingsList; }
        }

        public new UltraListViewStyle View
        {
            get { return m_eView; }
            set { m_eView = value; ApplyView(); }
        }

        /// <summary>
        /// The item shown at this point of the control, or null.
        /// </summary>
        public UltraListViewItem ItemFromPoint(Point oPoint)
        {
            ListViewItem oDisplay = GetItemAt(oPoint.X, oPoint.Y);
            return oDisplay == null ? null : oDisplay.Tag as UltraListViewItem;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            SyncColumns();
        }

        /// <summary>
        /// Redraws the items with their current values and appearances.
        /// </summary>
        public override void Refresh()
        {
            foreach (UltraListViewItem oItem in m_oItems)
                oItem.SyncDisplay();
            base.Refresh();
        }

        internal void ApplyView()
        {
            base.View = m_eView == UltraListViewStyle.Details ? System.Windows.Forms.View.Details : System.Windows.Forms.View.List;
            CheckBoxStyle eStyle = m_eView == UltraListViewStyle.Details ? m_oViewSettingsDetails.CheckBoxStyle : m_oViewSettingsList.CheckBoxStyle;
            CheckBoxes = eStyle == CheckBoxStyle.CheckBox;
            if (m_eView == UltraListViewStyle.List && !m_oViewSettingsList.MultiColumn)
                base.View = System.Windows.Forms.View.Details;
            SyncColumns();
        }

        /// <summary>
        /// Rebuilds the shown columns from the main column and the sub-item columns.
        /// </summary>
        internal void SyncColumns()
        {
            if (m_oMainColumn == null || m_oSubItemColumns == null)
                return;
            Columns.Clear();
            Columns.Add(m_oMainColumn.Key ?? string.Empty, m_oMainColumn.Text, m_oMainColumn.Width);
            if (m_eView == UltraListViewStyle.Details)
                foreach (UltraListViewSubItemColumn oColumn in m_oSubItemColumns)
                    Columns.Add(oColumn.Key ?? string.Empty, oColumn.Text, oColumn.Width);
            HeaderStyle = m_eView == UltraListViewStyle.Details ? ColumnHeaderStyle.Clickable : ColumnHeaderStyle.None;
            // Widths are scaled in proportion only when the columns are rebuilt: a client width of
            // 600 turns columns of 100 and 200 (total 300) into 200 and 400. Integer division can
            // leave a few pixels unused. The control suite keeps the columns fitted as the control
            // resizes, which this stub doesn't do.
            if (m_eView == UltraListViewStyle.Details && m_oViewSettingsDetails.AutoFitColumns == AutoFitColumns.ResizeAllColumns && Columns.Count > 0)
            {
                int intWidth = System.Math.Max(ClientSize.Width, 1);
                int intTotal = 0;
                foreach (ColumnHeader oHeader in Columns)
                    intTotal += System.Math.Max(oHeader.Width, 1);
                foreach (ColumnHeader oHeader in Columns)
                    oHeader.Width = System.Math.Max(oHeader.Width, 1) * intWidth / intTotal;
            }
            foreach (UltraListViewItem oItem in m_oItems)
                oItem.SyncDisplay();
        }

        internal void ColumnRemoved(UltraListViewSubItemColumn oColumn)
        {
            foreach (UltraListViewItem oItem in m_oItems)
                oItem.ColumnRemoved(oColumn);
            SyncColumns();
        }

        internal void ApplySorting()
        {
            switch (m_oMainColumn.Sorting)
            {
                case UltraWinListView.Sorting.Ascending: Sorting = SortOrder.Ascending; break;
                case UltraWinListView.Sorting.Descending: Sorting = SortOrder.Descending; break;
                default: Sorting = SortOrder.None; break;
            }
        }

        internal int ImageIndexOf(Image oImage)
        {
            if (oImage == null)
                return -1;
            int index = m_oImages.IndexOf(oImage);
            if (index < 0)
            {
                m_oImages.Add(oImage);
                SmallImageList.Images.Add(oImage);
                index = m_oImages.Count - 1;
            }
            return index;
        }

        internal void ItemAdded(UltraListViewItem oItem)
        {
            base.Items.Add(oItem.Display);
        }

        internal void ItemRemoved(UltraListViewItem oItem)
        {
            bool blnWasSelected = oItem.Display.Selected;
            m_intSelectionEventsHeld++;
            base.Items.Remove(oItem.Display);
            m_intSelectionEventsHeld--;
            oItem.Control = null;
            if (blnWasSelected)
                RaiseItemSelectionChanged();
        }

        internal void RaiseItemSelectionChanged()
        {
            if (m_intSelectionEventsHeld == 0 && ItemSelectionChanged != null)
                ItemSelectionChanged(this, new ItemSelectionChangedEventArgs(m_oSelectedItems));
        }

        internal void HoldSelectionEvents(bool blnHold)
        {
            m_intSelectionEventsHeld += blnHold ? 1 : -1;
        }

        protected override void OnItemSelectionChanged(ListViewItemSelectionChangedEventArgs e)
        {
            UltraListViewItem oItem = e.Item == null ? null : e.Item.Tag as UltraListViewItem;
            // A disabled item can't be selected.
            if (oItem != null && e.IsSelected && !oItem.Enabled)
            {
                e.Item.Selected = false;
                return;
            }
            base.OnItemSelectionChanged(e);
            RaiseItemSelectionChanged();
        }

        protected override void OnItemCheck(ItemCheckEventArgs e)
        {
            // A disabled item keeps its check state.
            UltraListViewItem oItem = e.Index >= 0 && e.Index < base.Items.Count ? base.Items[e.Index].Tag as UltraListViewItem : null;
            if (oItem != null && !oItem.Enabled)
                e.NewValue = e.CurrentValue;
            base.OnItemCheck(e);
        }
    }
}
