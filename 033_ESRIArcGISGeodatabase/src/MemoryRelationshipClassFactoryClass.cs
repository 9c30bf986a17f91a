/*
 * Exposes a creatable COM coclass (FCanCreate) implementing IMemoryRelationshipClassFactory with a
 * single extern Open call. The runtime forwards that call to the native object, passing the name,
 * the labels and the key-field names as BSTRs, both object classes as interface pointers, and the
 * cardinality enum by value. The result comes back as an IRelationshipClass.
 */
namespace ESRI.ArcGIS.Geodatabase {
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  //
  // MemoryRelationshipClassFactoryClass
  //
  [Guid("2FC5C57B-EB92-4A61-BBC5-434E388BF3B9")]
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ComImport]
  public class MemoryRelationshipClassFactoryClass : ESRI.ArcGIS.Geodatabase.MemoryRelationshipClassFactory, ESRI.ArcGIS.Geodatabase.IMemoryRelationshipClassFactory
  {
    /// <summary>
    /// Arguments pair up as class then key field: originPrimaryClass with originPrimaryKeyField,
    /// and originForeignClass with originForeignKeyField. Keep that order when calling.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public extern virtual ESRI.ArcGIS.Geodatabase.IRelationshipClass Open([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IObjectClass originPrimaryClass, [In, MarshalAs(UnmanagedType.BStr)] string originPrimaryKeyField, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IObjectClass originForeignClass, [In, MarshalAs(UnmanagedType.BStr)] string originForeignKeyField, [In, MarshalAs(UnmanagedType.BStr)] string ForwardPathLabel, [In, MarshalAs(UnmanagedType.BStr)] string BackwardPathLabel, [In] ESRI.ArcGIS.Geodatabase.esriRelCardinality Cardinality);
  }
}
