using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms.Integration;

namespace ESRI.ArcGIS.GDBAdminUI.ConnectionsPage
{
  /// <summary>
  /// Interaction logic for ConnectionsPage.xaml. The property page hands the hosting window of
  /// m_wpfHost to the desktop application's property sheet.
  /// </summary>
  public partial class ConnectionsPage : UserControl
  {
    internal ElementHost m_wpfHost;

    internal ConnectionsPage(GDBConnectionsPropertyPage page)
    {
      this.InitializeComponent();

      (this.DataContext as ConnectionsViewModel).Page = page;

      m_wpfHost = new ElementHost();
      m_wpfHost.Width = (int)this.Width;
      m_wpfHost.Height = (int)this.Height;
      m_wpfHost.Child = this;
    }

    private void ShowConnections(object sender, RoutedEventArgs e)
    {
      (this.DataContext as ConnectionsViewModel).ShowConnections();
    }
  }
}
