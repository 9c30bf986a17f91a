/*
 * Declares runtime-callable wrappers for five creatable COM coclasses: a pansharpening pixel
 * filter, an arguments object and a function for pansharpening as a raster function, and a builder
 * and a crawler for PIX files. No member has a managed body. Each extern InternalCall member is
 * dispatched by the runtime to the COM object that the wrapper creates from the class's Guid.
 * MarshalAs attributes fix how strings, interfaces and variants cross that boundary. The types
 * share no managed state and relate only through their signatures, such as the crawler interface
 * the builder both returns and accepts, and Bind taking an IUnknown that an arguments object can
 * supply.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// Creating an instance with new asks COM to create the coclass with this Guid, which
    /// FCanCreate permits. ClassInterfaceType.None generates no extra class interface, so callers
    /// work through the listed interfaces or the public members.
    /// </summary>
    [ComImport]
    [Guid("B58B1271-E6FB-4B27-8417-2B8D62D654B0")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class PansharpeningFilterClass : PansharpeningFilter, IPixelFilter, IPixelFilter2, IPixelFilter3, IPansharpeningFilter, IPansharpeningFilter2, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IDocumentVersionSupportGEN, ESRI.ArcGIS.esriSystem.IXMLVersionSupport
    {
        /// <summary>
        /// Columns and Rows are passed by reference in both directions, so the COM object can read
        /// the caller's values and overwrite them. FHidden only hides the member from type-library
        /// browsers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void GetSize([In][Out] ref int Columns, [In][Out] ref int Rows);

        /// <summary>
        /// Uses the same in/out pattern as GetSize, returning a column and a row through the two
        /// references.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void GetCenterPosition([In][Out] ref int atColumn, [In][Out] ref int atRow);

        /// <summary>
        /// The pixel block crosses as an interface pointer, and nothing is returned, so any change
        /// the filter makes is made on that block's object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Filter([MarshalAs(UnmanagedType.Interface)][In] ESRI.ArcGIS.Geodatabase.IPixelBlock pBlock);

        /// <summary>
        /// Receives overall dimensions as column and row counts, plus an envelope marshalled as an
        /// interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Init([In] int nCols, [In] int nRows, [MarshalAs(UnmanagedType.Interface)][In] ESRI.ArcGIS.Geometry.IEnvelope pExtent);

        /// <summary>
        /// Takes a top-left point and a block size in columns and rows. Unlike Init, it takes no
        /// envelope.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InitBlock([MarshalAs(UnmanagedType.Interface)][In] ESRI.ArcGIS.Geodatabase.IPnt pTopLeft, [In] int nBlkCols, [In] int nBlkRows);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Synchronize([MarshalAs(UnmanagedType.Interface)][In] ESRI.ArcGIS.Geodatabase.IRaster pRaster);

        /// <summary>
        /// Returns the red, green, blue and infrared weights through four out doubles. This public
        /// method serves IPansharpeningFilter; IPansharpeningFilter2 has its own explicit pair
        /// below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryWeights(out double pRW, out double pGW, out double pBW, out double pIW);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PutWeights([In] double RW, [In] double GW, [In] double BW, [In] double IW);

        /// <summary>
        /// This is an explicit implementation, so it is reachable only through an
        /// IPansharpeningFilter2 reference. The raster crosses as an interface pointer in both
        /// directions.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IRaster IPansharpeningFilter2.PanImage
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// The pansharpening method is a plain enum value, passed with no extra marshalling.
        /// </summary>
        extern esriPansharpeningType IPansharpeningFilter2.PansharpeningType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// This is a separate vtable entry from the public QueryWeights even though the signature
        /// matches. A call through an IPansharpeningFilter2 reference lands here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPansharpeningFilter2.QueryWeights(out double pRW, out double pGW, out double pBW, out double pIW);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPansharpeningFilter2.PutWeights([In] double RW, [In] double GW, [In] double BW, [In] double IW);

        /// <summary>
        /// Uses the same get/set marshalling as PanImage, here for the infrared raster.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IRaster IPansharpeningFilter2.InfraredImage
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Sharpen([In] double P, [In][Out] ref double R, [In][Out] ref double G, [In][Out] ref double b, [In][Out] ref double I);

        /// <summary>
        /// IPersist is not in this class's list, so this public method serves
        /// IPersistStream.GetClassID and writes the coclass identifier into the out Guid.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);

        /// <summary>
        /// Declared void, so no value comes back to the caller; a failing HRESULT from the COM call
        /// surfaces as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([MarshalAs(UnmanagedType.Interface)][In] ESRI.ArcGIS.esriSystem.IStream pstm);

        /// <summary>
        /// fClearDirty is an int in the COM BOOL style, where nonzero and zero are the two choices.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([MarshalAs(UnmanagedType.Interface)][In] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

        /// <summary>
        /// The size comes back as the two-part unsigned 64-bit structure, not as a ulong.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsSupportedAtVersion([In] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);

        /// <summary>
        /// The result is marshalled as a VARIANT, so the returned object may be any COM-compatible
        /// value and must be cast by the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ConvertToSupportedObject([In] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);

        /// <summary>
        /// SpecialName marks this as the getter of the MinNamespaceSupported property of
        /// IXMLVersionSupport. The BSTR result is converted to a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_MinNamespaceSupported();
    }

    /// <summary>
    /// Follows the same creation rules as the filter class: new creates the COM coclass with this
    /// Guid.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("09BF8DB7-1A82-4AD2-A366-AEE762487F75")]
    [ClassInterface(ClassInterfaceType.None)]
    public class PansharpeningFunctionArgumentsClass : PansharpeningFunctionArguments, IRasterFunctionArguments, IPansharpeningFunctionArguments, IPansharpeningFunctionArguments2, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IXMLVersionSupport
    {
        /// <summary>
        /// Looks up a value by its BSTR name and returns it as a VARIANT-marshalled object, which
        /// the caller casts to the expected type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetValue([MarshalAs(UnmanagedType.BStr)][In] string Name);

        /// <summary>
        /// Pairs with GetValue: Value is marshalled as a VARIANT and stored under the given name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PutValue([MarshalAs(UnmanagedType.BStr)][In] string Name, [MarshalAs(UnmanagedType.Struct)][In] object Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([MarshalAs(UnmanagedType.BStr)][In] string Name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAll();

        /// <summary>
        /// Both arguments cross as interface pointers, and no value is returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Resolve([MarshalAs(UnmanagedType.Interface)][In] ESRI.ArcGIS.Geodatabase.IRow pRow, [MarshalAs(UnmanagedType.Interface)][In] ESRI.ArcGIS.esriSystem.IPropertySet pPropertySet);

        /// <summary>
        /// Adds a template argument set typed as IRasterFunctionArguments, so another arguments
        /// object, such as an instance of this class, can be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update([MarshalAs(UnmanagedType.Interface)][In] ESRI.ArcGIS.Geodatabase.IRow pRow, [MarshalAs(UnmanagedType.Interface)][In] ESRI.ArcGIS.esriSystem.IPropertySet pPropertySet, [MarshalAs(UnmanagedType.Interface)][In] IRasterFunctionArguments pTemplateArguments);

        /// <summary>
        /// The image properties are typed object and marshalled as IUnknown. Any COM object can be
        /// assigned, and the getter hands back an untyped object that the caller must cast. They
        /// are reachable only through IPansharpeningFunctionArguments2.
        /// </summary>
        extern object IPansharpeningFunctionArguments2.MSImage
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.IUnknown)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.IUnknown)]
            set;
        }

        /// <summary>
        /// Uses the same IUnknown marshalling as MSImage.
        /// </summary>
        extern object IPansharpeningFunctionArguments2.PanImage
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.IUnknown)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.IUnknown)]
            set;
        }

        /// <summary>
        /// Uses the same IUnknown marshalling as MSImage and PanImage.
        /// </summary>
        extern object IPansharpeningFunctionArguments2.InfraredImage
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.IUnknown)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.IUnknown)]
            set;
        }

        /// <summary>
        /// A plain enum, of the same type as the filter's PansharpeningType.
        /// </summary>
        extern esriPansharpeningType IPansharpeningFunctionArguments2.PansharpeningType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Weights come as an IDoubleArray interface, not as the four separate doubles the filter
        /// uses.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IDoubleArray IPansharpeningFunctionArguments2.Weights
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// This public GetClassID serves IPersist. The explicit copy below serves IPersistStream,
        /// so each interface has its own entry.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([MarshalAs(UnmanagedType.Interface)][In] ESRI.ArcGIS.esriSystem.IStream pstm);

        /// <summary>
        /// fClearDirty follows the same int BOOL convention as on the filter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([MarshalAs(UnmanagedType.Interface)][In] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

        /// <summary>
        /// Writes state through the XML serialize data interface. Deserialize reads back through
        /// the same interface type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([MarshalAs(UnmanagedType.Interface)][In] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([MarshalAs(UnmanagedType.Interface)][In] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_MinNamespaceSupported();
    }

    /// <summary>
    /// A creatable raster function coclass with the same persistence members as the arguments
    /// class, plus Bind, Update and Read.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("B54E8861-FCF0-4642-908A-360E1BF5EA79")]
    public class PansharpeningFunctionClass : PansharpeningFunction, IRasterFunction, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IXMLVersionSupport
    {
        /// <summary>
        /// Arguments are taken as IUnknown, so an arguments object such as a
        /// PansharpeningFunctionArgumentsClass instance is passed as a plain object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Bind([MarshalAs(UnmanagedType.IUnknown)][In] object pArguments);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update();

        /// <summary>
        /// The top-left point, raster and pixel block all cross as interface pointers. The method
        /// returns nothing, so any output lands in objects that were passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Read([MarshalAs(UnmanagedType.Interface)][In] ESRI.ArcGIS.Geodatabase.IPnt pTlc, [MarshalAs(UnmanagedType.Interface)][In] ESRI.ArcGIS.Geodatabase.IRaster pRaster, [MarshalAs(UnmanagedType.Interface)][In] ESRI.ArcGIS.Geodatabase.IPixelBlock pPixelBlock);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);

        /// <summary>
        /// This explicit copy gives IPersistStream its own GetClassID entry, separate from the
        /// public one that serves IPersist.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([MarshalAs(UnmanagedType.Interface)][In] ESRI.ArcGIS.esriSystem.IStream pstm);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([MarshalAs(UnmanagedType.Interface)][In] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([MarshalAs(UnmanagedType.Interface)][In] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([MarshalAs(UnmanagedType.Interface)][In] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

        /// <summary>
        /// The property getter for IXMLVersionSupport.MinNamespaceSupported, as on the other
        /// classes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_MinNamespaceSupported();
    }

    /// <summary>
    /// A creatable builder coclass exposing only IRasterBuilder2 and IRasterBuilderInit.
    /// </summary>
    [ComImport]
    [Guid("C055B1FF-F26C-488C-B811-1F871B00F4A6")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class PixFileBuilderClass : PixFileBuilder, IRasterBuilder2, IRasterBuilderInit
    {
        /// <summary>
        /// Returns an IDataSourceCrawler, the same interface type that BeginConstruction accepts,
        /// so the returned crawler can be handed straight to it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDataSourceCrawler GetRecommendedCrawler([MarshalAs(UnmanagedType.Interface)][In] ESRI.ArcGIS.esriSystem.IPropertySet pDataSourceProperties);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeginConstruction([MarshalAs(UnmanagedType.Interface)][In] IDataSourceCrawler pCrawler);

        /// <summary>
        /// crawlerItem is marshalled as a VARIANT, so any value a crawler produced can be passed as
        /// an object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConstructURIs([MarshalAs(UnmanagedType.Struct)][In] object crawlerItem);

        /// <summary>
        /// Returns one IItemURI per call, whereas EndConstruction returns an IItemURIArray.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IItemURI GetNextURI();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IItemURIArray EndConstruction();

        /// <summary>
        /// IsStale and Build both take an IItemURI, the type that GetNextURI returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsStale([MarshalAs(UnmanagedType.Interface)][In] IItemURI pItemURI);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IBuilderItem Build([MarshalAs(UnmanagedType.Interface)][In] IItemURI pItemURI);

        /// <summary>
        /// The data source is a VARIANT, so either a string or a COM object can be passed. The
        /// answer is a managed bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanBuild([MarshalAs(UnmanagedType.Struct)][In] object vtDataSource);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Validate();
    }

    /// <summary>
    /// This crawler coclass implements IDataSourceCrawler2 and three file crawler interfaces. It
    /// also carries IDataSourceCrawler.Filter, so an instance fits where BeginConstruction expects
    /// an IDataSourceCrawler.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("CD87C31A-CF00-49AF-9DCF-561CF08E2001")]
    public class PixFileCrawlerClass : PixFileCrawler, IDataSourceCrawler2, IFileCrawler, IFileCrawler2, IFileCrawler3, IItemPaths, IItemPaths2
    {
        /// <summary>
        /// Takes an ITrackCancel interface and returns an IEnumVariantSimple, from which results
        /// are read as VARIANT values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IEnumVariantSimple Crawl([MarshalAs(UnmanagedType.Interface)][In] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IStringArray GetPaths();

        /// <summary>
        /// The old and new paths are passed as two separate string arrays.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ReplacePaths([MarshalAs(UnmanagedType.Interface)][In] ESRI.ArcGIS.esriSystem.IStringArray pOldPaths, [MarshalAs(UnmanagedType.Interface)][In] ESRI.ArcGIS.esriSystem.IStringArray pNewPaths);

        /// <summary>
        /// The explicit IItemPaths2 copies of GetPaths and ReplacePaths each get their own vtable
        /// entry, while the public ones serve IItemPaths.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ESRI.ArcGIS.esriSystem.IStringArray IItemPaths2.GetPaths();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IItemPaths2.ReplacePaths([MarshalAs(UnmanagedType.Interface)][In] ESRI.ArcGIS.esriSystem.IStringArray pOldPaths, [MarshalAs(UnmanagedType.Interface)][In] ESRI.ArcGIS.esriSystem.IStringArray pNewPaths);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IStringArray GetPathsEx([MarshalAs(UnmanagedType.Interface)][In] IItemPathsOptions pOptions);

        /// <summary>
        /// Filter exists only through an IDataSourceCrawler reference, and its string crosses as a
        /// BSTR in both directions.
        /// </summary>
        extern string IDataSourceCrawler.Filter { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Uses the same BSTR marshalling as Filter and is reachable only through an IFileCrawler
        /// reference.
        /// </summary>
        extern string IFileCrawler.Path { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// A bool flag with no MarshalAs attribute, so the runtime's default bool marshalling
        /// applies in both directions.
        /// </summary>
        extern bool IFileCrawler.Recurse { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }
}
