/*
 * Code-behind for the new historical marker dialog: OK accepts it, and the database-time button
 * asks the NewHistoricalMarkerViewModel in DataContext to load the server's current time.
 */
using System.Windows;
using System.Threading;

namespace ESRI.ArcGIS.GDBAdminUI.VersionManager
{
  /// <summary>
  /// Interaction logic for NewHistoricalMarkerDialog.xaml
  /// </summary>
  public partial class NewHistoricalMarkerDialog : Window
  {
    public NewHistoricalMarkerDialog()
    {
      if (Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft)
        FlowDirection = FlowDirection.RightToLeft;
      else
        FlowDirection = FlowDirection.LeftToRight;
      InitializeComponent();
    }

    private void OK(object sender, RoutedEventArgs e)
    {
      DialogResult = true;
    }

    private void DBTime(object sender, RoutedEventArgs e)
    {
      (DataContext as NewHistoricalMarkerViewModel).GetDatabaseTime();
    }

  }
}
