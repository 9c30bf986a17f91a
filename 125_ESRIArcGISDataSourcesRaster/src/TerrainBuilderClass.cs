/*
 * Wraps a COM object so that .NET code can create it and call it through a runtime-callable
 * wrapper. None of its members has a managed body: each is extern with InternalCall, so every call
 * goes to the native object registered under the class Guid. Callers reach that object through the
 * ITerrainBuilder, TerrainBuilder, IRasterBuilder2 and IRasterBuilderInit interfaces. Property
 * sets, crawlers and URI objects cross the boundary as COM interface pointers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// ComImport together with FCanCreate lets `new TerrainBuilderClass()` create the native object
    /// by its Guid. ClassInterfaceType.None means no class interface is generated, so callers
    /// should cast to one of the listed interfaces.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("EA7603F9-A5B5-40C4-A96A-2044965279D8")]
    [ClassInterface(ClassInterfaceType.None)]
    public class TerrainBuilderClass : ITerrainBuilder, TerrainBuilder, IRasterBuilder2, IRasterBuilderInit
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual IDataSourceCrawler GetRecommendedCrawler([In, MarshalAs(UnmanagedType.Interface)] IPropertySet pDataSourceProperties);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void BeginConstruction([In, MarshalAs(UnmanagedType.Interface)] IDataSourceCrawler pCrawler);
        /// <summary>
        /// crawlerItem is marshalled as a VARIANT (UnmanagedType.Struct), so the managed object
        /// must be of a type the interop layer can convert to a variant.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void ConstructURIs([In, MarshalAs(UnmanagedType.Struct)] object crawlerItem);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual IItemURI GetNextURI();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual IItemURIArray EndConstruction();
        /// <summary>
        /// With no MarshalAs on the return, the bool crosses COM interop as a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool IsStale([In, MarshalAs(UnmanagedType.Interface)] IItemURI pItemURI);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual IBuilderItem Build([In, MarshalAs(UnmanagedType.Interface)] IItemURI pItemURI);
        /// <summary>
        /// vtDataSource is also sent as a VARIANT, so strings, numbers or COM objects can be passed
        /// as the candidate source.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool CanBuild([In, MarshalAs(UnmanagedType.Struct)] object vtDataSource);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Validate();
    }
}
