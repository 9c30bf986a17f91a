/*
 * A COM interface that is a geodata transform itself and also keeps a list of other transforms,
 * edited with Add, Insert, Remove and Empty and then checked with Validate. The inherited
 * transform members are declared first, because an IUnknown-based imported interface is called by
 * slot position.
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
    [Guid("17AC03FF-547D-4714-AF19-C474E1F1C153")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ICompositeXform : IGeodataXform
    {
        /// <summary>
        /// Redeclared with new because an imported IUnknown-based interface has to list its
        /// inherited members itself, keeping the base DispId.
        /// </summary>
        [DispId(1610678272)]
        new ISpatialReference SpatialReference { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(1610678274)]
        new IGeometryCollection Domains { [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(1610678275)]
        new bool IsIdentity { get; }
        /// <summary>
        /// The point is passed by reference in and out, so the transformed values are written back
        /// over the input.
        /// </summary>
        new void Transform([In] esriTransformDirection Direction, [In] int npoints, [ComAliasName("esriSystem.WKSPoint"), In, Out] ref WKSPoint points);
        new void TransformCellsize([In] esriTransformDirection Direction, [In, Out] ref double dx, [In, Out] ref double dy, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope AreaOfInterest);
        new void TransformExtent([In] esriTransformDirection Direction, [In, Out, MarshalAs(UnmanagedType.Interface)] IEnvelope Extent);
        new void TransformPoints([In] esriTransformDirection Direction, [In, Out, MarshalAs(UnmanagedType.Interface)] IPointCollection points);
        void Add([In, MarshalAs(UnmanagedType.Interface)] IGeodataXform pXform);
        void Insert([In] int index, [In, MarshalAs(UnmanagedType.Interface)] IGeodataXform pXform);
        void Remove([In] int index);
        void Empty();
        void Validate();
    }
}
