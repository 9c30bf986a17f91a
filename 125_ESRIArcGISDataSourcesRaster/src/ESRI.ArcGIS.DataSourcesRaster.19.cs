/*
 * Declares COM interop wrappers for four creatable classes: a table builder, a table crawler, a
 * table function and that function's arguments object. No member has a managed body. Each is an
 * extern InternalCall stub, so the runtime forwards every call to the COM object and marshals
 * arguments as the attributes direct: strings as BSTR, object parameters as VARIANT, and interface
 * parameters as COM interface pointers. A failing HRESULT from any call surfaces as a .NET
 * exception. The types connect only through their signatures: the builder accepts an
 * IDataSourceCrawler, which the crawler class implements, and several methods exchange IRow and
 * IPropertySet objects.
 */
namespace ESRI.ArcGIS.DataSourcesRaster
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geodatabase;


    /// <summary>
    /// Calling new on this class makes the runtime create the COM object whose CLSID is the Guid
    /// attribute. With ClassInterfaceType.None no class interface is generated, so callers reach
    /// the object only through the interfaces listed.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("ea44519b-5080-4001-8054-cd5a93b761cb"), ComImport]
    public class TableBuilderClass : TableBuilder, IRasterBuilder2, IRasterBuilderInit, ITableBuilder
    {
        /// <summary>
        /// Takes a property set that describes a data source and returns a crawler interface. The
        /// result's type matches BeginConstruction's parameter, so the two calls chain without a
        /// cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDataSourceCrawler GetRecommendedCrawler([MarshalAs(UnmanagedType.Interface), In] IPropertySet pDataSourceProperties);
        /// <summary>
        /// The crawler is passed as a COM interface pointer, so a managed object that implements
        /// IDataSourceCrawler can also be passed; the runtime wraps it for COM.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeginConstruction([MarshalAs(UnmanagedType.Interface), In] IDataSourceCrawler pCrawler);
        /// <summary>
        /// crawlerItem is marshaled as a VARIANT, so it must hold a value that has a VARIANT
        /// mapping, such as a string, a number or a COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConstructURIs([In, MarshalAs(UnmanagedType.Struct)] object crawlerItem);
        /// <summary>
        /// Returns one IItemURI per call and has no separate count or done flag, so the caller can
        /// judge progress only from what is returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IItemURI GetNextURI();
        /// <summary>
        /// Hands the URIs back together as a single IItemURIArray, where GetNextURI returns them
        /// one at a time.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IItemURIArray EndConstruction();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsStale([MarshalAs(UnmanagedType.Interface), In] IItemURI pItemURI);
        /// <summary>
        /// Build and IsStale both take an IItemURI, so URIs from GetNextURI or EndConstruction can
        /// be fed to either call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IBuilderItem Build([In, MarshalAs(UnmanagedType.Interface)] IItemURI pItemURI);
        /// <summary>
        /// vtDataSource is a VARIANT, like crawlerItem. The answer comes back as a plain bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanBuild([In, MarshalAs(UnmanagedType.Struct)] object vtDataSource);
        /// <summary>
        /// Takes and returns nothing, so a failure reaches the caller only as the exception raised
        /// from a failing HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Validate();

        /// <summary>
        /// Explicit implementation: GroupField is reachable only after casting to ITableBuilder,
        /// not on a TableBuilderClass reference. Both get and set marshal a BSTR.
        /// </summary>
        extern string ITableBuilder.GroupField { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// NameField, RasterField and TagField follow the same pattern. Each is an explicit
        /// ITableBuilder property that reads and writes a BSTR and is visible only through the
        /// interface.
        /// </summary>
        extern string ITableBuilder.NameField { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern string ITableBuilder.RasterField { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern string ITableBuilder.TagField { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }

    /// <summary>
    /// Another creatable COM class with its own CLSID. Because it implements IDataSourceCrawler, an
    /// instance can be handed directly to TableBuilderClass.BeginConstruction.
    /// </summary>
    [ComImport, Guid("8b77c68d-71ba-4707-aa03-2fb6e4a2c52b"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class TableCrawlerClass : TableCrawler, IDataSourceCrawler, ITableCrawler, ITableCrawler2, ITableCrawler3, IItemPaths, IObjectConstruct, IObjectUpdate
    {
        /// <summary>
        /// Takes an ITrackCancel and returns an IEnumVariantSimple, so crawl results are enumerated
        /// as VARIANTs rather than as typed items.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumVariantSimple Crawl([MarshalAs(UnmanagedType.Interface), In] ITrackCancel pTrackCancel);
        /// <summary>
        /// CrawlerItemType has only a setter, on both ITableCrawler2 and ITableCrawler3, so there
        /// is no way to read back the value that was set.
        /// </summary>
        extern esriCrawlerDataSourceType ITableCrawler2.CrawlerItemType { [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// ITableCrawler2 and ITableCrawler3 declare properties with the same names. Each interface
        /// therefore gets its own explicit implementation, and code must cast to the interface
        /// whose member it means.
        /// </summary>
        extern IQueryFilter ITableCrawler2.QueryFilter { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        extern ISelectionSet ITableCrawler2.SelectionSet { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        extern ITable ITableCrawler2.Table { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        extern string ITableCrawler2.SourceField { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern string ITableCrawler2.GroupField { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern string ITableCrawler2.TimeStampField { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern bool ITableCrawler2.OrderByGroup { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// ITableCrawler3 repeats the ITableCrawler2 members and adds BlockField,
        /// MaximumMergeItemsCount, MosaicDataset and the read-only HasThumbnail, which exist only
        /// on this interface.
        /// </summary>
        extern esriCrawlerDataSourceType ITableCrawler3.CrawlerItemType { [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        extern IQueryFilter ITableCrawler3.QueryFilter { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        extern ISelectionSet ITableCrawler3.SelectionSet { [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern ITable ITableCrawler3.Table { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        extern string ITableCrawler3.SourceField { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern string ITableCrawler3.GroupField { [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string ITableCrawler3.TimeStampField { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern bool ITableCrawler3.OrderByGroup { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        extern string ITableCrawler3.BlockField { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// The value is a 32-bit int passed by value, and this binding applies no range check to
        /// it.
        /// </summary>
        extern int ITableCrawler3.MaximumMergeItemsCount { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        extern IMosaicDataset ITableCrawler3.MosaicDataset { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        extern bool ITableCrawler3.HasThumbnail { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Takes an object ID as a 32-bit int and returns the matching row as an IRow, so IDs are
        /// limited to the int range.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IRow GetRow([In] int OID);
        /// <summary>
        /// GetPaths and ReplacePaths come from IItemPaths, and both exchange paths as IStringArray
        /// interfaces rather than as managed arrays.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IStringArray GetPaths();
        /// <summary>
        /// Old and new paths arrive as two separate arrays. The binding does no length check, so
        /// any pairing of old entries to new ones is left to the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ReplacePaths([MarshalAs(UnmanagedType.Interface), In] IStringArray pOldPaths, [MarshalAs(UnmanagedType.Interface), In] IStringArray pNewPaths);
        /// <summary>
        /// Construct (from IObjectConstruct) and Update (from IObjectUpdate) both take an
        /// IPropertySet, and the binding treats them as independent calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Construct([MarshalAs(UnmanagedType.Interface), In] IPropertySet props);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update([MarshalAs(UnmanagedType.Interface), In] IPropertySet props);

        /// <summary>
        /// Filter belongs to IDataSourceCrawler, the interface the builder works with. It is
        /// implemented explicitly, so it is reachable only through that interface.
        /// </summary>
        extern string IDataSourceCrawler.Filter { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }

    /// <summary>
    /// Creatable arguments object. Besides IRasterFunctionArguments and ITableFunctionArguments, it
    /// implements stream and XML persistence, so its state can be saved and loaded.
    /// </summary>
    [Guid("4c912271-d13a-43bf-adde-722902de115f"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), ComImport]
    public class TableFunctionArgumentsClass : TableFunctionArguments, IRasterFunctionArguments, ITableFunctionArguments, IPersist, IPersistStream, IXMLSerialize, IXMLVersionSupport
    {
        /// <summary>
        /// GetValue and PutValue exchange values as VARIANTs keyed by a BSTR name, so stored values
        /// are limited to what a VARIANT can hold.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetValue([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PutValue([In, MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.Struct), In] object Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAll();
        /// <summary>
        /// Takes a row and a property set as interface pointers and returns nothing, so any
        /// resolved result can only land in the objects passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Resolve([In, MarshalAs(UnmanagedType.Interface)] IRow pRow, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet pPropertySet);
        /// <summary>
        /// Adds a third argument, a template IRasterFunctionArguments. Because this class
        /// implements that interface, another instance of it can serve as the template.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update([In, MarshalAs(UnmanagedType.Interface)] IRow pRow, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet pPropertySet, [In, MarshalAs(UnmanagedType.Interface)] IRasterFunctionArguments pTemplateArguments);
        /// <summary>
        /// Binds IPersist.GetClassID. The explicit IPersistStream.GetClassID below binds the
        /// same-named member of that interface separately, so calls through either interface
        /// resolve.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        /// <summary>
        /// fClearDirty is an int standing for a COM BOOL: nonzero asks the object to clear its
        /// dirty flag after saving, and zero leaves the flag as it was.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([MarshalAs(UnmanagedType.Interface), In] IStream pstm, [In] int fClearDirty);
        /// <summary>
        /// Reports the maximum stream size through an out _ULARGE_INTEGER, a 64-bit unsigned
        /// struct, rather than through a managed long.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        /// <summary>
        /// Serialize and Deserialize are the XML counterparts of Save and Load, and both work
        /// through an IXMLSerializeData.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        /// <summary>
        /// Read-only BSTR property from IXMLVersionSupport.
        /// </summary>
        public virtual extern string  MinNamespaceSupported { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }

    /// <summary>
    /// Creatable class implementing IRasterFunction, with the same stream and XML persistence
    /// interfaces as TableFunctionArgumentsClass.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("a3da7ce4-0af9-4130-954c-ea3294f549ed"), ClassInterface(ClassInterfaceType.None), ComImport]
    public class TableFunctionClass : TableFunction, IRasterFunction, IPersist, IPersistStream, IXMLSerialize, IXMLVersionSupport
    {
        /// <summary>
        /// The arguments are marshaled as a raw IUnknown, so the compiler checks nothing about
        /// their type; any COM-visible object can be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Bind([In, MarshalAs(UnmanagedType.IUnknown)] object pArguments);
        /// <summary>
        /// Unlike the arguments class's Update, this one takes no parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update();
        /// <summary>
        /// Takes a point, a raster and a pixel block and returns nothing, so any output has to come
        /// through the objects passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Read([MarshalAs(UnmanagedType.Interface), In] IPnt pTlc, [MarshalAs(UnmanagedType.Interface), In] IRaster pRaster, [MarshalAs(UnmanagedType.Interface), In] IPixelBlock pPixelBlock);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        /// <summary>
        /// Binds the explicit IPersistStream slot separately from the public IPersist GetClassID,
        /// as in the arguments class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        /// <summary>
        /// fClearDirty follows the same COM BOOL rule as in the arguments class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([MarshalAs(UnmanagedType.Interface), In] IXMLSerializeData data);
        /// <summary>
        /// Read-only BSTR from IXMLVersionSupport, as on the arguments class.
        /// </summary>
        public virtual extern string MinNamespaceSupported { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }
}
