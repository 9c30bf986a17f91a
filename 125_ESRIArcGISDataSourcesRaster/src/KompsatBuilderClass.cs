/*
 * Wraps a native COM raster builder so managed code can call it, with each method an InternalCall
 * stub forwarded to the native instance activated from the class's CLSID. The signatures chain by
 * type: GetRecommendedCrawler returns the IDataSourceCrawler that BeginConstruction accepts.
 * GetNextURI and EndConstruction return item URIs, and IsStale and Build each take an IItemURI,
 * with Build returning an IBuilderItem.
 */
namespace ESRI.ArcGIS.DataSourcesRaster
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("CA963330-4125-4D21-B05D-DFB766C79243"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class KompsatBuilderClass : KompsatBuilder, IRasterBuilder2, IRasterBuilderInit
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDataSourceCrawler GetRecommendedCrawler([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pDataSourceProperties);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeginConstruction([In, MarshalAs(UnmanagedType.Interface)] IDataSourceCrawler pCrawler);
        /// <summary>
        /// The crawler item is marshaled as a VARIANT, so whatever value a crawler yields can be
        /// passed in without a fixed managed type.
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
        /// <summary>
        /// The IItemURI passed here is the same interface type that GetNextURI hands out, so its
        /// results can be fed straight in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IBuilderItem Build([In, MarshalAs(UnmanagedType.Interface)] IItemURI pItemURI);
        /// <summary>
        /// vtDataSource is also marshaled as a VARIANT, letting any simple value or COM object be
        /// tested with one signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanBuild([In, MarshalAs(UnmanagedType.Struct)] object vtDataSource);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Validate();
    }
}
