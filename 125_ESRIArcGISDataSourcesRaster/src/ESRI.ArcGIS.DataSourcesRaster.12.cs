/*
 * Declares four COM classes from the ArcObjects raster library, each bound by its Guid attribute
 * to a native class ID, so that constructing one with new creates the native object through COM
 * interop. Every method and property accessor is an extern InternalCall member with no managed
 * body: the runtime forwards each call to the matching COM interface slot, passing strings as
 * BSTR, object values as VARIANT or IUnknown, and interfaces as COM pointers. Two of the classes
 * are argument containers that store named values, one is a raster function with key properties
 * per dataset and per band, and one is an indexed list of IRasterInfo items. All four implement
 * IPersistStream and IXMLSerialize, so state written by Save or Serialize can be restored with
 * Load or Deserialize.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.DataSourcesRaster;
namespace ESRI.ArcGIS.DataSourcesRaster
{
  #region Wrapper Classes

  /// <summary>
  /// Wrapper class for ESRI.ArcGIS.DataSourcesRaster.RasterInfoFunctionArguments.
  /// </summary>
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [Guid("877BD868-EE05-4493-B586-BB71681F0665")]
  [ClassInterface(ClassInterfaceType.None)]
  [ComImport()]
  public class RasterInfoFunctionArgumentsClass : RasterInfoFunctionArguments, IRasterFunctionArguments, IRasterInfoFunctionArguments, IPersist, IPersistStream, IXMLSerialize, IXMLVersionSupport
  {
    #region Virtual Methods
    #region GetValue
    /// <summary>
    /// Looks up an argument by name, and the native VARIANT comes back boxed as a System.Object, so
    /// callers must cast it to the type they expect.
    /// </summary>
    [return: MarshalAs(UnmanagedType.Struct)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern System.Object GetValue([In, MarshalAs(UnmanagedType.BStr)] string Name);
    #endregion GetValue

    #region PutValue
    /// <summary>
    /// Stores Value under Name; the object is marshalled as a VARIANT, so it must be a type that
    /// COM interop can convert, such as a primitive, a string or a COM object.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void PutValue([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct)] System.Object Value);
    #endregion PutValue

    #region Remove
    /// <summary>
    /// Deletes only the named argument; RemoveAll below clears every stored name at once.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Remove([In, MarshalAs(UnmanagedType.BStr)] string Name);
    #endregion Remove

    #region RemoveAll
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void RemoveAll();
    #endregion RemoveAll

    #region Resolve
    /// <summary>
    /// Takes a row and a property set as COM interfaces; how the arguments are filled from them is
    /// decided by the native implementation.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Resolve([In, MarshalAs(UnmanagedType.Interface)] IRow pRow, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet pPropertySet);
    #endregion Resolve

    #region Update
    /// <summary>
    /// Takes the same row and property set as Resolve, plus a second argument object passed as
    /// pTemplateArguments.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Update([In, MarshalAs(UnmanagedType.Interface)] IRow pRow, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet pPropertySet, [In, MarshalAs(UnmanagedType.Interface)] IRasterFunctionArguments pTemplateArguments);
    #endregion Update

    #region GetClassID
    /// <summary>
    /// Public virtual method; because IPersistStream.GetClassID is implemented explicitly just
    /// below, C# binds this one to IPersist.GetClassID and to direct calls on the class.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetClassID([Out] out System.Guid pClassID);
    /// <summary>
    /// The explicit implementation gives the IPersistStream slot its own extern entry, so code that
    /// holds an IPersistStream reference calls this member rather than the public one.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IPersistStream.GetClassID([Out] out System.Guid pClassID);
    #endregion GetClassID

    #region IsDirty
    /// <summary>
    /// Declared void, so the COM success code is not returned to the managed caller; a failing
    /// HRESULT is raised as an exception by interop.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void IsDirty();
    #endregion IsDirty

    #region Load
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
    #endregion Load

    #region Save
    /// <summary>
    /// fClearDirty is a COM BOOL carried as int: per IPersistStream, nonzero clears the dirty state
    /// after writing, and zero leaves it unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
    #endregion Save

    #region GetSizeMax
    /// <summary>
    /// Reports through the out struct an upper bound on the number of bytes Save would write, which
    /// lets a caller size a stream before saving.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetSizeMax([Out] out _ULARGE_INTEGER pcbSize);
    #endregion GetSizeMax

    #region Serialize
    /// <summary>
    /// XML counterpart of Save; it writes the object's state into the IXMLSerializeData that the
    /// caller supplies.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
    #endregion Serialize

    #region Deserialize
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
    #endregion Deserialize

    #region MinNamespaceSupported
    /// <summary>
    /// Read-only property; the getter is the only accessor and is itself an extern InternalCall
    /// that returns a BSTR converted to a managed string.
    /// </summary>
    public virtual extern string MinNamespaceSupported
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }
    #endregion MinNamespaceSupported
    #endregion Virtual Methods

        /// <summary>
        /// Implemented only explicitly, so RasterInfo is reachable only through an
        /// IRasterInfoFunctionArguments reference, never through a variable of the class type; both
        /// accessors pass the value as a COM interface pointer.
        /// </summary>
        extern IRasterInfo IRasterInfoFunctionArguments.RasterInfo { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
  }

  /// <summary>
  /// Wrapper class for ESRI.ArcGIS.DataSourcesRaster.RasterInfoFunction.
  /// </summary>
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ClassInterface(ClassInterfaceType.None)]
  [Guid("D44242BF-18E8-4670-9F0A-132F0AA58B17")]
  [ComImport()]
  public class RasterInfoFunctionClass : RasterInfoFunction, IRasterFunction, IRasterFunction2, IPersist, IPersistStream, IXMLSerialize, IXMLVersionSupport, IRasterKeyProperties
  {
    #region Virtual Methods
    #region Bind
    /// <summary>
    /// The argument object is passed as a raw IUnknown, so any COM object can be handed over; its
    /// interface is checked on the native side, not by the C# compiler.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Bind([In, MarshalAs(UnmanagedType.IUnknown)] System.Object pArguments);
    #endregion Bind

    #region _Update
    /// <summary>
    /// Parameterless Update, unlike the three-argument Update of the argument classes; the region
    /// label differs from the method name.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Update();
    #endregion _Update

    #region Read
    /// <summary>
    /// Takes a point, a raster and a pixel block, all as COM interfaces; the pixel block is marked
    /// In, yet it is an interface pointer, so the native code works on the caller's object.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Read([In, MarshalAs(UnmanagedType.Interface)] IPnt pTlc, [In, MarshalAs(UnmanagedType.Interface)] IRaster pRaster, [In, MarshalAs(UnmanagedType.Interface)] IPixelBlock pPixelBlock);
    #endregion Read

    #region ComputeFootprint
    /// <summary>
    /// MaximumVertices is passed as a plain int, and the resulting geometry is returned as an
    /// IGeometry interface pointer.
    /// </summary>
    [return: MarshalAs(UnmanagedType.Interface)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern IGeometry ComputeFootprint([In] int MaximumVertices);
    #endregion ComputeFootprint

    #region RefreshCache
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void RefreshCache();
    #endregion RefreshCache

    #region ClearCache
    /// <summary>
    /// Like Bind, takes its argument object as IUnknown rather than a typed interface.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void ClearCache([In, MarshalAs(UnmanagedType.IUnknown)] System.Object pArguments);
    #endregion ClearCache

    #region GetFiles
    /// <summary>
    /// ppFiles is passed by ref, so the caller sends in a reference, possibly null, and the native
    /// call may replace it with the IStringArray it returns.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetFiles([MarshalAs(UnmanagedType.Interface)] IGeometry pGeometry, [MarshalAs(UnmanagedType.Interface)] ref IStringArray ppFiles);
    #endregion GetFiles

    #region ProcessingCost
    /// <summary>
    /// The cost comes back through a ref double rather than a return value, so the caller must
    /// initialise the variable before the call.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void ProcessingCost(ref double pProcessingCost);
    #endregion ProcessingCost

    #region GetClassID
    /// <summary>
    /// The explicit IPersistStream.GetClassID below leaves this public method to satisfy
    /// IPersist.GetClassID.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetClassID([Out] out System.Guid pClassID);
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IPersistStream.GetClassID([Out] out System.Guid pClassID);
    #endregion GetClassID

    #region IsDirty
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void IsDirty();
    #endregion IsDirty

    #region Load
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
    #endregion Load

    #region Save
    /// <summary>
    /// Same COM BOOL convention as the other Save members: any nonzero fClearDirty clears the dirty
    /// state after writing.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
    #endregion Save

    #region GetSizeMax
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetSizeMax([Out] out _ULARGE_INTEGER pcbSize);
    #endregion GetSizeMax

    #region Serialize
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
    #endregion Serialize

    #region Deserialize
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
    #endregion Deserialize

    #region MinNamespaceSupported
    public virtual extern string MinNamespaceSupported
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }
    #endregion MinNamespaceSupported

    #region GetProperty
    /// <summary>
    /// Reads a key property for the whole dataset by name and returns it as a boxed VARIANT;
    /// GetBandProperty below does the same for a single band.
    /// </summary>
    [return: MarshalAs(UnmanagedType.Struct)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern System.Object GetProperty([In, MarshalAs(UnmanagedType.BStr)] string sName);
    #endregion GetProperty

    #region SetProperty
    /// <summary>
    /// vtValue is marshalled as a VARIANT, so only COM-convertible values can be stored.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetProperty([In, MarshalAs(UnmanagedType.BStr)] string sName, [In, MarshalAs(UnmanagedType.Struct)] System.Object vtValue);
    #endregion SetProperty

    #region RemoveProperty
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void RemoveProperty([In, MarshalAs(UnmanagedType.BStr)] string sName);
    #endregion RemoveProperty

    #region GetAllProperties
    /// <summary>
    /// Returns the property names and values through two out arrays, so the caller passes
    /// uninitialised variables and receives both results from a single call.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetAllProperties([MarshalAs(UnmanagedType.Interface)] out IStringArray ppNames, [MarshalAs(UnmanagedType.Interface)] out IVariantArray ppValues);
    #endregion GetAllProperties

    #region GetBandProperty
    /// <summary>
    /// Band-level form of GetProperty; BandIndex picks the band, and whether it counts from zero or
    /// one is decided natively.
    /// </summary>
    [return: MarshalAs(UnmanagedType.Struct)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern System.Object GetBandProperty([In, MarshalAs(UnmanagedType.BStr)] string sName, [In] int BandIndex);
    #endregion GetBandProperty

    #region SetBandProperty
    /// <summary>
    /// Sets a property on one band only, leaving the dataset-level properties written by
    /// SetProperty as they are.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetBandProperty([In, MarshalAs(UnmanagedType.BStr)] string sName, [In] int BandIndex, [In, MarshalAs(UnmanagedType.Struct)] System.Object vtValue);
    #endregion SetBandProperty

    #region RemoveBandProperty
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void RemoveBandProperty([In, MarshalAs(UnmanagedType.BStr)] string sName, [In] int BandIndex);
    #endregion RemoveBandProperty

    #region GetAllBandProperties
    /// <summary>
    /// Band-level form of GetAllProperties; BandIndex is passed in and the two arrays come back
    /// through out parameters.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetAllBandProperties([In] int BandIndex, [MarshalAs(UnmanagedType.Interface)] out IStringArray ppNames, [MarshalAs(UnmanagedType.Interface)] out IVariantArray ppValues);
    #endregion GetAllBandProperties
    #endregion Virtual Methods
  }

  /// <summary>
  /// Wrapper class for ESRI.ArcGIS.DataSourcesRaster.RasterInfos.
  /// </summary>
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ClassInterface(ClassInterfaceType.None)]
  [Guid("F01B2CC6-A685-456D-B23F-909596DFD9A2")]
  [ComImport()]
  public class RasterInfosClass : RasterInfos, IRasterInfos, IXMLSerialize, IXMLVersionSupport, IPersistStream, IPersist
  {
    #region Virtual Methods
    #region Remove
    /// <summary>
    /// Removes the item at index; the valid range and what happens outside it are decided by the
    /// native list.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Remove([In] int index);
    #endregion Remove

    #region RemoveAll
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void RemoveAll();
    #endregion RemoveAll

    #region Add
    /// <summary>
    /// Appends an IRasterInfo to the list, while Insert below places one at a given index.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)] IRasterInfo pRasterInfo);
    #endregion Add

    #region Insert
    /// <summary>
    /// Insert takes the index first and the item second, the reverse of the argument order in a
    /// call such as Remove followed by Add.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Insert([In] int index, [In, MarshalAs(UnmanagedType.Interface)] IRasterInfo pRasterInfo);
    #endregion Insert

    #region Serialize
    /// <summary>
    /// Writes the whole list as XML; Deserialize restores it from the same kind of
    /// IXMLSerializeData.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
    #endregion Serialize

    #region Deserialize
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
    #endregion Deserialize

    #region MinNamespaceSupported
    public virtual extern string MinNamespaceSupported
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }
    #endregion MinNamespaceSupported

    #region GetClassID
    /// <summary>
    /// Here IPersist.GetClassID is the explicit member, declared at the end of the class, so this
    /// public method is the one that C# binds to IPersistStream.GetClassID.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetClassID([Out] out System.Guid pClassID);
    #endregion GetClassID

    #region IsDirty
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void IsDirty();
    #endregion IsDirty

    #region Load
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
    #endregion Load

    #region Save
    /// <summary>
    /// Writes the list's state to the stream, with fClearDirty following the same BOOL convention
    /// as the other classes.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
    #endregion Save

    #region GetSizeMax
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetSizeMax([Out] out _ULARGE_INTEGER pcbSize);
    #endregion GetSizeMax
    /// <summary>
    /// Explicit IPersist slot, reached only through an IPersist reference; the other classes make
    /// the opposite choice and implement IPersistStream.GetClassID explicitly.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IPersist.GetClassID([Out] out System.Guid pClassID);

    #endregion Virtual Methods
  }

  /// <summary>
  /// Wrapper class for ESRI.ArcGIS.DataSourcesRaster.RasterItemFunctionArguments.
  /// </summary>
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [Guid("A2A534D3-D721-4C8C-BFAF-98C6D835DAF2")]
  [ClassInterface(ClassInterfaceType.None)]
  [ComImport()]
  public class RasterItemFunctionArgumentsClass : RasterItemFunctionArguments, IRasterFunctionArguments, IRasterItemFunctionArguments, IPersist, IPersistStream, IXMLSerialize, IXMLVersionSupport
  {
    #region Virtual Methods
    #region GetValue
    /// <summary>
    /// Same named-value lookup as in RasterInfoFunctionArgumentsClass, but on a separate COM class
    /// with its own Guid, so values stored in one are not seen by the other.
    /// </summary>
    [return: MarshalAs(UnmanagedType.Struct)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern System.Object GetValue([In, MarshalAs(UnmanagedType.BStr)] string Name);
    #endregion GetValue

    #region PutValue
    /// <summary>
    /// Stores a named value, marshalled as a VARIANT, in this argument object.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void PutValue([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct)] System.Object Value);
    #endregion PutValue

    #region Remove
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Remove([In, MarshalAs(UnmanagedType.BStr)] string Name);
    #endregion Remove

    #region RemoveAll
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void RemoveAll();
    #endregion RemoveAll

    #region Resolve
    /// <summary>
    /// Same row and property set signature as RasterInfoFunctionArgumentsClass.Resolve.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Resolve([In, MarshalAs(UnmanagedType.Interface)] IRow pRow, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet pPropertySet);
    #endregion Resolve

    #region Update
    /// <summary>
    /// pTemplateArguments is typed as the general IRasterFunctionArguments, so either argument
    /// class from this file can be passed to it.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Update([In, MarshalAs(UnmanagedType.Interface)] IRow pRow, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet pPropertySet, [In, MarshalAs(UnmanagedType.Interface)] IRasterFunctionArguments pTemplateArguments);
    #endregion Update

    #region GetClassID
    /// <summary>
    /// With IPersistStream.GetClassID implemented explicitly just below, this public member serves
    /// IPersist and direct calls on the class.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetClassID([Out] out System.Guid pClassID);
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IPersistStream.GetClassID([Out] out System.Guid pClassID);
    #endregion GetClassID

    #region IsDirty
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void IsDirty();
    #endregion IsDirty

    #region Load
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
    #endregion Load

    #region Save
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
    #endregion Save

    #region GetSizeMax
    /// <summary>
    /// Reports through the out struct an upper bound on the bytes a Save call would write.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetSizeMax([Out] out _ULARGE_INTEGER pcbSize);
    #endregion GetSizeMax

    #region Serialize
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
    #endregion Serialize

    #region Deserialize
    /// <summary>
    /// Restores state from XML written by Serialize; values set with PutValue beforehand may be
    /// replaced by what is read back.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
    #endregion Deserialize

    #region MinNamespaceSupported
    /// <summary>
    /// Getter-only property whose single accessor is an extern InternalCall returning a BSTR.
    /// </summary>
    public virtual extern string MinNamespaceSupported
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }
    #endregion MinNamespaceSupported
    #endregion Virtual Methods
  }


  #endregion Wrapper Classes
}
