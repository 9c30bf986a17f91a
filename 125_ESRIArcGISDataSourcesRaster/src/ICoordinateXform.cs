/*
 * A coordinate transform that is a geodata transform and redeclares only the four transform
 * methods from its base. It does not redeclare the spatial reference, domain or identity
 * properties.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
namespace ESRI.ArcGIS.DataSourcesRaster
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("64F70678-9CC7-48DB-ACD1-FAA7E9E8E5C7")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ICoordinateXform : IGeodataXform
    {
        /// <summary>
        /// Direction picks the way through the transform. Points, cell sizes, extents and point
        /// collections are passed in and out, so the results replace what the caller supplied.
        /// </summary>
        new void Transform([In] esriTransformDirection Direction, [In] int npoints, [ComAliasName("esriSystem.WKSPoint"), In, Out] ref WKSPoint points);
        new void TransformCellsize([In] esriTransformDirection Direction, [In, Out] ref double dx, [In, Out] ref double dy, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope AreaOfInterest);
        new void TransformExtent([In] esriTransformDirection Direction, [In, Out, MarshalAs(UnmanagedType.Interface)] IEnvelope Extent);
        new void TransformPoints([In] esriTransformDirection Direction, [In, Out, MarshalAs(UnmanagedType.Interface)] IPointCollection points);
    }
}
