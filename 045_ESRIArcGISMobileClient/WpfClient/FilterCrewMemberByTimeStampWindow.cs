// Written from its callers: the dialog choosing how recent a crew member's location must be.
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using ESRI.ArcGIS.Mobile.Client.Tasks.ViewFieldCrew;

namespace ESRI.ArcGIS.Mobile.Client.Windows
{
    /// <summary>
    /// Offers ages from 15 minutes to 8 hours, and no limit; OK closes with a true dialog result
    /// and <see cref="SelectedThreshold"/> gives the chosen age in seconds (0 for no limit).
    /// </summary>
    public class FilterCrewMemberByTimeStampWindow : Window
    {
        private readonly ListBox _list = new ListBox();

        public FilterCrewMemberByTimeStampWindow()
        {
            Title = Properties.Resources.FilterCrewMembers;
            WindowStyle = WindowStyle.ToolWindow;
            SizeToContent = SizeToContent.WidthAndHeight;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;

            AddThreshold(Properties.Resources.AnyTime, 0);
            AddThreshold(Properties.Resources.Last15Minutes, 15 * 60);
            AddThreshold(Properties.Resources.Last30Minutes, 30 * 60);
            AddThreshold(Properties.Resources.LastHour, 3600);
            AddThreshold(Properties.Resources.Last2Hours, 2 * 3600);
            AddThreshold(Properties.Resources.Last4Hours, 4 * 3600);
            AddThreshold(Properties.Resources.Last6Hours, 6 * 3600);
            AddThreshold(Properties.Resources.Last8Hours, 8 * 3600);
            _list.SelectedIndex = 0;

            Button okButton = new Button() { Content = Properties.Resources.OK, IsDefault = true, MinWidth = 75 };
            okButton.Click += (sender, e) => DialogResult = true;
            Button cancelButton = new Button() { Content = Properties.Resources.Cancel, IsCancel = true, MinWidth = 75 };
            StackPanel buttons = new StackPanel() { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };
            buttons.Children.Add(okButton);
            buttons.Children.Add(cancelButton);

            StackPanel panel = new StackPanel() { Margin = new Thickness(8) };
            panel.Children.Add(_list);
            panel.Children.Add(buttons);
            Content = panel;
        }

        /// <summary>
        /// The chosen age in seconds; 0 for no limit.
        /// </summary>
        public int SelectedThreshold
        {
            get
            {
                ListBoxItem item = _list.SelectedItem as ListBoxItem;
                return item == null ? 0 : (int)item.Tag;
            }
        }

        internal void InitFromFilter(CrewMemberTimeStampFilter filter)
        {
            foreach (ListBoxItem item in _list.Items)
            {
                if ((int)item.Tag == filter.FilterThreshold)
                    _list.SelectedItem = item;
            }
        }

        private void AddThreshold(string text, int seconds)
        {
            _list.Items.Add(new ListBoxItem() { Content = text, Tag = seconds });
        }
    }
}
