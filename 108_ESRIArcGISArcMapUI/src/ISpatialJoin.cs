/*
 * Imports a COM interface with three spatial join calls, each given an output name as an IName and
 * returning a feature class.
 */
namespace ESRI.ArcGIS.ArcMapUI
{
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geodatabase;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("12B35C8F-010F-11D4-A692-0008C7D3AE8D")]
    public interface ISpatialJoin
    {
        /// <summary>
        /// The aggregate and nearest joins take a maximum map distance as a double, while the
        /// within join takes no distance at all.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        IFeatureClass JoinAggregate([In, MarshalAs(UnmanagedType.Interface)] IName pOutputName, [In] double maxMapDist);
        
        [return: MarshalAs(UnmanagedType.Interface)]
        IFeatureClass JoinNearest([In, MarshalAs(UnmanagedType.Interface)] IName pOutputName, [In] double maxMapDist);
        
        [return: MarshalAs(UnmanagedType.Interface)]
        IFeatureClass JoinWithin([In, MarshalAs(UnmanagedType.Interface)] IName pOutputName);
    }
}
