using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace ESRI.ArcGIS.Carto
{
  #region ITinIdentifyObj2
  /// <summary>
  /// Interface definition for ITinIdentifyObj2
  /// </summary>
  [ComImport]
  [System.Runtime.InteropServices.Guid("5CC51DDB-5CD6-416A-9700-B1312783FD8E")]
  [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation | System.Runtime.InteropServices.TypeLibTypeFlags.FRestricted)]
  [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
  public interface ITinIdentifyObj2
  {
    /// <summary>
    /// GetPropAndValues Method
    /// </summary>
    void GetPropAndValues([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string Property, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string Value);
    /// <summary>
    /// SetupEntity Method
    /// </summary>
    void SetupEntity();
    /// <summary>
    /// Location Method
    /// </summary>
    void Location([System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.IPoint ppPoint);
  }
  #endregion
}
