using System.Runtime.InteropServices;
using ESRI.ArcGIS.Desktop.Framework;

namespace ExplorerCore
{
  /// <summary>
  /// Shows a form to save the basemap.
  /// </summary>
  [Guid("b2f8fb36-2d72-4b16-bebe-9d2d0f23e9ab")]
  [ClassInterface(ClassInterfaceType.None)]
  [ComVisible(true)]
  class SaveAsBasemapButton : Button
  {
    /// <summary>
    /// When overridden in a derived class, specifies what action the derived command takes when it is clicked.
    /// </summary>
    protected override void OnClick()
    {
      SaveBasemapForm form = new SaveBasemapForm();
      // Owned by the main window, so the form stays modal over it.
      form.ShowDialog(Application.Window);
    }
  }
}
