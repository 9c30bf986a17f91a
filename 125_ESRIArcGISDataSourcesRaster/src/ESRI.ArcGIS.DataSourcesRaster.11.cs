/*
 * Declares managed wrappers for five creatable COM classes of the raster data source library, so
 * .NET code can create them with new and call them through their interfaces. Each class carries
 * ComImport and a Guid, so constructing one asks the runtime to create the COM object registered
 * under that CLSID. The runtime forwards every extern InternalCall member to the matching
 * interface slot, with no managed body. MarshalAs attributes fix how each argument crosses: BStr
 * for strings, Struct for VARIANT-typed objects, and Interface or IUnknown for object references.
 * The wrappers declare no fields, so all state lives in the COM objects.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.DataSourcesRaster
{
  /// <summary>
  /// ClassInterfaceType.None generates no class interface, so the members work only through the
  /// listed interfaces, and each public extern is matched by signature to the interface that
  /// declares it.
  /// </summary>
  [ComImport, Guid("6A5BB65A-9CF2-4AA4-9EB1-D7E8DE9A6DD6"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
  public class RasterDatasetCrawlerClass : RasterDatasetCrawler, IDataSourceCrawler, IFileCrawler, IRasterDatasetCrawler
  {
    /// <summary>
    /// The enumerator comes back as a COM interface pointer, which the runtime wraps, and the
    /// cancel tracker is passed through as an interface reference.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IEnumVariantSimple Crawl([In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);

        /// <summary>
        /// Filter, Path and Recurse are explicit implementations, so they are not visible on a
        /// RasterDatasetCrawlerClass variable; cast to IDataSourceCrawler or IFileCrawler to read
        /// or set them. The strings cross as BSTRs both ways.
        /// </summary>
        extern string IDataSourceCrawler.Filter { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern string IFileCrawler.Path { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern bool IFileCrawler.Recurse { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
  }

  /// <summary>
  /// Besides the function and collection interfaces, the class offers two persistence paths: binary
  /// through IPersistStream and XML through IXMLSerialize.
  /// </summary>
  [Guid("1F120F8F-17AA-4B8E-8CD8-6007E0DEDB80"), ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
  public class RasterFunctionCollectionClass : RasterFunctionCollection, IRasterFunction, IRasterFunctionCollection, IPersist, IPersistStream, IXMLSerialize, IXMLVersionSupport
  {
    /// <summary>
    /// Only a getter is declared, so this string is read-only from managed code.
    /// </summary>
    public virtual extern string MinNamespaceSupported { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    /// <summary>
    /// The argument is marshaled as a bare IUnknown, so any COM-visible object can be passed, and
    /// the COM side decides what it accepts.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Bind([In, MarshalAs(UnmanagedType.IUnknown)] object pArguments);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Update();
    /// <summary>
    /// pPixelBlock is marked In, but it is an interface pointer, so the COM object can still change
    /// the block it refers to, and the caller sees those changes through the same object.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Read([In, MarshalAs(UnmanagedType.Interface)] IPnt pTlc, [In, MarshalAs(UnmanagedType.Interface)] IRaster pRaster, [In, MarshalAs(UnmanagedType.Interface)] IPixelBlock pPixelBlock);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetClassID(out Guid pClassID);
    /// <summary>
    /// IPersist and IPersistStream both declare GetClassID. The public method serves IPersist, and
    /// this explicit one gives IPersistStream its own slot; both forward to COM.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IPersistStream.GetClassID(out Guid pClassID);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void IsDirty();
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
    /// <summary>
    /// fClearDirty is an int holding a COM BOOL, where any nonzero value asks the object to clear
    /// its dirty state after writing to the stream.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
    /// <summary>
    /// The size arrives through the out _ULARGE_INTEGER struct, not as a return value.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
    /// <summary>
    /// Serialize and Deserialize work on IXMLSerializeData instead of a stream, giving an XML route
    /// beside the binary Load and Save pair.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
  }

  /// <summary>
  /// The same member names appear on IPropertySet and IPropertySet2, so each name is declared twice
  /// below: once publicly and once as an explicit IPropertySet2 implementation.
  /// </summary>
  [Guid("E7E9FA4F-FCC6-483D-9450-FF38B6A2C315"), ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
  public class RasterFunctionTemplateArgumentsClass : RasterFunctionTemplateArguments, IRasterFunctionArguments, IPropertySet, IPropertySet2, IPersist, IPersistStream, IXMLSerialize, IXMLVersionSupport
  {
    /// <summary>
    /// The value comes back as a VARIANT boxed into object, so callers must cast it to the runtime
    /// type they expect.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object GetValue([In, MarshalAs(UnmanagedType.BStr)] string Name);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void PutValue([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct)] object Value);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Remove([In, MarshalAs(UnmanagedType.BStr)] string Name);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void RemoveAll();
    /// <summary>
    /// Resolve and Update both take a row and a property set; Update also takes a second
    /// IRasterFunctionArguments as pTemplateArguments.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Resolve([In, MarshalAs(UnmanagedType.Interface)] IRow pRow, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet pPropertySet);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Update([In, MarshalAs(UnmanagedType.Interface)] IRow pRow, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet pPropertySet, [In, MarshalAs(UnmanagedType.Interface)] IRasterFunctionArguments pTemplateArguments);
    public virtual extern int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object GetProperty([In, MarshalAs(UnmanagedType.BStr)] string Name);
    /// <summary>
    /// names goes in and values comes out, both as VARIANTs boxed into object, so any arrays they
    /// carry must be cast by the caller.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetProperties([In, MarshalAs(UnmanagedType.Struct)] object names, [MarshalAs(UnmanagedType.Struct)] out object values);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetAllProperties([MarshalAs(UnmanagedType.Struct)] out object names, [MarshalAs(UnmanagedType.Struct)] out object values);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetProperty([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct)] object Value);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetProperties([In, MarshalAs(UnmanagedType.Struct)] object names, [In, MarshalAs(UnmanagedType.Struct)] object values);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] IPropertySet PropertySet);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void RemoveProperty([In, MarshalAs(UnmanagedType.BStr)] string Name);
    /// <summary>
    /// These explicit IPropertySet2 members repeat the public signatures, so a call through
    /// IPropertySet2 and a call through the other interface that declares these names each reach
    /// their own slot.
    /// </summary>
    extern int IPropertySet2.Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    extern object IPropertySet2.GetProperty([In, MarshalAs(UnmanagedType.BStr)] string Name);
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IPropertySet2.GetProperties([In, MarshalAs(UnmanagedType.Struct)] object names, [MarshalAs(UnmanagedType.Struct)] out object values);
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IPropertySet2.GetAllProperties([MarshalAs(UnmanagedType.Struct)] out object names, [MarshalAs(UnmanagedType.Struct)] out object values);
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IPropertySet2.SetProperty([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct)] object Value);
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IPropertySet2.SetProperties([In, MarshalAs(UnmanagedType.Struct)] object names, [In, MarshalAs(UnmanagedType.Struct)] object values);
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern bool IPropertySet2.IsEqual([In, MarshalAs(UnmanagedType.Interface)] IPropertySet PropertySet);
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IPropertySet2.RemoveProperty([In, MarshalAs(UnmanagedType.BStr)] string Name);
    /// <summary>
    /// IsEqualNoCase has no duplicate here, so it is reached through the class or through whichever
    /// interface declares it.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool IsEqualNoCase([In, MarshalAs(UnmanagedType.Interface)] IPropertySet PropertySet);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetClassID(out Guid pClassID);
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IPersistStream.GetClassID(out Guid pClassID);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void IsDirty();
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
    /// <summary>
    /// Its place at the end of the class does not change dispatch, because each call goes through
    /// the slot of the interface that declares it.
    /// </summary>
    public virtual extern string MinNamespaceSupported { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
  }

  /// <summary>
  /// This class implements a single interface, so its one method is reachable both on the class and
  /// through IRasterDomainExtractor.
  /// </summary>
  [Guid("A48A92B0-EC2F-11D4-B2B1-00508BCDC74B"), ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
  public class RasterDomainExtractorClass : RasterDomainExtractor, IRasterDomainExtractor
  {
    /// <summary>
    /// The bool uses the default COM marshaling for bool, VARIANT_BOOL, and the polygon comes back
    /// as a wrapped interface reference.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IPolygon ExtractDomain([In, MarshalAs(UnmanagedType.Interface)] IRaster pRaster, [In] bool bPixelCenterBased);
  }

  /// <summary>
  /// Like the other classes, this helper holds no managed state; every call goes to the COM object
  /// created from its CLSID.
  /// </summary>
  [Guid("B55F1F83-3745-4C88-BBE1-4FC7A0273409"), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
  public class RasterFunctionHelperClass : RasterFunctionHelper, IRasterFunctionHelper
  {
    /// <summary>
    /// As with the collection's Bind, the argument crosses as a bare IUnknown, so its accepted
    /// types are set by the COM side.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Bind([In, MarshalAs(UnmanagedType.IUnknown)] object pArguments);
    /// <summary>
    /// Unlike the collection's Read, this one takes an extra pReferenceRaster between the raster
    /// and the pixel block, so argument order matters when porting calls between the two.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Read([In, MarshalAs(UnmanagedType.Interface)] IPnt pTlc, [In, MarshalAs(UnmanagedType.Interface)] IRaster pRaster, [In, MarshalAs(UnmanagedType.Interface)] IRaster pReferenceRaster, [In, MarshalAs(UnmanagedType.Interface)] IPixelBlock pPixelBlock);
    /// <summary>
    /// Nothing is returned directly: both the band ID array and the new raster come back through
    /// out parameters, so callers must declare two variables to receive them.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void CreateRaster([In, MarshalAs(UnmanagedType.Interface)] IRaster pRaster, [In, MarshalAs(UnmanagedType.Interface)] IRaster pReferenceRaster, [MarshalAs(UnmanagedType.Interface)] out ILongArray ppBandIDs, [MarshalAs(UnmanagedType.Interface)] out IRaster ppNewRaster);
  }
}
