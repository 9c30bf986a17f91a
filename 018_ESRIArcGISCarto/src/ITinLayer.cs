using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace ESRI.ArcGIS.Carto
{
  #region ITinLayer
  /// <summary>
  /// Interface definition for ITinLayer
  /// </summary>
  [ComImport]
  [System.Runtime.InteropServices.Guid("FE308F36-BDCA-11D1-A523-0000F8774F0F")]
  [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
  [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
  public interface ITinLayer : ILayer
  {
    /// <summary>
    /// Draw Method
    /// </summary>
    void Draw([System.Runtime.InteropServices.In] ESRI.ArcGIS.esriSystem.esriDrawPhase DrawPhase, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel);
    /// <summary>
    /// GetRenderer Method
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    ITinRenderer GetRenderer([System.Runtime.InteropServices.In] int Index);
    /// <summary>
    /// AddRenderer Method
    /// </summary>
    void AddRenderer([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ITinRenderer Renderer);
    /// <summary>
    /// InsertRenderer Method
    /// </summary>
    void InsertRenderer([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ITinRenderer Renderer, [System.Runtime.InteropServices.In] int Index);
    /// <summary>
    /// DeleteRenderer Method
    /// </summary>
    void DeleteRenderer([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ITinRenderer Renderer);
    /// <summary>
    /// ClearRenderers Method
    /// </summary>
    void ClearRenderers();
  }
  #endregion
}
