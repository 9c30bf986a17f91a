/*
 * Declares an IUnknown-based COM interface for walking geodatabase content one level at a time.
 * Databases and the path indexer each return an IEnumWorkspace. A workspace from that enumeration
 * feeds get_Datasets, which returns an IEnumDataset, and a dataset from that feeds
 * get_featureClasses, which returns an IEnumFeatureClass.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [ComImport, Guid("3434B651-13F4-11D1-B6B9-080009B996CC"), TypeLibType(0x100), InterfaceType(1)]
    public interface IDataBrowser
    {
        [DispId(0x60030000)]
        ESRI.ArcGIS.Geodatabase.IEnumWorkspace Databases { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// IndexerName exposes the indexer as a property named workspaces, so C# callers write
        /// browser[path], and the path is sent as a BSTR.
        /// </summary>
        [IndexerName("workspaces"), DispId(0x60030001)]
        ESRI.ArcGIS.Geodatabase.IEnumWorkspace this[[In, MarshalAs(UnmanagedType.BStr)] string Path] { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// SpecialName marks these as parameterized property getters, which C# cannot declare as
        /// named properties, so callers invoke them as plain methods.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.IEnumDataset get_Datasets([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace Workspace);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.IEnumFeatureClass get_featureClasses([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDataset Dataset);
    }
}
