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
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("21962B37-F06D-4BD5-B32D-7549E012EBE5"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IFrameXform2
    {
        ISpatialReference SpatialReference { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Interface)] set; }

        IGeometryCollection Domains { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        bool IsIdentity { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Transform([In] esriTransformDirection Direction, [In] int npoints, [In][Out][ComAliasName("esriSystem.WKSPoint")] ref WKSPoint points);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void TransformCellsize([In] esriTransformDirection Direction, [In][Out] ref double dx, [In][Out] ref double dy, [In][MarshalAs(UnmanagedType.Interface)] IEnvelope AreaOfInterest);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void TransformExtent([In] esriTransformDirection Direction, [In][Out][MarshalAs(UnmanagedType.Interface)] IEnvelope Extent);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void TransformPoints([In] esriTransformDirection Direction, [In][Out][MarshalAs(UnmanagedType.Interface)] IPointCollection points);

        IGeodataXform InteriorOrientation { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Interface)] set; }

        bool EnableKonrady { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        object KonradyParameters { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Struct)] set; }

        esriRasterKonradyType KonradyType { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryKonradyParameters([In] ref double pK);

        bool ApplyCurvatureAndRefraction { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        double EarthRadius { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        double AverageZ { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        IPoint PrincipalPoint { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Interface)] set; }

        object PerspectiveMatrix { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Struct)] set; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryPerspectiveMatrix([In] ref double pMatrix);

        IPoint PerspectiveCenter { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Interface)] set; }

        int PerspectivePolarity { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        double FocalLength { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        void PutInteriorOrientationParameters([In] esriTransformDirection direction, [In][MarshalAs(UnmanagedType.Struct)] object Parameters);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void PutPerspectiveAngles([In] double omega, [In] double phi, [In] double kappa, [In] bool clockwise);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryPerspectiveAngles(out double pOmega, out double pPhi, out double pKappa, out bool pClockwise);

        IGeodataXform LSR { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Interface)] set; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        void PutDistortionTable([In][MarshalAs(UnmanagedType.Interface)] IDoubleArray pDistanceInMillimeters, [In][MarshalAs(UnmanagedType.Interface)] IDoubleArray pDistortionInMicrons);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetDistortionTable([MarshalAs(UnmanagedType.Interface)] out IDoubleArray ppDistanceInMillimeters, [MarshalAs(UnmanagedType.Interface)] out IDoubleArray ppDistortionInMicrons);

        IDoubleArray Residuals { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
