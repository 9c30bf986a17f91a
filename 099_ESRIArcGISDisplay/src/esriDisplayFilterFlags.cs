using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display
{
  /// <summary>
  /// esriDisplayFilterFlags
  /// </summary>
  [Guid("1B740649-1510-11D3-B8A2-00600802E603")]
  public enum esriDisplayFilterFlags
  {
    /// <summary>
    /// External cache
    /// </summary>
    esriDFExternalCache = 1
  }
}
