/*
 * Declares a managed proxy for a COM raster builder; its extern InternalCall members forward every
 * call to the native object that the runtime activates from the class Guid. The types chain the
 * work: GetRecommendedCrawler yields an IDataSourceCrawler, which BeginConstruction accepts.
 * GetNextURI returns a single IItemURI and EndConstruction an IItemURIArray, while IsStale and
 * Build each take an IItemURI and return a bool or an IBuilderItem.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.DataSourcesRaster {
    /// <summary>
    /// <para>Defines construction of a RPC/RPB file from another file (multiple RPC/RPB formats supported per stream)</para>
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.Guid("BC7C6260-C8FB-40AC-9845-8067F1185F92")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class RPDefBuilderClass : RPDefBuilder, IRasterBuilder2, IRasterBuilderInit {
        /// <summary>
        /// The property set is passed as an interface pointer, and the crawler object comes back
        /// from native code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDataSourceCrawler GetRecommendedCrawler([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pDataSourceProperties);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void BeginConstruction([In, MarshalAs(UnmanagedType.Interface)] IDataSourceCrawler pCrawler);
        /// <summary>
        /// crawlerItem crosses as a VARIANT by value, so any type the native builder accepts can be
        /// passed, and nothing is written back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ConstructURIs([In, MarshalAs(UnmanagedType.Struct)] object crawlerItem);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IItemURI GetNextURI();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IItemURIArray EndConstruction();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsStale([In, MarshalAs(UnmanagedType.Interface)] IItemURI pItemURI);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IBuilderItem Build([In, MarshalAs(UnmanagedType.Interface)] IItemURI pItemURI);
        /// <summary>
        /// The data source is also a VARIANT, and the answer comes back as a bool rather than as an
        /// error.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool CanBuild([In, MarshalAs(UnmanagedType.Struct)] object vtDataSource);
        /// <summary>
        /// Returns nothing, so a failed validation can reach the caller only as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Validate();
    }
}
