/*
 * Declares managed wrappers through which .NET code drives three COM classes of the raster data
 * source library: a cursor that exposes pixel blocks, a connection point for raster data
 * management events, and a raster dataset builder. No member has a managed body; each extern
 * marked InternalCall is supplied by the runtime, which forwards the call to the underlying COM
 * object and marshals interface pointers, VARIANTs and out values across the boundary. The classes
 * keep no managed fields, so whatever persists between calls lives in the COM object. The builder
 * declares many members once publicly and again explicitly for IRasterBuilder2 and
 * IRasterBuilder3, so each interface binds to its own declaration.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// The Guid is the COM class identifier; because the class is ComImport, constructing it with
    /// new asks the runtime to create the COM object registered under this identifier.
    /// </summary>
    [System.Runtime.InteropServices.Guid("887501B1-42D0-45D5-8234-E220482803AD")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImport()]
    public class RasterCursorClass : RasterCursor, ESRI.ArcGIS.Geodatabase.IRasterCursor
    {
        /// <summary>
        /// Read-only; every read is a fresh call into the COM object rather than a read of a cached
        /// field, so repeated reads cost a cross-boundary call each time.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Geodatabase.IPnt TopLeft
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Like TopLeft, it has no setter, so assigning to it does not compile; the pixel data is
        /// only obtained from the COM side.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Geodatabase.IPixelBlock PixelBlock
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// The bool comes back from the COM method as its result; this wrapper adds no check or
        /// caching around it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Next();

        /// <summary>
        /// Takes no arguments and returns nothing, so its whole effect is on state held inside the
        /// COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Reset();
    }

    [System.Runtime.InteropServices.Guid("0F57D4C3-BD86-4F4D-AC8D-0A0754D87C19")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ComSourceInterfaces("ESRI.ArcGIS.DataSourcesRaster.IRasterDataManagementEvents\0\0")]
    public class RasterDataManagementEventsHelperClass : RasterDataManagementEventsHelper, ESRI.ArcGIS.Display.IConnectionPoint, IRasterDataManagementEvents_Event
    {
        /// <summary>
        /// The interface identifier is returned through an out Guid rather than a return value,
        /// matching the COM connection-point signature.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetConnectionInterface(out System.Guid pIID);

        /// <summary>
        /// Gives back the container this connection point belongs to, wrapped as the declared
        /// interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetConnectionPointContainer([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IConnectionPointContainer ppCPC);

        /// <summary>
        /// The sink is passed as its IUnknown pointer, so any COM-visible object can be offered;
        /// the signatures follow the COM connection-point pattern, in which the cookie returned
        /// here is what Unadvise later takes to detach that sink.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Advise([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown), System.Runtime.InteropServices.In] object pUnkSink, out uint pdwCookie);

        /// <summary>
        /// Takes only the uint cookie, so a caller must keep the value Advise returned in order to
        /// detach the same sink.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Unadvise([System.Runtime.InteropServices.In] uint dwCookie);

        /// <summary>
        /// Returns an enumerator of current connections wrapped as IEnumConnections rather than a
        /// managed collection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void EnumConnections([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IEnumConnections ppEnum);
    }

    /// <summary>
    /// Only this class of the three carries TypeLibTypeFlags.FCanCreate, the type-library flag
    /// marking a coclass as creatable.
    /// </summary>
    [System.Runtime.InteropServices.Guid("62F7D26F-0053-4514-B9F5-E58A1B0AAB84")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ComImport()]
    public class RasterDatasetBuilderClass : RasterDatasetBuilder, IRasterBuilder, IRasterBuilder2, IRasterBuilder3, IRasterBuilderInit, IRasterDatasetBuilder
    {
        /// <summary>
        /// Takes the data source properties as an IPropertySet and returns a crawler interface,
        /// which can then be passed to BeginConstruction.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IDataSourceCrawler GetRecommendedCrawler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] ESRI.ArcGIS.esriSystem.IPropertySet pDataSourceProperties);

        /// <summary>
        /// Accepts a crawler of the same IDataSourceCrawler type that GetRecommendedCrawler
        /// returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void BeginConstruction([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] IDataSourceCrawler pCrawler);

        /// <summary>
        /// The object parameter is marshalled as a VARIANT (UnmanagedType.Struct), so the COM side
        /// receives whatever value type or object the caller supplies inside a VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ConstructURIs([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct), System.Runtime.InteropServices.In] object crawlerItem);

        /// <summary>
        /// Returns one IItemURI per call, wrapped as the declared interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IItemURI GetNextURI();

        /// <summary>
        /// Returns the collected URIs as a single IItemURIArray.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IItemURIArray EndConstruction();

        /// <summary>
        /// Takes an IItemURI of the same type GetNextURI produces and returns the COM method's bool
        /// unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsStale([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] IItemURI pItemURI);

        /// <summary>
        /// Turns one IItemURI into an IBuilderItem; both the argument and the result cross as
        /// interface pointers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IBuilderItem Build([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] IItemURI pItemURI);

        /// <summary>
        /// Because one public C# method can satisfy several interfaces, these explicit forms give
        /// IRasterBuilder2 its own declarations, so a call through an IRasterBuilder2 reference
        /// binds here instead of to the public method above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern IDataSourceCrawler IRasterBuilder2.GetRecommendedCrawler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] ESRI.ArcGIS.esriSystem.IPropertySet pDataSourceProperties);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IRasterBuilder2.BeginConstruction([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] IDataSourceCrawler pCrawler);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IRasterBuilder2.ConstructURIs([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct), System.Runtime.InteropServices.In] object crawlerItem);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern IItemURI IRasterBuilder2.GetNextURI();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern IItemURIArray IRasterBuilder2.EndConstruction();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool IRasterBuilder2.IsStale([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] IItemURI pItemURI);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern IBuilderItem IRasterBuilder2.Build([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] IItemURI pItemURI);

        /// <summary>
        /// As in ConstructURIs, the data source argument travels as a VARIANT, so a path string or
        /// an object can be passed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool CanBuild([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct), System.Runtime.InteropServices.In] object vtDataSource);

        /// <summary>
        /// Takes no arguments and returns nothing, so its effect is seen only in the builder's
        /// COM-side state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Validate();

        /// <summary>
        /// A third set of explicit declarations, so calls through an IRasterBuilder3 reference bind
        /// to IRasterBuilder3's own members.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern IDataSourceCrawler IRasterBuilder3.GetRecommendedCrawler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] ESRI.ArcGIS.esriSystem.IPropertySet pDataSourceProperties);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IRasterBuilder3.BeginConstruction([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] IDataSourceCrawler pCrawler);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IRasterBuilder3.ConstructURIs([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct), System.Runtime.InteropServices.In] object crawlerItem);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern IItemURI IRasterBuilder3.GetNextURI();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern IItemURIArray IRasterBuilder3.EndConstruction();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool IRasterBuilder3.IsStale([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] IItemURI pItemURI);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern IBuilderItem IRasterBuilder3.Build([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] IItemURI pItemURI);

        /// <summary>
        /// Read-write through IRasterBuilder3 only; IRasterBuilder has its own explicit Properties
        /// at the end of the class.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IPropertySet IRasterBuilder3.Properties
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;

            // The value is passed in as an interface pointer, so the COM object receives a
            // reference to the caller's property set.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In]
            set;
        }

        /// <summary>
        /// Read-write; the fields travel as an IFields interface pointer in both directions.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IFields IRasterBuilder3.AuxiliaryFields
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In]
            set;
        }

        /// <summary>
        /// Read-write property set exposed only through IRasterBuilder3, with its value passed as
        /// an interface pointer like Properties.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IPropertySet IRasterBuilder3.AuxiliaryFieldAlias
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In]
            set;
        }

        /// <summary>
        /// Read-only: with no setter, the value can only be queried from the COM object.
        /// </summary>
        extern bool IRasterBuilder3.CanBuildInPlace
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool IRasterBuilder3.CanBuild([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct), System.Runtime.InteropServices.In] object vtDataSource);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IRasterBuilder3.Validate();

        /// <summary>
        /// Read-only, unlike MergeItems below, which also has a setter.
        /// </summary>
        extern bool IRasterBuilder3.CanMergeItems
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Read-write bool; the setter's value is marked In, so it only flows from caller to COM
        /// object.
        /// </summary>
        extern bool IRasterBuilder3.MergeItems
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        /// <summary>
        /// Takes an IItemURI and returns nothing, so any result stays inside the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ReviewItemURI([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] IItemURI pItemURI);

        /// <summary>
        /// Same shape as ReviewItemURI, but for an IBuilderItem such as Build returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ReviewBuilderItem([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] IBuilderItem pBuilderItem);

        /// <summary>
        /// Takes a raster function template and returns the COM method's bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool CanUpdate([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] IRasterFunctionTemplate pFunctionTemplate);

        /// <summary>
        /// All three arguments are In interface pointers and nothing is returned, so the item,
        /// template and argument set are only read by the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Update([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] IItemURI pItemURI, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] IRasterFunctionTemplate pFunctionTemplate, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] ESRI.ArcGIS.esriSystem.IPropertySet pArguments);

        /// <summary>
        /// Explicit IRasterBuilder form of Properties, declared on one line; like
        /// IRasterBuilder3.Properties it gets and sets an IPropertySet passed as an interface
        /// pointer.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IPropertySet IRasterBuilder.Properties { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
}
