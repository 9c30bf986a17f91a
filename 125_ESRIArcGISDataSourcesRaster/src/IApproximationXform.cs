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
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("78E04E04-8B15-44C8-9661-115D97C7268F"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IApproximationXform
    {
        ISpatialReference SpatialReference { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Interface)] set; }

        IGeometryCollection Domains { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        bool IsIdentity { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Transform([In] esriTransformDirection Direction, [In] int npoints, [In, Out, ComAliasName("esriSystem.WKSPoint")] ref WKSPoint points);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void TransformCellsize([In] esriTransformDirection Direction, [In, Out] ref double dx, [In, Out] ref double dy, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope AreaOfInterest);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void TransformExtent([In] esriTransformDirection Direction, [In, Out, MarshalAs(UnmanagedType.Interface)] IEnvelope Extent);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void TransformPoints([In] esriTransformDirection Direction, [In, Out, MarshalAs(UnmanagedType.Interface)] IPointCollection points);
    }
}
