using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace ESRI.ArcGIS.Carto
{
  #region ITimeDisplayTable2
  /// <summary>
  /// Interface definition for ITimeDisplayTable2
  /// </summary>
  [ComImport]
  [System.Runtime.InteropServices.Guid("64B8B4AF-4F12-4F66-B2DC-79476910EE38")]
  [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
  [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
  public interface ITimeDisplayTable2 : ITimeDisplayTable
  {
    /// <summary>
    /// PrepareTimeQuery Method
    /// </summary>
    void PrepareTimeQuery([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITimeValue pTimeValue, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter pFilter);
    /// <summary>
    /// PrepareTimeQueryEx Method
    /// </summary>
    void PrepareTimeQueryEx([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITimeValue pTimeValue, [System.Runtime.InteropServices.In] ESRI.ArcGIS.esriSystem.esriTimeRelation eTimeRelation, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter pFilter);
    /// <summary>
    /// PrepareTimeQueryFromDisplay Method
    /// </summary>
    void PrepareTimeQueryFromDisplay([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay pDisplay, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter pFilter);
  }
  #endregion
}
