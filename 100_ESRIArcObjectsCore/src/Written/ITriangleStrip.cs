// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    /// <summary>
    /// IUnknown-based COM interface whose slot order follows the declaration order below; it
    /// mirrors ITriangleFan's members without InternalCall or [In] markers.
    /// </summary>
    [ComImport]
    [Guid("A1ADA6DC-017A-481D-94A1-4CD94991DD8D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITriangleStrip
    {
        esriGeometryType GeometryType {
            [return: ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryType")]
            get;
            }
        esriGeometryDimension Dimension {
            [return: ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")]
            get;
            }
        /// <summary>
        /// Getter and setter both marshal the reference as a COM interface pointer.
        /// </summary>
        ISpatialReference SpatialReference {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
            }
        bool IsEmpty { get; }
        IEnvelope Envelope {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            }
        void SetEmpty();
        /// <summary>
        /// The caller's envelope object is passed by reference; any result must come back through
        /// that object.
        /// </summary>
        void QueryEnvelope([MarshalAs(UnmanagedType.Interface)] IEnvelope outEnvelope);
        void Project([MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem);
        void SnapToSpatialReference();
        void GeoNormalize();
        /// <summary>
        /// Passed by value as a double.
        /// </summary>
        void GeoNormalizeFromLongitude(double Longitude);
    }
}
