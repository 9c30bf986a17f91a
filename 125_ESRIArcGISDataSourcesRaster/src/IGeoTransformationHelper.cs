/*
 * Declares a vtable-bound COM interface that takes a geographic transformation operation set and a
 * composition GCS through Init, then installs, sets or removes transformations. None of its four
 * methods returns a value, so failures reach managed code only as exceptions raised from their
 * HRESULTs.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// Provides an overview of what the IGeoTransformationHelper interface offers.
    /// </summary>
    [ComImport, Guid("1E0BD206-6370-4A39-B79A-CAE98F94640B"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGeoTransformationHelper
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Init([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeoTransformationOperationSet pGTs, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeographicCoordinateSystem pCompositionGCS);
        /// <summary>
        /// Install works from a source and a target spatial reference, and Set from a direction and
        /// a single IGeoTransformation. Both take bAddNew as a VARIANT_BOOL flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Install([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference pSourceSR, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference pTargetSR, [In] bool bAddNew);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveAll();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Set([In] ESRI.ArcGIS.Geometry.esriTransformDirection direction, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeoTransformation pGT, [In] bool bAddNew);
    }
}
