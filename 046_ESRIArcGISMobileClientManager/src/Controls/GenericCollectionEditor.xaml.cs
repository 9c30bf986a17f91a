/*
 * Lets a user move entries between two IList collections, AvailableItems and ExistingItems, and
 * reorder the entries of ExistingItems. Each button handler reads the current selection of the
 * availableList or existingList control and copies it into an array. It then removes, adds or
 * reinserts each entry in the matching IList, raising a bubbling routed event once per entry.
 * Adding and removing do nothing until both collections are assigned. Selection changes in
 * existingList are reported through INotifyPropertyChanged.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;

namespace ESRI.ArcGIS.Mobile.ClientManager.Controls
{
    /// <summary>
    /// Interaction logic for GenericCollectionEditor.xaml
    /// </summary>
    public partial class GenericCollectionEditor : UserControl, INotifyPropertyChanged
    {
        public GenericCollectionEditor()
        {
            InitializeComponent();
        }

        #region Routed Events

        /// <summary>
        /// Each of the three events bubbles from this control and is raised once per entry, with
        /// RoutedEventArgs built with that entry as its source argument.
        /// </summary>
        public static readonly RoutedEvent ItemAddedEvent = EventManager.RegisterRoutedEvent("ItemAdded", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(GenericCollectionEditor));
        public static readonly RoutedEvent ItemRemovedEvent = EventManager.RegisterRoutedEvent("ItemRemoved", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(GenericCollectionEditor));
        public static readonly RoutedEvent ItemMovedEvent = EventManager.RegisterRoutedEvent("ItemMoved", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(GenericCollectionEditor));

        public event RoutedEventHandler ItemAdded
        {
            add { AddHandler(ItemAddedEvent, value); }
            remove { RemoveHandler(ItemAddedEvent, value); }
        }

        public event RoutedEventHandler ItemRemoved
        {
            add { AddHandler(ItemRemovedEvent, value); }
            remove { RemoveHandler(ItemRemovedEvent, value); }
        }

        public event RoutedEventHandler ItemMoved
        {
            add { AddHandler(ItemMovedEvent, value); }
            remove { RemoveHandler(ItemMovedEvent, value); }
        }

        #endregion //Routed Events

        #region Dependency Properties

        /// <summary>
        /// Both collections default to null, and the add and remove handlers return at once until
        /// both are assigned. The handlers change the supplied IList objects directly.
        /// </summary>
        public static readonly DependencyProperty ExistingItemsProperty = DependencyProperty.Register("ExistingItems", typeof(IList), typeof(GenericCollectionEditor), new UIPropertyMetadata(null));
        public static readonly DependencyProperty AvailableItemsProperty = DependencyProperty.Register("AvailableItems", typeof(IList), typeof(GenericCollectionEditor), new UIPropertyMetadata(null));
        public static readonly DependencyProperty AvailableItemsCaptionProperty = DependencyProperty.Register("AvailableItemsCaption", typeof(string), typeof(GenericCollectionEditor), new UIPropertyMetadata("Available Items"));
        public static readonly DependencyProperty ExistingItemsCaptionProperty = DependencyProperty.Register("ExistingItemsCaption", typeof(string), typeof(GenericCollectionEditor), new UIPropertyMetadata("Existing Items"));
        /// <summary>
        /// Only Single and Multiple are matched by the selection switches below. Under the default
        /// Extended mode those switches do nothing, so selections are neither cleared explicitly
        /// before a move nor reselected after it.
        /// </summary>
        public static readonly DependencyProperty SelectionModeProperty = DependencyProperty.Register("SelectionMode", typeof(SelectionMode), typeof(GenericCollectionEditor), new UIPropertyMetadata(SelectionMode.Extended));
        public static readonly DependencyProperty AddButtonEnabledProperty = DependencyProperty.Register("AddButtonEnabled", typeof(bool), typeof(GenericCollectionEditor), new UIPropertyMetadata(true));
        public static readonly DependencyProperty RemoveButtonEnabledProperty = DependencyProperty.Register("RemoveButtonEnabled", typeof(bool), typeof(GenericCollectionEditor), new UIPropertyMetadata(true));
        public static readonly DependencyProperty ReOrderButtonEnabledProperty = DependencyProperty.Register("ReOrderButtonEnabled", typeof(bool), typeof(GenericCollectionEditor), new UIPropertyMetadata(true));

        public IList ExistingItems
        {
            get
            {
                return (IList)GetValue(ExistingItemsProperty);
            }
            set
            {
                SetValue(ExistingItemsProperty, value);
            }
        }

        public IList AvailableItems
        {
            get
            {
                return (IList)GetValue(AvailableItemsProperty);
            }
            set
            {
                SetValue(AvailableItemsProperty, value);
            }
        }

        public string AvailableItemsCaption
        {
            get
            {
                return (string)GetValue(AvailableItemsCaptionProperty);
            }
            set
            {
                SetValue(AvailableItemsCaptionProperty, value);
            }
        }

        public string ExistingItemsCaption
        {
            get
            {
                return (string)GetValue(ExistingItemsCaptionProperty);
            }
            set
            {
                SetValue(ExistingItemsCaptionProperty, value);
            }
        }

        public SelectionMode SelectionMode
        {
            get
            {
                return (SelectionMode)GetValue(SelectionModeProperty);
            }
            set
            {
                SetValue(SelectionModeProperty, value);
            }
        }

        public bool AddButtonEnabled
        {
            get
            {
                return (bool)GetValue(AddButtonEnabledProperty);
            }
            set
            {
                SetValue(AddButtonEnabledProperty, value);
            }
        }

        public bool RemoveButtonEnabled
        {
            get
            {
                return (bool)GetValue(RemoveButtonEnabledProperty);
            }
            set
            {
                SetValue(RemoveButtonEnabledProperty, value);
            }
        }

        public bool ReOrderButtonEnabled
        {
            get
            {
                return (bool)GetValue(ReOrderButtonEnabledProperty);
            }
            set
            {
                SetValue(ReOrderButtonEnabledProperty, value);
            }
        }
        #endregion //Dependency Properties

        /// <summary>
        /// Returns null when more than one entry of existingList is selected, so callers get an
        /// object only for exactly one selection, and null when nothing is selected.
        /// </summary>
        public object SelectedItem
        {
            get
            {
                if (this.existingList.SelectedItems.Count > 1)
                {
                    return null;
                }

                return this.existingList.SelectedItem;
            }
        }

        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (this.availableList.SelectedItems.Count <= 0 || this.AvailableItems == null || this.ExistingItems == null)
                {
                    return;
                }

                // The selection is copied first because removing entries from AvailableItems can
                // change availableList's selection while the loop runs.
                object[] availableItems = new object[this.availableList.SelectedItems.Count];
                this.availableList.SelectedItems.CopyTo(availableItems, 0);

                switch (this.SelectionMode)
                {
                    case SelectionMode.Multiple:
                        this.existingList.SelectedItems.Clear();
                        break;
                    case SelectionMode.Single:
                        this.existingList.SelectedItem = null;
                        break;
                }

                // For each entry the removal happens before the add, and ItemAdded is raised last,
                // so a handler already sees the entry in ExistingItems and no longer in
                // AvailableItems.
                foreach (object item in availableItems)
                {
                    this.AvailableItems.Remove(item);
                    this.ExistingItems.Add(item);
                    this.RaiseItemAddedEvent(item);
                } 
                // Selects the first remaining available entry so Add can be pressed again straight
                // away; when AvailableItems is now empty nothing is selected here.
                if (AvailableItems.Count > 0)
                {
                    this.availableList.SelectedItem = AvailableItems[0];
                }
            }
            catch (InvalidOperationException ex)
            {
                // Only InvalidOperationException is caught and logged as a warning; entries moved
                // before it stay moved, and other exceptions propagate.
                Utility.LogEvent(ex, EventLogEntryType.Warning);
            }
        }

        private void btnRemove_Click(object sender, RoutedEventArgs e)
        {
            if (this.existingList.SelectedItems.Count <= 0 || this.AvailableItems == null || this.ExistingItems == null)
            {
                return;
            }

            object[] existingItems = new object[this.existingList.SelectedItems.Count];
            // Snapshot of the selection, taken for the same reason as in btnAdd_Click.
            this.existingList.SelectedItems.CopyTo(existingItems, 0);

            switch (this.SelectionMode)
            {
                case SelectionMode.Multiple:
                    this.availableList.SelectedItems.Clear();
                    break;
                case SelectionMode.Single:
                    this.availableList.SelectedItem = null;
                    break;
            }

            foreach (object item in existingItems)
            {
                // ItemRemoved is raised between the two list operations, so at that moment the
                // entry is in neither ExistingItems nor AvailableItems.
                this.ExistingItems.Remove(item);
                this.RaiseItemRemovedEvent(item);
                this.AvailableItems.Add(item);
            }
            // Reselects the first remaining existing entry so Remove or the reorder buttons can be
            // used again at once.
            if (this.ExistingItems.Count > 0)
            {
                this.existingList.SelectedItem = this.ExistingItems[0];
            }
        }

        private void btnUp_Click(object sender, RoutedEventArgs e)
        {
            MoveItem(true);
        }

        private void btnDown_Click(object sender, RoutedEventArgs e)
        {
            MoveItem(false);
        }

        /// <summary>
        /// Shifts each selected entry of ExistingItems one place toward the start (increment true,
        /// from Up) or toward the end (false, from Down). For example, with [A,B,C,D] and B and C
        /// selected, Up handles B then C, giving [B,A,C,D] then [B,C,A,D]. Down handles C then B,
        /// giving [A,B,D,C] then [A,D,B,C].
        /// </summary>
        private void MoveItem(bool increment)
        {
            // Get a list of the items that were selected (avoid issues selecting another item while moving)
            object[] selectedItems = new object[this.existingList.SelectedItems.Count];
            this.existingList.SelectedItems.CopyTo(selectedItems, 0);
            // Sorting by current position, and reversing for Down, moves the entry nearest the
            // moving edge first, so a selected block shifts together instead of its members
            // swapping with each other.
            Array.Sort(selectedItems, (a, b) => this.ExistingItems.IndexOf(a).CompareTo(this.ExistingItems.IndexOf(b)));
            if (!increment)
            {
                Array.Reverse(selectedItems);
            }

            int newIndex;
            switch (this.SelectionMode)
            {
                case SelectionMode.Multiple:
                    this.existingList.SelectedItems.Clear();
                    break;
                case SelectionMode.Single:
                    this.existingList.SelectedItem = null;
                    break;
            }
            
            foreach (object item in selectedItems)
            {
                // New index will be 1 item up or 1 down, depending on which button was pressed
                newIndex = this.ExistingItems.IndexOf(item);
                // Up means a smaller index.
                if (increment)
                {
                    newIndex--;
                }
                else
                {
                    newIndex++;
                }

                // An entry already first (Up) or last (Down) stops the whole loop, not just that
                // entry. With A and C selected in [A,B,C,D], Up moves nothing, and no entries are
                // reselected.
                if (newIndex < 0 || newIndex >= this.ExistingItems.Count)
                {
                    break;
                }

                // Removing and then inserting at the neighbouring index swaps the entry with its
                // neighbour. For Down, removing A from [A,B,C] gives [B,C], and inserting at 1
                // gives [B,A,C]. With duplicates, IndexOf and Remove both act on the first equal
                // entry.
                this.ExistingItems.Remove(item);
                this.ExistingItems.Insert(newIndex, item);
                this.RaiseItemMovedEvent(item);
                
                // Puts each moved entry back into the selection so repeated presses keep moving
                // the same entries.
                switch (this.SelectionMode)
                {
                    case SelectionMode.Single:
                        this.existingList.SelectedItem = item;
                        break;
                    case SelectionMode.Multiple:
                        this.existingList.SelectedItems.Add(item);
                        break;
                }
            }
        }

        private void RaiseItemAddedEvent(object item)
        {
            this.RaiseEvent(new RoutedEventArgs(ItemAddedEvent, item));
        }

        private void RaiseItemRemovedEvent(object item)
        {
            this.RaiseEvent(new RoutedEventArgs(ItemRemovedEvent, item));
        }

        private void RaiseItemMovedEvent(object item)
        {
            this.RaiseEvent(new RoutedEventArgs(ItemMovedEvent, item));
        }

        /// <summary>
        /// Reports both SelectedItem and SelectedItems as changed on every selection change in
        /// existingList, so bindings reread them.
        /// </summary>
        private void existingList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            this.RaisePropertyChanged("SelectedItem");
            this.RaisePropertyChanged("SelectedItems");
        }

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;
        private void RaisePropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
    }
}
