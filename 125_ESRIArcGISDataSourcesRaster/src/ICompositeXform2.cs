/*
 * Extends the composite transform with read access to its list: a count, an indexer, the first and
 * last entries, a Find lookup by transform object and Replace at an index. Each inherited member
 * is declared again before the new ones. The interface is called by slot position, so the
 * declaration order here fixes which native method each call reaches, and reordering misroutes
 * calls.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
namespace ESRI.ArcGIS.DataSourcesRaster
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("83899BBD-480B-4AF1-87F5-36DBE171DD74")]
    public interface ICompositeXform2 : ICompositeXform
    {
        [DispId(1610678272)]
        new ISpatialReference SpatialReference { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(1610678274)]
        new IGeometryCollection Domains { [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(1610678275)]
        new bool IsIdentity { get; }
        new void Transform([In] esriTransformDirection Direction, [In] int npoints, [ComAliasName("esriSystem.WKSPoint"), In, Out] ref WKSPoint points);
        new void TransformCellsize([In] esriTransformDirection Direction, [In, Out] ref double dx, [In, Out] ref double dy, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope AreaOfInterest);
        new void TransformExtent([In] esriTransformDirection Direction, [In, Out, MarshalAs(UnmanagedType.Interface)] IEnvelope Extent);
        new void TransformPoints([In] esriTransformDirection Direction, [In, Out, MarshalAs(UnmanagedType.Interface)] IPointCollection points);
        [DispId(1610743808)]
        int Count { get; }
        /// <summary>
        /// IndexerName makes the indexer appear to other languages as a property named GeodataXform
        /// instead of the default Item.
        /// </summary>
        [DispId(1610743809), IndexerName("GeodataXform")]
        IGeodataXform this[[In] int index] { [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(1610743810)]
        IGeodataXform FirstXform { [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(1610743811)]
        IGeodataXform LastXform { [return: MarshalAs(UnmanagedType.Interface)] get; }
        void Add([In, MarshalAs(UnmanagedType.Interface)] IGeodataXform pXform);
        void Insert([In] int index, [In, MarshalAs(UnmanagedType.Interface)] IGeodataXform pXform);
        void Remove([In] int index);
        void Empty();
        void Validate();
        /// <summary>
        /// Find takes a transform object and returns an int. Replace takes an index and a
        /// transform, in the same form as Insert.
        /// </summary>
        int Find([In, MarshalAs(UnmanagedType.Interface)] IGeodataXform pXform);
        void Replace([In] int index, [In, MarshalAs(UnmanagedType.Interface)] IGeodataXform pXform);
    }
}
