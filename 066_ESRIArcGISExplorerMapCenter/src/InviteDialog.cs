using System.Windows;
using System.Windows.Controls;
using ESRI.ArcGISExplorer.Application;
using Button = System.Windows.Controls.Button;

namespace ESRI.ArcGISExplorer.MapCenter
{
    /// <summary>
    /// Asks for the user names (comma separated) to invite to a group and sends the invitation.
    /// </summary>
    public class InviteDialog : Window
    {
        private readonly OnlineSearchGroupItem _group;
        private readonly TextBox _users = new TextBox() { Margin = new Thickness(4) };

        public InviteDialog(OnlineSearchGroupItem group)
        {
            _group = group;
            Title = group.Title;
            Width = 360;
            SizeToContent = SizeToContent.Height;
            FlowDirection = MapCenterEnvironment.FlowDirection;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            Utilities.HideMinimizeAndMaximizeButtons(this);

            Button invite = new Button() { Content = "OK", IsDefault = true, Margin = new Thickness(4), MinWidth = 75, HorizontalAlignment = HorizontalAlignment.Right };
            invite.Click += Invite_Click;
            StackPanel panel = new StackPanel();
            panel.Children.Add(_users);
            panel.Children.Add(invite);
            Content = panel;
        }

        private void Invite_Click(object sender, RoutedEventArgs e)
        {
            if (_users.Text.Trim().Length == 0)
                return;
            MapCenterEnvironment.OnlineSearch.InviteToGroup(_group.Id, _users.Text.Trim(), delegate(object s, GroupOpEventArgs args)
            {
                DialogResult = args.result != null && args.result.Success;
            });
        }
    }
}
