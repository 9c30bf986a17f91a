/*
 * Provides a search box with placeholder text and raises a bubbling Search routed event that
 * carries the text and two checkbox flags. While the box lacks focus and is empty, it shows the
 * resource placeholder in gray italics, and the placeholder is treated as no input. A search fires
 * on Enter, a click on the template's icon border, or a left click on the control, and only when
 * the text is neither the placeholder nor blank.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Effects;
using ESRI.ArcGISExplorer.Application;

namespace ESRI.ArcGISExplorer.MapCenter
{
    /// <summary>
    /// Routed-event arguments for a search request: the entered text and whether data and groups
    /// are included.
    /// </summary>
    public class SearchEventArgs : RoutedEventArgs
    {
        public string SearchString
        {
            get;
            set;
        }
        public bool SearchData
        {
            get;
            set;
        }
        public bool SearchGroups
        {
            get;
            set;
        }
        public SearchEventArgs(RoutedEvent eventId, string searchString, bool searchData, bool searchGroups)
        {
            RoutedEvent = eventId;
            SearchString = searchString;
            SearchData = searchData;
            SearchGroups = searchGroups;
        }
    }

    public partial class SearchControl : UserControl
    {
        // Search Event
        public static readonly RoutedEvent SearchEvent = EventManager.RegisterRoutedEvent(
            "Search", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(SearchControl));

        public SearchControl()
        {
            InitializeComponent();
            this.defValue = MapCenter.Properties.Resources.Search_ArcGIS_Online;
            this.FlowDirection = MapCenterEnvironment.FlowDirection;
            this.Loaded += new RoutedEventHandler(SearchControl_Loaded);
        }

        public void ClearSearch()
        {
            SearchTextBox.Text = defValue;
        }
        public string SearchString()
        {
            // Placeholder text counts as no search, so callers get an empty string.
            if (SearchTextBox.Text == defValue)
                return "";
            return SearchTextBox.Text;
        }
        private void SearchControl_Loaded(object sender, RoutedEventArgs e)
        {
            // The icon border comes from the TextBox template by part name. If the template lacks
            // that part, clicking the icon does nothing.
            Border iconBorder = SearchTextBox.Template.FindName("PART_SearchIconBorder", SearchTextBox) as Border;
            if (iconBorder!=null)
                iconBorder.MouseLeftButtonUp+=new MouseButtonEventHandler(IconBorder_MouseLeftButtonUp);
        }

        void IconBorder_MouseLeftButtonUp(object obj, MouseButtonEventArgs e)
        {
            DoSearch();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Key == Key.Escape)
            {
                // Escape empties the text rather than showing the placeholder; the placeholder
                // comes back only when focus leaves an empty box.
                SearchTextBox.Text = "";
                return;
            }
            if (e.Key == Key.Enter || e.Key == Key.Return)
            {
                DoSearch();
            }
        }

        void DoSearch()
        {
            // Blocks searches on the placeholder and on text that is only whitespace.
            if (SearchTextBox.Text != defValue && !string.IsNullOrEmpty(SearchTextBox.Text.Trim()))
            {
                this.RaiseEvent(new SearchEventArgs(SearchEvent, SearchTextBox.Text, SearchData.IsChecked.Value, SearchGroups.IsChecked.Value));
            }
        }

        private void SearchControl_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            DoSearch();
        }

        private void SearchControl_IsKeyboardFocusWithinChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // The sender is cast directly, so this handler must be attached to a TextBox.
            TextBox t = (TextBox)sender;
            bool hasFocus = (bool)e.NewValue;
            if (hasFocus)
            {
                if (t.Text == defValue)
                    t.Text = "";
                t.Foreground = Brushes.Black;
                t.FontStyle = FontStyles.Normal;
            }
            else
            {
                // Whitespace-only text is not replaced by the placeholder, because only null or
                // empty text counts as empty here.
                if (string.IsNullOrEmpty(t.Text))
                    t.Text = defValue;
                SolidColorBrush grayBrush = new SolidColorBrush(Color.FromRgb(0x5E, 0x5E, 0x5E));
                t.Foreground = grayBrush;
                t.FontStyle = FontStyles.Italic;
            }
        }
        private string defValue;

    }
}
