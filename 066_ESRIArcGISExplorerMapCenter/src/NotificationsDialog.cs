using System;
using System.Collections.ObjectModel;
using System.Web.Script.Serialization;
using System.Windows;
using System.Windows.Controls;
using ESRI.ArcGISExplorer.Application;
using Button = System.Windows.Controls.Button;

namespace ESRI.ArcGISExplorer.MapCenter
{
    /// <summary>
    /// Lists the signed-in user's notifications; each one can be deleted. _messages holds what is
    /// still listed when the dialog closes.
    /// </summary>
    public class NotificationsDialog : Window
    {
        internal readonly ObservableCollection<OnlineUserNotificationItem> _messages = new ObservableCollection<OnlineUserNotificationItem>();
        private readonly ListBox _list = new ListBox() { Margin = new Thickness(4), DisplayMemberPath = "Subject" };

        public NotificationsDialog()
        {
            Title = Properties.Resources.ArcGISOnline;
            Width = 420;
            Height = 320;
            FlowDirection = MapCenterEnvironment.FlowDirection;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            _list.ItemsSource = _messages;

            Button delete = new Button() { Content = Properties.Resources.DeleteCaption, Margin = new Thickness(4), MinWidth = 75, HorizontalAlignment = HorizontalAlignment.Right };
            delete.Click += Delete_Click;
            DockPanel panel = new DockPanel();
            DockPanel.SetDock(delete, Dock.Bottom);
            panel.Children.Add(delete);
            panel.Children.Add(_list);
            Content = panel;

            MapCenterEnvironment.OnlineSearch.FindUserNotifications(FoundNotifications);
        }

        private void FoundNotifications(object sender, DownloadStringCompletedEventArgs2 e)
        {
            if (e == null)
                return;
            OnlineUserNotificationResponse response = new JavaScriptSerializer().Deserialize<OnlineUserNotificationResponse>(e.Result);
            if (response.Notifications == null)
                return;
            foreach (OnlineUserNotificationItem item in response.Notifications)
                _messages.Add(item);
        }

        private void Delete_Click(object sender, RoutedEventArgs e)
        {
            OnlineUserNotificationItem item = _list.SelectedItem as OnlineUserNotificationItem;
            if (item == null)
                return;
            MapCenterEnvironment.OnlineSearch.DeleteNotification(item, delegate(object s, DeleteNotificationEventArgs args)
            {
                if (args.result != null && args.result.Success)
                    _messages.Remove(item);
            });
        }
    }
}
