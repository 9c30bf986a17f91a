/*
 * Exposes a creatable COM coclass implementing IMetadataSynchronizer and
 * IMetadataSynchronizerManager, all through extern calls to the native object. Update takes an XML
 * property set, a BSTR item description and a value marshaled as a VARIANT through
 * UnmanagedType.Struct. The manager methods GetSynchronizer, SetEnabled and GetEnabled all address
 * synchronizers by an int Index.
 */
namespace ESRI.ArcGIS.Geodatabase
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  [Guid("C10124EE-3648-445E-A16B-9D2755FBD690")]
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ComImport]
  public class MetadataSynchronizerClass : MetadataSynchronizer, IMetadataSynchronizer, IMetadataSynchronizerManager
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Update([In, MarshalAs(UnmanagedType.Interface)] IXmlPropertySet PropertySet, [In, MarshalAs(UnmanagedType.BStr)] string itemDesc, [In, MarshalAs(UnmanagedType.Struct)] object Value);

    [return: MarshalAs(UnmanagedType.Interface)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern IMetadataSynchronizer GetSynchronizer([In] int Index);

    /// <summary>
    /// No range check runs in managed code. The index goes straight to the native call, with
    /// Enabled as a VARIANT_BOOL.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetEnabled([In] int Index, [In] bool Enabled);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool GetEnabled([In] int Index);
  }
}
