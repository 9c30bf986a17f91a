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
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("D5F4EA58-6F8E-431D-8F57-4DA83DCFDAE5"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IPushbroomUtilities
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        double VectorNormalize([In] ref double v1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        double VectorCross([In] ref double v1, [In] ref double v2);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void VectorDirection([In] ref double v, ref double lon, ref double lat);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void VectorIntersectEllipsoid([In] ref double vP, [In] ref double vU3, [In] double htAboveEllipsoid, out double lon, out double lat);

        [MethodImpl(MethodImplOptions.InternalCall)]
        double VectorRotate3Axes([In] ref double vIn, [In] double xRot, [In] double yRot, [In] double zRot);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void convertLonLatToECEF([In] double lon, [In] double lat, [In] double elev, out double x, out double y, out double Z);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void convertECEFtoLonLat([In] double x, [In] double y, [In] double Z, out double lon, out double lat, out double elev);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void evalDIMAPTimeString([In] ref sbyte time_str, out int jDayPtr, out double fraction);
    }
}
