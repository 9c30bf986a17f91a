/*
 * Declares a COM interface for caching features around a point. Initialize takes a point and a
 * size, AddFeatures loads a feature class, and Contains tests a later point. Neither of the last
 * two takes an area of its own, so they work from the area given to Initialize.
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
    [ComImport, Guid("A802BA71-D947-11D1-8484-0000F875B9C6"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IFeatureCache
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Initialize([In, MarshalAs(UnmanagedType.Interface)] IPoint point, [In] double Size);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddFeatures([In, MarshalAs(UnmanagedType.Interface)] IFeatureClass fclass);
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Contains([In, MarshalAs(UnmanagedType.Interface)] IPoint point);
    }
}
