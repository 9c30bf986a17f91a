/*
 * Gives managed code a COM arguments object that implements IContrastBrightnessFunctionArguments
 * alongside the general raster function argument interfaces. ComImport with this Guid makes
 * construction create the COM class. Every extern InternalCall member forwards to that object
 * instead of running managed code. Values are stored and fetched by name, removed singly or all at
 * once, and resolved or updated against a row and a property set. The object can also be saved to
 * a stream, XML or JSON and restored from each. The IRasterFunctionArguments2 members appear
 * twice, once public and once explicit, so calls through either interface reach the object.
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
  /// Summary description for ContrastBrightnessFunctionArguments.
  /// </summary>
  [ComImport]
  [ClassInterface(ClassInterfaceType.None)]
  [Guid("634CBD5D-BB9D-4372-A908-230FB8BA5355")]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class ContrastBrightnessFunctionArgumentsClass : ContrastBrightnessFunctionArguments, IRasterFunctionArguments, IRasterFunctionArguments2, IContrastBrightnessFunctionArguments, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IXMLVersionSupport
  {

    #region IPropertySet Members

    /// <summary>
    /// The return is marshaled from a COM VARIANT, so the caller receives a boxed value, or null
    /// for an empty variant, and must cast it to the expected type.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object GetValue([In] [MarshalAs(UnmanagedType.BStr)] string Name);

    /// <summary>
    /// Value is marshaled as a VARIANT whose type follows the managed object's type; a boxed int,
    /// for example, becomes a four-byte integer variant.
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
    /// No member here is marked PreserveSig, so a failing HRESULT from Resolve or any other call is
    /// thrown as a COMException rather than returned.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Resolve([In] [MarshalAs(UnmanagedType.Interface)] IRow pRow, [In] [MarshalAs(UnmanagedType.Interface)] IPropertySet pPropertySet);


    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Update([In] [MarshalAs(UnmanagedType.Interface)] IRow pRow, [In] [MarshalAs(UnmanagedType.Interface)] IPropertySet pPropertySet, [In] [MarshalAs(UnmanagedType.Interface)] IRasterFunctionArguments pTemplateArguments);

    #endregion

    #region IRasterFunctionArguments2 Members
    /// <summary>
    /// Explicit counterparts of the public members above: code holding an IRasterFunctionArguments2
    /// reference binds to these slots, yet the calls still reach this same COM instance.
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
    /// Produces the arguments as an IJSONObject interface pointer; FromJSON below takes such an
    /// object to restore them.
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
    /// Explicit IPersistStream slot for GetClassID; an IPersist reference uses the public method
    /// above instead.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out System.Guid pClassID);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void IsDirty();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

    /// <summary>
    /// Per the IPersistStream contract, a nonzero fClearDirty resets the dirty state once the write
    /// succeeds.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

    /// <summary>
    /// Per IPersistStream, this returns the most bytes Save may need as an unsigned 64-bit value in
    /// _ULARGE_INTEGER, so a caller can size a stream before saving.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
    #endregion

    #region IXmlSerialize Members

    /// <summary>
    /// Writes the object's state into the supplied XML serialize data; Deserialize below reads it
    /// back from the same kind of object.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Serialize([In] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Deserialize([In] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

    #endregion

    #region IPersistVariant Members

    /// <summary>
    /// SpecialName marks this as the getter of a read-only property in metadata; its BSTR result
    /// becomes a managed string.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string get_MinNamespaceSupported();


      // IRasterFunctionArguments2 members, as the interface declares them.
      extern ESRI.ArcGIS.esriSystem.IStringArray IRasterFunctionArguments2.Names { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
      /// <summary>
      /// Like Names above, Values and FileList have only explicit getters, so a caller must cast
      /// the object to IRasterFunctionArguments2 to read them; each returns a COM array interface.
      /// </summary>
      extern ESRI.ArcGIS.esriSystem.IVariantArray IRasterFunctionArguments2.Values { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
      extern ESRI.ArcGIS.esriSystem.IStringArray IRasterFunctionArguments2.FileList { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
  }

    #endregion

}
