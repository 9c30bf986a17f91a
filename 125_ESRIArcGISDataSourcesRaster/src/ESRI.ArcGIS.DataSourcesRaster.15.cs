/*
 * Declares managed wrappers for COM classes that provide raster functions and their argument
 * objects for reprojection, resampling and S1 radiometric calibration. Each class is marked
 * ComImport with a fixed GUID, so constructing one with new makes the runtime create the COM
 * object with that class ID. Each of its extern InternalCall methods is then dispatched to the
 * matching interface slot on that object rather than running managed code. Function classes expose
 * Bind, Update and Read, while argument classes hold named values through GetValue and PutValue
 * and can resolve them against a row and a property set. Both kinds share binary persistence
 * through IPersistStream and XML persistence through IXMLSerialize, so their state can be saved
 * and restored either way.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.DataSourcesRaster
{
  /// <summary>
  /// The GUID is the class ID used when the wrapper is instantiated, so changing it would bind new
  /// instances to a different COM class or fail creation. FCanCreate marks the class as creatable
  /// from the type library.
  /// </summary>
  [ComImport]
  [ClassInterface(ClassInterfaceType.None)]
  [Guid("23D7CD5B-224B-42F3-945D-13ADFBB71B9F")]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  public class ReprojectFunctionClass : ReprojectFunction, IRasterFunction, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IXMLVersionSupport
  {
    /// <summary>
    /// The arguments object is marshaled as a bare IUnknown, so the compiler accepts any object
    /// here; any check that it is a suitable arguments instance happens on the native side, not in
    /// this wrapper.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Bind([In] [MarshalAs(UnmanagedType.IUnknown)] object pArguments);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Update();

    /// <summary>
    /// All three parameters are passed as COM interface pointers: pTlc is a point, pRaster the
    /// raster and pPixelBlock the block of pixels; a null reference is passed on as a null
    /// interface pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Read([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IPnt pTlc, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRaster pRaster, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IPixelBlock pPixelBlock);

    /// <summary>
    /// This public GetClassID serves IPersist, while the explicit IPersistStream.GetClassID below
    /// fills the separate slot of the same name, since both listed interfaces declare it and each
    /// must be implemented.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetClassID(out Guid pClassID);

    /// <summary>
    /// Being an explicit implementation, this member is only reachable after casting the instance
    /// to IPersistStream.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out Guid pClassID);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void IsDirty();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

    /// <summary>
    /// fClearDirty is an int carrying a COM BOOL: nonzero asks the object to clear its dirty state
    /// once the save succeeds, zero leaves it as it was.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

    /// <summary>
    /// GetSizeMax reports an upper bound, in bytes, of what Save would write, as a 64-bit unsigned
    /// value inside the _ULARGE_INTEGER struct, which callers can use to size a stream beforehand.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

    /// <summary>
    /// Serialize and Deserialize are the XML counterparts of Save and Load, writing and reading the
    /// object's state through an IXMLSerializeData instance.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Serialize([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Deserialize([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

    /// <summary>
    /// SpecialName marks this as the getter of the MinNamespaceSupported property from
    /// IXMLVersionSupport; the native BSTR result is converted by the marshaler into a managed
    /// string.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    [SpecialName]
    public virtual extern string get_MinNamespaceSupported();
  }

  /// <summary>
  /// Argument object for the resample function; besides the generic IRasterFunctionArguments
  /// members declared below it lists IResampleFunctionArguments, whose specific members are reached
  /// by casting to that interface.
  /// </summary>
  [Guid("B83AC8E9-36F2-41EB-B4FF-938B91616774")]
  [ComImport]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ClassInterface(ClassInterfaceType.None)]
  public class ResampleFunctionArgumentsClass : ResampleFunctionArguments, IRasterFunctionArguments, IResampleFunctionArguments, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IXMLVersionSupport
  {
    /// <summary>
    /// The named value comes back as a VARIANT, which UnmanagedType.Struct on an object return
    /// turns into a boxed managed value or a COM object; Name travels as a BSTR.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object GetValue([In] [MarshalAs(UnmanagedType.BStr)] string Name);

    /// <summary>
    /// Value is converted to a VARIANT before the call, so it must be a type the marshaler can
    /// express that way, such as a number, string or COM object, or the call fails before reaching
    /// native code.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void PutValue([In] [MarshalAs(UnmanagedType.BStr)] string Name, [In] [MarshalAs(UnmanagedType.Struct)] object Value);

    /// <summary>
    /// Remove drops one argument by name, whereas RemoveAll below clears every stored argument in
    /// one call.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Remove([In] [MarshalAs(UnmanagedType.BStr)] string Name);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void RemoveAll();

    /// <summary>
    /// Resolve and Update both take a geodatabase row and a property set as interface pointers;
    /// Update also takes another IRasterFunctionArguments instance as a template.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Resolve([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow pRow, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pPropertySet);

    /// <summary>
    /// This three-parameter Update belongs to IRasterFunctionArguments and is unrelated to the
    /// parameterless Update on the function classes.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Update([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow pRow, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pPropertySet, [In] [MarshalAs(UnmanagedType.Interface)] IRasterFunctionArguments pTemplateArguments);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetClassID(out Guid pClassID);

    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out Guid pClassID);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void IsDirty();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Serialize([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Deserialize([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    [SpecialName]
    public virtual extern string get_MinNamespaceSupported();
  }

  /// <summary>
  /// Member layout matches ReprojectFunctionClass; only the class ID and the first listed
  /// interface, ResampleFunction, differ.
  /// </summary>
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ClassInterface(ClassInterfaceType.None)]
  [ComImport]
  [Guid("52D49E38-857D-4522-8E88-5AA58CFFD22D")]
  public class ResampleFunctionClass : ResampleFunction, IRasterFunction, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IXMLVersionSupport
  {
    /// <summary>
    /// Bind receives the arguments object, for example a ResampleFunctionArgumentsClass instance,
    /// again typed only as IUnknown.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Bind([In] [MarshalAs(UnmanagedType.IUnknown)] object pArguments);

    /// <summary>
    /// The parameterless Update is part of IRasterFunction and takes no input from managed code, so
    /// whatever it acts on is held inside the COM object.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Update();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Read([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IPnt pTlc, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRaster pRaster, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IPixelBlock pPixelBlock);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetClassID(out Guid pClassID);

    /// <summary>
    /// As in the other wrappers, the IPersistStream copy of GetClassID needs a cast to
    /// IPersistStream to be called.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out Guid pClassID);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void IsDirty();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Serialize([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Deserialize([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    [SpecialName]
    public virtual extern string get_MinNamespaceSupported();
  }

  /// <summary>
  /// Same layout as ResampleFunctionArgumentsClass, but the specific interface listed is
  /// IS1RadiometricCalibrationFunctionArguments, reached by casting the instance to it.
  /// </summary>
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [Guid("1605363A-0207-40E7-B7FD-C3F91299C8BD")]
  [ComImport]
  [ClassInterface(ClassInterfaceType.None)]
  public class S1RadiometricCalibrationFunctionArgumentsClass : S1RadiometricCalibrationFunctionArguments, IRasterFunctionArguments, IS1RadiometricCalibrationFunctionArguments, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IXMLVersionSupport
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object GetValue([In] [MarshalAs(UnmanagedType.BStr)] string Name);

    /// <summary>
    /// Values stored here go through the same VARIANT conversion as in the resample arguments
    /// class.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void PutValue([In] [MarshalAs(UnmanagedType.BStr)] string Name, [In] [MarshalAs(UnmanagedType.Struct)] object Value);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Remove([In] [MarshalAs(UnmanagedType.BStr)] string Name);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void RemoveAll();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Resolve([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow pRow, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pPropertySet);

    /// <summary>
    /// pTemplateArguments is typed as the generic IRasterFunctionArguments, so any argument class
    /// from this file satisfies the compiler.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Update([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow pRow, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pPropertySet, [In] [MarshalAs(UnmanagedType.Interface)] IRasterFunctionArguments pTemplateArguments);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetClassID(out Guid pClassID);

    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out Guid pClassID);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void IsDirty();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Serialize([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Deserialize([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    [SpecialName]
    public virtual extern string get_MinNamespaceSupported();
  }

  /// <summary>
  /// Function wrapper for S1 radiometric calibration, declared with the same members as the other
  /// two function classes and differing only in class ID and the first listed interface.
  /// </summary>
  [Guid("10E53781-6E44-4C99-B562-2F79C81DC956")]
  [ComImport]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ClassInterface(ClassInterfaceType.None)]
  public class S1RadiometricCalibrationFunctionClass : S1RadiometricCalibrationFunction, IRasterFunction, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IXMLVersionSupport
  {
    /// <summary>
    /// The calibration function is bound through the same IUnknown-typed parameter as the others.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Bind([In] [MarshalAs(UnmanagedType.IUnknown)] object pArguments);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Update();

    /// <summary>
    /// Read uses the identical signature to the reproject and resample Read, so callers can drive
    /// any of the three function classes through IRasterFunction alone.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Read([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IPnt pTlc, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRaster pRaster, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IPixelBlock pPixelBlock);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetClassID(out Guid pClassID);

    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out Guid pClassID);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void IsDirty();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

    /// <summary>
    /// Save here follows the same COM BOOL rule for fClearDirty as the other wrappers.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Serialize([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Deserialize([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

    /// <summary>
    /// The attribute order differs from the earlier getters, but attribute order has no effect, so
    /// this is the same MinNamespaceSupported property getter.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string get_MinNamespaceSupported();
  }
}
