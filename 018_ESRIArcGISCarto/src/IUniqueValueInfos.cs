using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace ESRI.ArcGIS.Carto
{
  #region IUniqueValueInfos
  /// <summary>
  /// Interface definition for IUniqueValueInfos
  /// </summary>
  [ComImport]
  [System.Runtime.InteropServices.Guid("D81C47C3-824E-4372-9E9D-AE4F9E545A94")]
  [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
  public interface IUniqueValueInfos
  {
    /// <summary>
    /// Remove Method
    /// </summary>
    void Remove([System.Runtime.InteropServices.In] int Index);
    /// <summary>
    /// RemoveAll Method
    /// </summary>
    void RemoveAll();
    /// <summary>
    /// Add Method
    /// </summary>
    void Add([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IUniqueValueInfo pUniqueValueInfo);
    /// <summary>
    /// Insert Method
    /// </summary>
    void Insert([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IUniqueValueInfo pUniqueValueInfo);
  }
  #endregion
}
