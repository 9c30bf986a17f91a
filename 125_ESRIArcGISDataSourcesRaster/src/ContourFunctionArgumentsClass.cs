/*
 * Exposes a COM arguments object for a raster function to managed code. It implements
 * IContourFunctionArguments and ISlopeScalingArguments besides the general argument interfaces.
 * The Guid on this ComImport class decides which coclass construction creates, and every extern
 * InternalCall member hands its call to that COM object. Named values are read and written through
 * GetValue and PutValue, and Resolve and Update work against a row and a property set. The object
 * can be written to a stream, XML or JSON and read back from each. IRasterFunctionArguments2
 * members are declared both publicly and explicitly, so each interface has its own binding.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.DataSourcesRaster;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
  /// <summary>
  /// Summary description for ContourFunctionArguments.
  /// </summary>
  [ComImport]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ClassInterface(ClassInterfaceType.None)]
  [Guid("67C912EA-21D4-4E23-8F78-6F35A7A81E7B")]
	public class ContourFunctionArgumentsClass : ContourFunctionArguments, IRasterFunctionArguments, IRasterFunctionArguments2, IContourFunctionArguments, ISlopeScalingArguments, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IXMLVersionSupport
  {
    #region IPropertySet Members

    /// <summary>
    /// The value comes back as a VARIANT converted to a managed object, so an empty variant arrives
    /// as null and other values arrive boxed and need a cast.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object GetValue([In] [MarshalAs(UnmanagedType.BStr)] string Name);

    /// <summary>
    /// Value is converted to a VARIANT based on its managed type; for example, a boxed double
    /// becomes an eight-byte floating-point variant.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void PutValue([In] [MarshalAs(UnmanagedType.BStr)] string Name, [In] [MarshalAs(UnmanagedType.Struct)] object Value);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Remove([In] [MarshalAs(UnmanagedType.BStr)] string Name);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void RemoveAll();

    #endregion

    #region IRasterFunctionArguments Members

    /// <summary>
    /// None of these members is marked PreserveSig, so if the COM object reports failure from
    /// Resolve or any other call, the runtime throws a COMException.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Resolve([In] [MarshalAs(UnmanagedType.Interface)] IRow pRow, [In] [MarshalAs(UnmanagedType.Interface)] IPropertySet pPropertySet);


    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Update([In] [MarshalAs(UnmanagedType.Interface)] IRow pRow, [In] [MarshalAs(UnmanagedType.Interface)] IPropertySet pPropertySet, [In] [MarshalAs(UnmanagedType.Interface)] IRasterFunctionArguments pTemplateArguments);

    #endregion

    #region IRasterFunctionArguments2 Members
    /// <summary>
    /// Explicit duplicates of the property and resolve members: a call through an
    /// IRasterFunctionArguments2 reference binds here instead of to the public methods, though both
    /// reach this instance.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    extern object IRasterFunctionArguments2.GetValue([In] [MarshalAs(UnmanagedType.BStr)] string Name);

    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IRasterFunctionArguments2.PutValue([In] [MarshalAs(UnmanagedType.BStr)] string Name, [In] [MarshalAs(UnmanagedType.Struct)] object Value);

    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IRasterFunctionArguments2.Remove([In] [MarshalAs(UnmanagedType.BStr)] string Name);

    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IRasterFunctionArguments2.RemoveAll();

    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IRasterFunctionArguments2.Resolve([In] [MarshalAs(UnmanagedType.Interface)] IRow pRow, [In] [MarshalAs(UnmanagedType.Interface)] IPropertySet pPropertySet);

    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IRasterFunctionArguments2.Update([In] [MarshalAs(UnmanagedType.Interface)] IRow pRow, [In] [MarshalAs(UnmanagedType.Interface)] IPropertySet pPropertySet, [In] [MarshalAs(UnmanagedType.Interface)] IRasterFunctionArguments pTemplateArguments);

    /// <summary>
    /// Returns the arguments as an IJSONObject interface pointer; FromJSON below is the reverse
    /// step.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IJSONObject ToJSON();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void FromJSON([In] [MarshalAs(UnmanagedType.Interface)] IJSONObject pJSON, [In] [MarshalAs(UnmanagedType.Interface)] IRasterFunctionTemplateMapper pOptRFTMapper);

    #endregion

    #region IPersistStream Members
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetClassID(out System.Guid pClassID);

    /// <summary>
    /// IPersistStream callers bind to this explicit slot, while the public GetClassID above serves
    /// IPersist; both return the id through pClassID.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out System.Guid pClassID);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void IsDirty();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

    /// <summary>
    /// Under IPersistStream, a nonzero fClearDirty tells the object to mark itself clean after the
    /// write, and zero keeps its dirty state.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

    /// <summary>
    /// Reports, per IPersistStream, an upper bound in bytes on what Save writes, held in the
    /// unsigned 64-bit _ULARGE_INTEGER structure.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
    #endregion

    #region IXmlSerialize Members

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Serialize([In] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Deserialize([In] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

    #endregion

    #region IPersistVariant Members

    /// <summary>
    /// SpecialName flags this as a property getter in metadata; the returned BSTR is marshaled into
    /// a managed string.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string get_MinNamespaceSupported();

    #endregion


      // IRasterFunctionArguments2 members, as the interface declares them.
      extern ESRI.ArcGIS.esriSystem.IStringArray IRasterFunctionArguments2.Names { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
      /// <summary>
      /// Values, like Names above and FileList below, has only an explicit getter, so reading it
      /// needs a cast to IRasterFunctionArguments2; each returns a COM array interface pointer.
      /// </summary>
      extern ESRI.ArcGIS.esriSystem.IVariantArray IRasterFunctionArguments2.Values { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
      extern ESRI.ArcGIS.esriSystem.IStringArray IRasterFunctionArguments2.FileList { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
  }
}
