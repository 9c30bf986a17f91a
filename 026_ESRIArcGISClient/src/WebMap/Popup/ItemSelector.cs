/*
 * A list box whose previous and next navigation skips disabled items. Initialize records the
 * indices of enabled items and selects the first of them. NextItem and PreviousItem step through
 * that record. Every selection change asks the selected ItemSelectorItem to show or hide its own
 * navigation buttons. ItemSelectorItem calls Initialize again whenever an item's enabled state
 * changes, so the record stays current.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace ESRI.ArcGIS.Client.WebMap.Popup
{
    /// <summary>
    /// Represents a container of ItemSelectorItem objects
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class ItemSelector : ListBox
    {
        private int _highestVisibleIndex = -1;
        private int _lowestVisibleIndex = -1;
        /// <summary>
        /// Ascending indices of enabled items. With items 0 to 4 and items 1, 3 and 4 enabled, it
        /// holds [1, 3, 4], the lowest is 1 and the highest is 4.
        /// </summary>
        private List<int> _visibleIndexArray = new List<int>();

        /// <summary>
        /// Initializes a new instance of the ItemSelector class
        /// </summary>
        public ItemSelector()
        {
            SelectionChanged += ItemSelectorSelectionChanged;
        }

        private void ItemSelectorSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            UpdateButtonsVisibility();
        }

        static ItemSelector()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(ItemSelector), new FrameworkPropertyMetadata(typeof(ItemSelector)));
        }

        /// <summary>
        /// Template method called when the ItemSelector has an applied template
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            Initialize();
        }

        internal void Initialize()
        {
            _visibleIndexArray.Clear();
            _highestVisibleIndex = -1;
            _lowestVisibleIndex = -1;

            for (int i = 0; i < Items.Count; i++)
            {
                ListBoxItem item = Items[i] as ListBoxItem;
                if (item.IsEnabled)
                {
                    _visibleIndexArray.Add(i);

                    if (_lowestVisibleIndex == -1)
                        _lowestVisibleIndex = i;

                    if (_highestVisibleIndex < i)
                        _highestVisibleIndex = i;
                }
            }
            // With no enabled items the lowest index stays -1, which clears the selection.
            SelectedIndex = _lowestVisibleIndex;
            UpdateButtonsVisibility();
        }

        internal void NextItem()
        {
            // Moves to the next recorded index. From index 1 in [1, 3, 4] the position is 0, so
            // index 3 is selected. With nothing selected, IndexOf gives -1, so the first enabled
            // item is picked.
            if (Items != null && SelectedIndex < _highestVisibleIndex)
                SelectedIndex = _visibleIndexArray[_visibleIndexArray.IndexOf(SelectedIndex) + 1];
        }

        internal void PreviousItem()
        {
            if (SelectedIndex > _lowestVisibleIndex)
                SelectedIndex = _visibleIndexArray[_visibleIndexArray.IndexOf(SelectedIndex) - 1];
        }

        internal bool IsNextItemEnabled()
        {
            return Items != null && SelectedIndex < _highestVisibleIndex;
        }

        internal bool IsPreviousItemEnabled()
        {
            return SelectedIndex > _lowestVisibleIndex;
        }

        private void UpdateButtonsVisibility()
        {
            // Only ItemSelectorItem containers have navigation buttons; other items are skipped.
            if (Items != null && SelectedIndex != -1)
            {
                if ((Items[SelectedIndex] as ItemSelectorItem) != null)
                    (Items[SelectedIndex] as ItemSelectorItem).UpdateButtonsVisibility();
            }
        }
    }
}
