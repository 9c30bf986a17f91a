/*
 * Declares a vtable-bound COM interface that extends IGCSShiftXform with a left longitude, a
 * reverse-shift flag and a longitude extent. It first declares a spatial reference, domains, an
 * identity flag and four transform methods, so each of these keeps a slot in this vtable. Their
 * DispIds are in the 0x6001 block, and the members added after them use 0x6002. Moving any member
 * changes every later slot.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// Provides an overview of what the IGCSShiftXform2 interface offers.
    /// </summary>
    [ComImport, Guid("B0FACF1A-661A-46C6-B8FF-87450BFACEF9"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGCSShiftXform2 : IGCSShiftXform
    {
        [DispId(0x60010000)]
        ESRI.ArcGIS.Geometry.ISpatialReference SpatialReference { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x60010002)]
        ESRI.ArcGIS.Geometry.IGeometryCollection Domains { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// IsIdentity has no MarshalAs, so as a bool on a COM interface it marshals as a
        /// VARIANT_BOOL.
        /// </summary>
        [DispId(0x60010003)]
        bool IsIdentity { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Same point convention as the base declaration: pass a reference to the first of npoints
        /// contiguous WKSPoint values, and each one is overwritten on return.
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
        /// The getter and setter of LeftLongitude take separate, consecutive vtable slots, getter
        /// first. The setter's In attribute only restates the direction already implied by a
        /// by-value double.
        /// </summary>
        [DispId(0x60020000)]
        double LeftLongitude {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// ReverseShift is another VARIANT_BOOL property, with its getter and setter in consecutive
        /// slots.
        /// </summary>
        [DispId(0x60020002)]
        bool ReverseShift { [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// QueryLongitudeExtent sends nothing in and fills minx and maxx through out parameters.
        /// PutLongitudeExtent, in the next slot, takes the same pair by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryLongitudeExtent(out double minx, out double maxx);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PutLongitudeExtent([In] double minx, [In] double maxx);
    }
}
