/*
 * Wraps a creatable COM raster builder whose extern methods all forward to the underlying COM
 * object. The types link the calls: GetRecommendedCrawler returns the IDataSourceCrawler that
 * BeginConstruction accepts, GetNextURI yields IItemURI values that IsStale and Build take, and
 * EndConstruction hands back an IItemURIArray. CanBuild and Validate stand apart from that chain.
 * Like the other classes, the builder can be saved to and loaded from a stream or XML.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    #region Initial ArcGIS Generated Code
    // ComImport with this CLSID makes new activate the registered COM class, and
    // ClassInterfaceType.None leaves the listed interfaces as the only way to reach its members.
    [ComImport()]
    [Guid("91376C4F-6517-4E9F-9AE9-1097C1727BA4")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    #endregion
    public class DubaisatBuilderClass : DubaisatBuilder, IRasterBuilder2, IRasterBuilderInit, IPersist, IPersistStream, IXMLSerialize, IXMLVersionSupport
    {
        #region Initial ArcGIS Generated Code
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual IDataSourceCrawler GetRecommendedCrawler([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pDataSourceProperties);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void BeginConstruction([In][MarshalAs(UnmanagedType.Interface)] IDataSourceCrawler pCrawler);
        /// <summary>
        /// crawlerItem crosses as a VARIANT, so this declaration does not fix its type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void ConstructURIs([In][MarshalAs(UnmanagedType.Struct)] object crawlerItem);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual IItemURI GetNextURI();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual IItemURIArray EndConstruction();
        /// <summary>
        /// The bool return has no MarshalAs, so it uses the COM interop default, a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool IsStale([In][MarshalAs(UnmanagedType.Interface)] IItemURI pItemURI);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual IBuilderItem Build([In][MarshalAs(UnmanagedType.Interface)] IItemURI pItemURI);
        /// <summary>
        /// vtDataSource is passed as a VARIANT, so the data source can be given as any value that
        /// automation can carry, and the answer comes back as a VARIANT_BOOL, as with IsStale.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool CanBuild([In][MarshalAs(UnmanagedType.Struct)] object vtDataSource);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Validate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void GetClassID(out Guid pClassID);
        /// <summary>
        /// IPersist and IPersistStream both declare GetClassID, so this explicit implementation
        /// handles calls made through IPersistStream.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Load([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Save([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Serialize([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Deserialize([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string get_MinNamespaceSupported();
        #endregion
    }
}
