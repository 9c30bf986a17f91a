using System;
using System.Windows;
using System.Windows.Controls;
using ESRI.ArcGIS.Mobile.Client.ArcGisOnlineServices;
using MessageBox = ESRI.ArcGIS.Mobile.Client.Windows.MessageBox;

namespace ESRI.ArcGIS.Mobile.Client.Pages
{
  /// <summary>
  /// Asks for the user name and password of the sharing site and signs the connection in; raises
  /// SignedIn on success and ClickCancel when the user goes back.
  /// </summary>
  public class ArcGisOnlineSignInPage : MobileApplicationPage
  {
    private readonly TextBox _userNameTextBox = new TextBox();
    private readonly PasswordBox _passwordBox = new PasswordBox();

    public ArcGisOnlineSignInPage()
    {
      StackPanel panel = new StackPanel() { Margin = new Thickness(10) };
      panel.Children.Add(new TextBlock() { Text = Properties.Resources.UserName });
      panel.Children.Add(_userNameTextBox);
      panel.Children.Add(new TextBlock() { Text = Properties.Resources.Password, Margin = new Thickness(0, 10, 0, 0) });
      panel.Children.Add(_passwordBox);
      Content = panel;

      Title = Properties.Resources.UserName;
      BackCommands.Add(new UICommand(Properties.Resources.Cancel, param => OnClickCancel()));
      ForwardCommands.Add(new UICommand(Properties.Resources.OK, param => SignIn(), param => _userNameTextBox.Text.Length > 0));
    }

    /// <summary>
    /// Gets or sets the connection the page signs in.
    /// </summary>
    public ArcGisOnlineConnection Connection { get; set; }

    public event EventHandler ClickCancel;

    public event EventHandler SignedIn;

    private void SignIn()
    {
      try
      {
        Connection.SignIn(_userNameTextBox.Text, _passwordBox.Password);
      }
      catch (Exception ex)
      {
        MessageBox.ShowDialog(Application.Current.MainWindow, ex.Message, Properties.Resources.LoginFailed, MessageBoxButton.OK, MessageBoxImage.Error);
        return;
      }
      _passwordBox.Clear();
      if (SignedIn != null)
        SignedIn(this, EventArgs.Empty);
    }

    private void OnClickCancel()
    {
      if (ClickCancel != null)
        ClickCancel(this, EventArgs.Empty);
    }
  }
}
