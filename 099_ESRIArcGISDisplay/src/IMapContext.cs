// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Vtable-only interface with two ways to initialise it, two geometry conversions and two
    /// double conversions.
    /// </summary>
    [ComImport, Guid("7701405C-D1E4-4F45-8C10-E0B2F12067A2"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMapContext
    {
        /// <summary>
        /// Initialises from a single IDisplayTransformation, where Init takes the spatial
        /// reference, scale and extent separately.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void InitFromDisplay([In(), MarshalAs(UnmanagedType.Interface)] IDisplayTransformation displayTransform);
        /// <summary>
        /// Takes a spatial reference, a double reference scale and an envelope extent.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Init([In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference mapProj, [In()] double mapRefScale, [In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope mapExtent);
        /// <summary>
        /// Takes one IGeometry and returns a new reference; FromMapToGeography has the same
        /// signature for the other direction.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geometry.IGeometry FromGeographyToMap([In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry ingeom);
        /// <summary>
        /// Same signature as FromGeographyToMap, so the two are easy to swap by mistake.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geometry.IGeometry FromMapToGeography([In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry ingeom);
        /// <summary>
        /// Takes a double ptDist and returns a double; ToPoints has the matching shape.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        double FromPoints([In()] double ptDist);
        /// <summary>
        /// Takes a double mapDist and returns a double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        double ToPoints([In()] double mapDist);
    }
}
