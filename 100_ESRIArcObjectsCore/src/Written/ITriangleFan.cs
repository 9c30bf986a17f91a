// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    /// <summary>
    /// IUnknown-based COM interface: calls go through vtable slots in declaration order, so
    /// reordering, inserting or removing members changes which native method each call reaches.
    /// </summary>
    [ComImport]
    [Guid("64D5638E-0FD2-4613-A4CB-697682B1CE27")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITriangleFan
    {
        /// <summary>
        /// Read-only; ComAliasName records the COM enum type name for the returned value.
        /// </summary>
        esriGeometryType GeometryType
            {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryType")]
            get;
            }
        esriGeometryDimension Dimension
            {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")]
            get;
            }
        /// <summary>
        /// Read-write; both accessors marshal the spatial reference as a COM interface pointer,
        /// getter and setter taking consecutive slots.
        /// </summary>
        ISpatialReference SpatialReference
            {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
            }
        bool IsEmpty
            {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            }
        IEnvelope Envelope
            {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            }
        void SetEmpty();
        /// <summary>
        /// Caller supplies the envelope object; [In] passes only the reference, so any result
        /// arrives through that object's own state.
        /// </summary>
        void QueryEnvelope([MarshalAs(UnmanagedType.Interface)] [In()] IEnvelope outEnvelope);
        void Project([MarshalAs(UnmanagedType.Interface)] [In()] ISpatialReference newReferenceSystem);
        void SnapToSpatialReference();
        void GeoNormalize();
        /// <summary>
        /// Longitude travels as a plain double by value.
        /// </summary>
        void GeoNormalizeFromLongitude([In()] double Longitude);
    }
}
