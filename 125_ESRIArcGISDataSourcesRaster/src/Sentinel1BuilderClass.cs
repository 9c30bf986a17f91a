/*
 * Wraps a native raster builder COM object, exposed through IRasterBuilder2 and
 * IRasterBuilderInit, with every extern member forwarding to that object. Its methods connect
 * through their types. GetRecommendedCrawler returns the IDataSourceCrawler that BeginConstruction
 * accepts. GetNextURI and EndConstruction yield IItemURI and IItemURIArray. IsStale and Build both
 * take an IItemURI. Unlike the other classes here, it declares no stream or XML persistence
 * members.
 */
namespace ESRI.ArcGIS.DataSourcesRaster {
    
    
    /// <summary>
    /// Represents Sentinel 1 Builder Class.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("A9A54CAB-4597-46EF-A45A-3CC811D8A669")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(Sentinel1BuilderClass))]
    public interface Sentinel1Builder : IRasterBuilder2, IRasterBuilderInit {
    }
    
    /// <summary>
    /// Controls access to the Sentinel 1 Builder Coclass object.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.Guid("A9A54CAB-4597-46EF-A45A-3CC811D8A669")]
    public class Sentinel1BuilderClass : Sentinel1Builder {
        
        /// <summary>
        /// Takes data source properties as an IPropertySet. It returns a crawler of the same type
        /// that BeginConstruction accepts, so the result can be passed on directly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IDataSourceCrawler GetRecommendedCrawler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pDataSourceProperties);
        
        /// <summary>
        /// pCrawler is marshalled as an interface pointer, such as the crawler that
        /// GetRecommendedCrawler returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void BeginConstruction([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IDataSourceCrawler pCrawler);
        
        /// <summary>
        /// crawlerItem is an untyped object sent as a VARIANT, so it must be a value the VARIANT
        /// marshaller can convert. The method returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ConstructURIs([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object crawlerItem);
        
        /// <summary>
        /// Returns one IItemURI per call. Calling it repeatedly yields further URIs from the COM
        /// object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IItemURI GetNextURI();
        
        /// <summary>
        /// Returns an IItemURIArray, the array form of the URI type that GetNextURI returns one at
        /// a time.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IItemURIArray EndConstruction();
        
        /// <summary>
        /// Takes an IItemURI and returns a bool; COM VARIANT_BOOL and BOOL results both arrive as a
        /// managed bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsStale([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IItemURI pItemURI);
        
        /// <summary>
        /// Takes an IItemURI, such as one from GetNextURI or EndConstruction, and returns an
        /// IBuilderItem.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IBuilderItem Build([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IItemURI pItemURI);
        
        /// <summary>
        /// vtDataSource is sent as a VARIANT, so strings, numbers and COM objects can all be
        /// checked through this single parameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool CanBuild([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vtDataSource);
        
        /// <summary>
        /// Takes no input and returns nothing. A failing HRESULT from the COM object is raised as
        /// an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Validate();
    }
}
