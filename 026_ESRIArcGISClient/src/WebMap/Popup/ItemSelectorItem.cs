using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace ESRI.ArcGIS.Client.WebMap.Popup
{
    /// <summary>
    /// Represents the item returned by the popup item settings.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [TemplatePart(Name = "PrevButton", Type = typeof(Button))]
    [TemplatePart(Name = "NextButton", Type = typeof(Button))]
    public class ItemSelectorItem : ListBoxItem
    {
        /// <summary>
        /// Registered with no default value, so Header reads null until set.
        /// </summary>
        public static readonly DependencyProperty HeaderProperty;

        private Button _nextButton;
        private Button _prevButton;
        private ItemSelector _itemSelector;

        /// <summary>
        /// Represents the item returned by the popup item settings.
        /// </summary>
        public ItemSelectorItem()
        {
        }

        /// <summary>
        /// Occurs when user presses the left mouse button over an item
        /// when the mouse is over this element, override this event and 
        /// call the base method to clear the Handled status only 
        /// </summary>
        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            // When the event arrives unhandled, the base handler runs and its Handled flag is then
            // cleared, so the press keeps routing to outer elements; an already handled event
            // passes through as it is.
            if (!e.Handled)
            {
                base.OnMouseLeftButtonDown(e);
                if (e.Handled)
                {
                    e.Handled = false;
                }
            }
            else
            {
                base.OnMouseLeftButtonDown(e);
            }
        }

        static ItemSelectorItem()
        {
            HeaderProperty = DependencyProperty.Register("Header", typeof(object), typeof(ItemSelectorItem), null);
            DefaultStyleKeyProperty.OverrideMetadata(typeof(ItemSelectorItem), new FrameworkPropertyMetadata(typeof(ItemSelectorItem)));
        }

        /// <summary>
        /// Template method called when the ItemSelectorItem has an applied template
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // Both template parts are optional; when a part is missing, its button is just left
            // out of the wiring and of the visibility updates.
            _nextButton = this.GetTemplateChild("NextButton") as Button;
            _prevButton = this.GetTemplateChild("PrevButton") as Button;

            if (_nextButton != null)
                _nextButton.Click += NextButtonClick;

            if (_prevButton != null)
                _prevButton.Click += PrevButtonClick;

            // Navigation works only when this item is a direct logical child of an ItemSelector;
            // otherwise the buttons do nothing and stay in their template state.
            _itemSelector = this.Parent as ItemSelector;

            if (_itemSelector != null)
                _itemSelector.SelectionChanged += ItemSelectorSelectionChanged;

            // Enabling or disabling an item changes which indexes can be stepped to, so the whole
            // selector is rebuilt and the selection resets to the first enabled item.
            IsEnabledChanged += ItemSelectorItem_IsEnabledChanged;

            UpdateButtonsVisibility();
        }

        private void ItemSelectorItem_IsEnabledChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (_itemSelector != null)
                _itemSelector.Initialize();
        }

        private void ItemSelectorSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            UpdateButtonsVisibility();
        }

        /// <summary>
        /// Gets or sets the title
        /// </summary>
        /// <value>The ItemSelectorItem title.</value>
        public object Header
        {
            get { return GetValue(HeaderProperty); }
            set { SetValue(HeaderProperty, value); }
        }

        private void NextButtonClick(object sender, RoutedEventArgs e)
        {
            if (_itemSelector != null)
                _itemSelector.NextItem();
        }

        private void PrevButtonClick(object sender, RoutedEventArgs e)
        {
            if (_itemSelector != null)
                _itemSelector.PreviousItem();
        }

        /// <summary>
        /// Shows Next only when an enabled item lies after the selection and Previous only when one
        /// lies before it; with one enabled item both are collapsed.
        /// </summary>
        internal void UpdateButtonsVisibility()
        {
            if (_nextButton != null && _itemSelector != null)
                _nextButton.Visibility = _itemSelector.IsNextItemEnabled() ? Visibility.Visible : Visibility.Collapsed;

            if (_prevButton != null && _itemSelector != null)
                _prevButton.Visibility = _itemSelector.IsPreviousItemEnabled() ? Visibility.Visible : Visibility.Collapsed;
        }

    }
}
