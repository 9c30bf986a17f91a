// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("6FDB14CE-D626-47C9-8F8B-834796E9D2F7"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMapPoint
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetEmpty();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryEnvelope([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope outEnvelope);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Project([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference newReferenceSystem);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SnapToSpatialReference();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GeoNormalize();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GeoNormalizeFromLongitude(double Longitude);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryCoords(out double X, out double Y);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void PutCoords(double X, double Y);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ConstrainDistance(double constraintRadius, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint anchor);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ConstrainAngle(double constraintAngle, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint anchor, bool allowOpposite);

        [MethodImpl(MethodImplOptions.InternalCall)]
        int Compare([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint otherPoint);
    }
}
