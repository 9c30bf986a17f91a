// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geometry
{
    /// <summary>
    /// Member order fixes vtable slots; IGeometryBag redeclares these members in its own order,
    /// which governs calls made through that interface.
    /// </summary>
    [ComImport, Guid("5CEBF49B-9602-46FC-AAA5-EA0DEC8B634A"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGeometry
    {
        void SetEmpty();
        /// <summary>
        /// Returns void and takes an envelope, so the result is written into the caller's object,
        /// which must exist beforehand.
        /// </summary>
        void QueryEnvelope([MarshalAs(UnmanagedType.Interface)] IEnvelope outEnvelope);
        void Project([MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem);
        void SnapToSpatialReference();
        void GeoNormalize();
        void GeoNormalizeFromLongitude(double Longitude);
        IEnvelope Envelope { get; }
        esriGeometryType GeometryType { get; }
        esriGeometryDimension Dimension { get; }
        bool IsEmpty { get; }
        ISpatialReference SpatialReference { get; set; }
    }
}
