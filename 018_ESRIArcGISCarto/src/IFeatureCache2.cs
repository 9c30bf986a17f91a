/*
 * Declares a wider COM cache interface. Features can come from a feature class or from an
 * enumeration of layers, each limited by a clipping envelope. Initialize and Contains match the
 * simpler cache, while Count and the indexer let callers read the cached features back.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using ESRI.ArcGIS;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Server;

namespace ESRI.ArcGIS.Carto
{
    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("FCF1E491-5BA6-11D4-8367-0080C7E20671")]
    public interface IFeatureCache2
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddFeatures([In, MarshalAs(UnmanagedType.Interface)] IFeatureClass fclass, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope Clip);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddLayers([In, MarshalAs(UnmanagedType.Interface)] IEnumLayer Layers, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope Clip);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Initialize([In, MarshalAs(UnmanagedType.Interface)] IPoint point, [In] double Size);
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Contains([In, MarshalAs(UnmanagedType.Interface)] IPoint point);

        [DispId(0x60030004)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// IndexerName names the accessor get_Feature instead of get_Item, so it matches an indexed
        /// Feature property. The indexer is get-only, so features can be read but not replaced
        /// through it.
        /// </summary>
        [DispId(0x60030005), IndexerName("Feature")]
        IFeature this[[In] int Index]
        {
            [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
}
