using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace ESRI.ArcGIS.Carto
{
  #region ITopologyErrorSelection
  /// <summary>
  /// Interface definition for ITopologyErrorSelection
  /// </summary>
  [ComImport]
  [System.Runtime.InteropServices.Guid("82E0D83A-8BC3-4EEE-9CC9-95775AB39BA9")]
  [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
  [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
  public interface ITopologyErrorSelection
  {
    /// <summary>
    /// Selectable Property
    /// </summary>
    void set_Selectable([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In] bool sel);
    /// <summary>
    /// Selectable Property
    /// </summary>
    bool get_Selectable([System.Runtime.InteropServices.In] int Index);
  }
  #endregion
}
