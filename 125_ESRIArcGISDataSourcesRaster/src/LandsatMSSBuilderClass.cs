/*
 * Wraps a native COM raster builder that implements both IRasterBuilder and IRasterBuilder2, with
 * every member an InternalCall stub forwarded to the native instance activated from the class's
 * CLSID. The construction and build methods exist twice. The public set answers calls made on the
 * class and through IRasterBuilder, while the explicit set answers only references typed as
 * IRasterBuilder2. CanBuild and Validate have a single public version serving every interface that
 * declares them. The Properties property set is reachable only through an IRasterBuilder
 * reference. The class declares no fields, so both sets of stubs reach the same native object and
 * any state it keeps.
 */
namespace ESRI.ArcGIS.DataSourcesRaster
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Unlike the other builders, this class also lists IRasterBuilder, which is why the
    /// IRasterBuilder2 members below are repeated as explicit implementations.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("8E0A8DD6-DF21-4E83-859F-64E53841981C"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class LandsatMSSBuilderClass : LandsatMSSBuilder, IRasterBuilder, IRasterBuilder2, IRasterBuilderInit
    {
        /// <summary>
        /// This public stub is what a class reference or an IRasterBuilder reference calls; a call
        /// through IRasterBuilder2 goes to the explicit version further down instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDataSourceCrawler GetRecommendedCrawler([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pDataSourceProperties);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeginConstruction([In, MarshalAs(UnmanagedType.Interface)] IDataSourceCrawler pCrawler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConstructURIs([In, MarshalAs(UnmanagedType.Struct)] object crawlerItem);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IItemURI GetNextURI();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IItemURIArray EndConstruction();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsStale([In, MarshalAs(UnmanagedType.Interface)] IItemURI pItemURI);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IBuilderItem Build([In, MarshalAs(UnmanagedType.Interface)] IItemURI pItemURI);
        /// <summary>
        /// This is the IRasterBuilder2 copy of GetRecommendedCrawler: the signature and marshaling
        /// match the public one, but it is bound only to that interface's slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IDataSourceCrawler IRasterBuilder2.GetRecommendedCrawler([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pDataSourceProperties);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IRasterBuilder2.BeginConstruction([In, MarshalAs(UnmanagedType.Interface)] IDataSourceCrawler pCrawler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IRasterBuilder2.ConstructURIs([In, MarshalAs(UnmanagedType.Struct)] object crawlerItem);
        /// <summary>
        /// The item URIs handed out here are of the IItemURI type taken by the explicit IsStale and
        /// Build below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IItemURI IRasterBuilder2.GetNextURI();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IItemURIArray IRasterBuilder2.EndConstruction();
        /// <summary>
        /// Same signature as the public IsStale, but reached only through an IRasterBuilder2
        /// reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IRasterBuilder2.IsStale([In, MarshalAs(UnmanagedType.Interface)] IItemURI pItemURI);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IBuilderItem IRasterBuilder2.Build([In, MarshalAs(UnmanagedType.Interface)] IItemURI pItemURI);
        /// <summary>
        /// CanBuild and Validate have no explicit counterparts, so this one public stub serves
        /// every interface that declares them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanBuild([In, MarshalAs(UnmanagedType.Struct)] object vtDataSource);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Validate();

        /// <summary>
        /// This explicit property can be read or set only after casting to IRasterBuilder; each
        /// accessor passes the IPropertySet as a COM interface pointer.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IPropertySet IRasterBuilder.Properties { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
}
