// Written from its callers: a page that lists choices; picking one runs its command with its value.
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

        public static readonly DependencyProperty DescriptionVisibilityProperty = DependencyProperty.Register(
            "DescriptionVisibility", typeof(Visibility), typeof(CommandListPage), new UIPropertyMetadata(Visibility.Collapsed));

        public CommandListPage()
        {
            _listBox.ItemsSource = _commandListItems;
            _listBox.DisplayMemberPath = "Text";
            _listBox.MouseUp += new MouseButtonEventHandler(ListBox_MouseUp);
            Content = _listBox;
            BackCommands.Add(BackCommand);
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
