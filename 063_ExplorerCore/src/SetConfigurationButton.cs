using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Internal;

namespace ExplorerCore
{
  /// <summary>
  /// This button shows the configuration form.
  /// </summary>
  [Guid("a919c02f-207f-4c16-ac82-dd4b8e792016")]
  [ClassInterface(ClassInterfaceType.None)]
  [ComVisible(true)]
  internal class SetConfigurationButton : Button
  {
    /// <summary>
    /// When overridden in a derived class, specifies what action the derived command takes when it is clicked.
    /// </summary>
    protected override void OnClick()
    {
      SetConfigurationForm form = new SetConfigurationForm();
      // Modal with no owner passed, so the user must close the form before the button returns.
      form.ShowDialog();
    }
  }
}
