// Written from its callers: a page that lists choices; picking one runs its command with its value.
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace ESRI.ArcGIS.Mobile.Client.Pages
{
    /// <summary>
    /// A page showing <see cref="CommandListItems"/>; a pick executes the item's command with the item's value.
    /// </summary>
    public class CommandListPage : MobileApplicationPage
    {
        private readonly ObservableCollection<CommandListPageItem> _commandListItems = new ObservableCollection<CommandListPageItem>();
        private readonly ListBox _listBox = new ListBox();
        private Orientation _listOrientation = Orientation.Vertical;

        public static readonly DependencyProperty DescriptionVisibilityProperty = DependencyProperty.Register(
            "DescriptionVisibility", typeof(Visibility), typeof(CommandListPage), new UIPropertyMetadata(Visibility.Collapsed));

        public CommandListPage()
        {
            _listBox.ItemsSource = _commandListItems;
            _listBox.DisplayMemberPath = "Text";
            _listBox.MouseUp += new MouseButtonEventHandler(ListBox_MouseUp);
            Content = _listBox;
            BackCommands.Add(BackCommand);
            TextVisibility = Visibility.Visible;
            ImageVisibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Raised when the user goes back without picking; without a handler the page goes back
        /// to the previous page itself.
        /// </summary>
        public event EventHandler ClickCancel;

        /// <summary>
        /// Whether the items show their text.
        /// </summary>
        public Visibility TextVisibility { get; set; }

        /// <summary>
        /// Whether the items show their image.
        /// </summary>
        public Visibility ImageVisibility { get; set; }

        /// <summary>
        /// The direction the items are laid out in.
        /// </summary>
        public Orientation ListOrientation
        {
            get { return _listOrientation; }
            set
            {
                _listOrientation = value;
                FrameworkElementFactory panel = new FrameworkElementFactory(typeof(StackPanel));
                panel.SetValue(StackPanel.OrientationProperty, value);
                _listBox.ItemsPanel = new ItemsPanelTemplate(panel);
            }
        }

        public ScrollBarVisibility ListHorizontalScrollBarVisibility
        {
            get { return ScrollViewer.GetHorizontalScrollBarVisibility(_listBox); }
            set { ScrollViewer.SetHorizontalScrollBarVisibility(_listBox, value); }
        }

        public ScrollBarVisibility ListVerticalScrollBarVisibility
        {
            get { return ScrollViewer.GetVerticalScrollBarVisibility(_listBox); }
            set { ScrollViewer.SetVerticalScrollBarVisibility(_listBox, value); }
        }

        public ObservableCollection<CommandListPageItem> CommandListItems
        {
            get { return _commandListItems; }
        }

        public Visibility DescriptionVisibility
        {
            get { return (Visibility)GetValue(DescriptionVisibilityProperty); }
            set { SetValue(DescriptionVisibilityProperty, value); }
        }

        protected override void OnBackCommandExecute()
        {
            EventHandler handler = ClickCancel;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
                return;
            }
            if (PreviousPage != null)
                MobileApplication.Current.Transition(PreviousPage);
        }

        private void ListBox_MouseUp(object sender, MouseButtonEventArgs e)
        {
            CommandListPageItem item = _listBox.SelectedItem as CommandListPageItem;
            _listBox.SelectedItem = null;
            if (item != null && item.Command != null && item.Command.CanExecute(item.Value))
                item.Command.Execute(item.Value);
        }
    }
}
