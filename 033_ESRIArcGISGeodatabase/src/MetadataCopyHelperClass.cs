/*
 * Exposes a creatable COM coclass implementing ICopyHelper, whose two extern methods forward to
 * the native object. UpdateMetadata takes the source and destination as esriSystem IName pointers
 * plus a bool, which crosses as a VARIANT_BOOL. UpdateDatabaseMetadata takes a property set with
 * source and destination IDatasetName pointers.
 */
namespace ESRI.ArcGIS.Geodatabase
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  [Guid("375A6DF7-81B0-4278-B83F-D2BE99694E56")]
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ComImport]
  public class MetadataCopyHelperClass : MetadataCopyHelper, ICopyHelper
  {
    /// <summary>
    /// In both methods src comes before dest. Swapping them hands the native call the pair
    /// reversed.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void UpdateMetadata([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IName src, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IName dest, [In] bool isMove);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void UpdateDatabaseMetadata([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet destPropertySet, [In, MarshalAs(UnmanagedType.Interface)] IDatasetName src, [In, MarshalAs(UnmanagedType.Interface)] IDatasetName dest);
  }
}
