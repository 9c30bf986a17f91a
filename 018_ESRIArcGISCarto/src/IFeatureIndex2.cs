/*
 * Declares a COM interface for building a feature index. The source is assigned through the
 * write-only FeatureClass or FeatureCursor property, then Index runs with a cancel tracker and an
 * envelope for the full querying extent.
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

namespace ESRI.ArcGIS.Carto
{
    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("BC2E4428-1311-42FB-B364-0AA46F03A1AC")]
    public interface IFeatureIndex2
    {
        [DispId(0x60030000)]
        IFeatureClass FeatureClass { [MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.Interface)] set; }

        [DispId(0x60030001)]
        IFeatureCursor FeatureCursor { [MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// Index takes no features itself, so it works from whichever source property was set
        /// before it is called.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Index([In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope pQueryingGeometryFullExtent);
    }
}
