/*
 * Exposes a creatable native raster builder to managed code, with no managed state or logic of its
 * own: every extern method is routed by the runtime's COM interop to the native object registered
 * under the class GUID. The types in the signatures chain together. A crawler from
 * GetRecommendedCrawler fits BeginConstruction. ConstructURIs, GetNextURI and EndConstruction
 * yield IItemURI values, and IsStale and Build take those same values.
 */
using ESRI.ArcGIS.DataSourcesRaster;
using ESRI.ArcGIS.esriSystem;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.DataSourcesRaster
{
    [Guid("9E41E68B-8432-4B33-A52B-48BB969728FA")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class RCMBuilderClass : RCMBuilder, IRasterBuilder2, IRasterBuilderInit
    {
        /// <summary>
        /// The property set goes across as a COM interface pointer, and the crawler comes back as
        /// one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDataSourceCrawler GetRecommendedCrawler([In][MarshalAs(UnmanagedType.Interface)] IPropertySet pDataSourceProperties);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeginConstruction([In][MarshalAs(UnmanagedType.Interface)] IDataSourceCrawler pCrawler);

        /// <summary>
        /// crawlerItem is marshalled as a VARIANT, so the managed object must be a type that COM
        /// interop can turn into one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConstructURIs([In][MarshalAs(UnmanagedType.Struct)] object crawlerItem);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IItemURI GetNextURI();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IItemURIArray EndConstruction();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsStale([In][MarshalAs(UnmanagedType.Interface)] IItemURI pItemURI);

        /// <summary>
        /// Build takes the same IItemURI type that GetNextURI and EndConstruction hand out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IBuilderItem Build([In][MarshalAs(UnmanagedType.Interface)] IItemURI pItemURI);

        /// <summary>
        /// vtDataSource is also sent as a VARIANT; the native answer arrives as a managed bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanBuild([In][MarshalAs(UnmanagedType.Struct)] object vtDataSource);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Validate();
    }
}
