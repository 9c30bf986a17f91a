/*
 * Declares a vtable-bound COM interface that declares four transform methods in its own vtable,
 * then adds a Transformation property holding an ITransformation. The direction argument selects
 * which way each point array, cell size, extent or point collection is mapped, and the In/Out
 * arguments receive the results.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// Provides an overview of what the IGeometricXform interface offers.
    /// </summary>
    [ComImport, Guid("E6924FCB-4067-491B-A731-C175917A4AF7"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGeometricXform : ESRI.ArcGIS.Geodatabase.IGeodataXform
    {
        /// <summary>
        /// This call sends a pointer to the caller's WKSPoint storage. For npoints 3, pass ref
        /// arr[0] of an array holding at least three points.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Transform([In] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [In] int npoints, [In, Out, ComAliasName("esriSystem.WKSPoint")] ref ESRI.ArcGIS.esriSystem.WKSPoint points);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void TransformCellsize([In] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [In, Out] ref double dx, [In, Out] ref double dy, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope AreaOfInterest);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void TransformExtent([In] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [In, Out, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Extent);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void TransformPoints([In] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [In, Out, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPointCollection points);

        /// <summary>
        /// Unlike the other properties in these interfaces, Transformation has no DispId. Its
        /// getter and setter still take the two vtable slots after TransformPoints, getter first,
        /// so keep it last.
        /// </summary>
        ESRI.ArcGIS.Geometry.ITransformation Transformation { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
}
