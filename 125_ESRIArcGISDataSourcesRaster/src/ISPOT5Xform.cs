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
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("DD325DAF-5874-4631-A447-D0C956781568"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISPOT5Xform
    {
        ESRI.ArcGIS.Geometry.ISpatialReference SpatialReference { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Interface)] set; }

        ESRI.ArcGIS.Geometry.IGeometryCollection Domains { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        bool IsIdentity { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Transform([In] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [In] int npoints, [In][Out][ComAliasName("esriSystem.WKSPoint")] ref ESRI.ArcGIS.esriSystem.WKSPoint points);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void TransformCellsize([In] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [In][Out] ref double dx, [In][Out] ref double dy, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope AreaOfInterest);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void TransformExtent([In] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [In][Out][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Extent);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void TransformPoints([In] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [In][Out][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPointCollection points);
    }
}
