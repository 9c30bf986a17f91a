using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.ArcObjects.Core
{
  /// <summary>
  /// Managed delegate for OnDefinitionChanged, not exposed to COM.
  /// </summary>
  [ComVisible(false)]
  public delegate void IGxFileFilterEvents_OnDefinitionChangedEventHandler();
}
