/*
 * COM-registered implementation of INewVersionDialog. DoModal shows the window owned by the host's
 * main window and reports whether OK was pressed; callers then read the name, description and
 * access level. All three come straight from the NewVersionViewModel in DataContext, and the
 * Unchecked handlers clear the matching access flag so VersionAccess sees the current choice.
 */
using System;
using System.Windows;
using ESRI.ArcGIS.Framework;
using System.Windows.Interop;
using System.Runtime.InteropServices;
using System.Threading;

namespace ESRI.ArcGIS.GDBAdminUI.VersionManager
{
  /// <summary>
  /// Interaction logic for NewVersionDialog.xaml
  /// </summary>
  [ComVisible(true)]
  [Guid("FB895242-121E-11d3-80BA-0080C7625171")]
  [ClassInterface(ClassInterfaceType.None)]
  [ProgId("ESRI.ArcGIS.GeodatabaseUI.NewVersionDialog")]
  public partial class NewVersionDialog : Window, GeoDatabaseUI.INewVersionDialog
  {
    public NewVersionDialog()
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

    private void Private_Unchecked(object sender, RoutedEventArgs e)
    {
      (DataContext as NewVersionViewModel).Private = false;
    }

    private void Public_Unchecked(object sender, RoutedEventArgs e)
    {
      (DataContext as NewVersionViewModel).Public = false;
    }

    private void Protected_Unchecked(object sender, RoutedEventArgs e)
    {
      (DataContext as NewVersionViewModel).Protected = false;
    }

    public bool DoModal()
    {
      var helper = new WindowInteropHelper(this);
      IntPtr mainWindowPtr = System.Diagnostics.Process.GetCurrentProcess().MainWindowHandle;
      helper.Owner = mainWindowPtr;
      // ShowDialog returns true only after OK sets DialogResult; closing any other way gives
      // false.
      var result = this.ShowDialog();
      if (result.HasValue && result.Value == true)
        return true;
      else
        return false;
    }

    public ESRI.ArcGIS.Geodatabase.esriVersionAccess VersionAccess
    {
      get
      {
        // Throws NotSupportedException when no access flag is set.
        return (this.DataContext as NewVersionViewModel).VersionAccess;
      }
    }

    public string VersionDescription
    {
      get
      {
        return (this.DataContext as NewVersionViewModel).VersionDescription;
      }
    }

    string GeoDatabaseUI.INewVersionDialog.VersionName
    {
      get { return (this.DataContext as NewVersionViewModel).VersionName;}
    }
  }
}
