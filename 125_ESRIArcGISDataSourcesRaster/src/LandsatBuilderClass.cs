/*
 * Exposes a native COM raster builder to managed code through InternalCall stubs, each forwarded
 * to the native object that new activates from the class's CLSID. The class declares no fields, so
 * state set by one call and read by a later one lives entirely in that native instance. Crawlers,
 * item URIs and built items cross the boundary as COM interface pointers.
 */
namespace ESRI.ArcGIS.DataSourcesRaster
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// FCanCreate lets the class be constructed with new, and ClassInterfaceType.None leaves the
    /// implemented interfaces as the only COM-visible surface.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("661CF6C7-CD79-4E72-A023-7DF0A413041F")]
    public class LandsatBuilderClass : LandsatBuilder, IRasterBuilder2, IRasterBuilderInit
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDataSourceCrawler GetRecommendedCrawler([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pDataSourceProperties);
        /// <summary>
        /// Takes the same IDataSourceCrawler type that GetRecommendedCrawler returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeginConstruction([In, MarshalAs(UnmanagedType.Interface)] IDataSourceCrawler pCrawler);
        /// <summary>
        /// crawlerItem is marshaled as a VARIANT, so values of differing types share one parameter.
        /// </summary>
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
        /// vtDataSource is marshaled as a VARIANT as well, so the check accepts either a simple
        /// value or a COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanBuild([In, MarshalAs(UnmanagedType.Struct)] object vtDataSource);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Validate();
    }
}
