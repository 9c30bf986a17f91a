/*
 * Declares an IUnknown-based COM interface deriving from IGeometry3 that redeclares, with new, the
 * same members IGeometry2 lists, in the same order, and appends QueryWKSEnvelope. The
 * redeclarations place each member in its vtable slot, so removing or reordering one would send
 * calls to a different native method.
 */
namespace ESRI.ArcGIS.Geometry {
    using System;
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [Guid("C4C70B7A-DFBA-4892-86CD-A9100357409B")]
    [TypeLibType(((short)(TypeLibTypeFlags.FOleAutomation)))]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGeometry4 : IGeometry3 {
        [DispId(1610678272)]
        [ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryType")]
        new ESRI.ArcGIS.Geometry.esriGeometryType GeometryType {
            [return: ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryType")]
            get;
        }
        
        [DispId(1610678273)]
        [ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")]
        new ESRI.ArcGIS.Geometry.esriGeometryDimension Dimension {
            [return: ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")]
            get;
        }
        
        /// <summary>
        /// The SpatialReference setter takes the slot between this getter at 1610678274 and IsEmpty
        /// at 1610678276, so the DispIds are not contiguous by member.
        /// </summary>
        [DispId(1610678274)]
        new ISpatialReference SpatialReference {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        [DispId(1610678276)]
        new bool IsEmpty {
            get;
        }
        
        new void SetEmpty();
        
        new void QueryEnvelope([MarshalAs(UnmanagedType.Interface)] IEnvelope outEnvelope);
        
        [DispId(1610678279)]
        new IEnvelope Envelope {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        new void Project([MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem);
        
        new void SnapToSpatialReference();
        
        new void GeoNormalize();
        
        new void GeoNormalizeFromLongitude(double Longitude);
        
        /// <summary>
        /// This has the same parameter list as ProjectEx in IGeometry2, and its position just
        /// before QueryWKSEnvelope fixes the slot the appended method takes.
        /// </summary>
        new void ProjectEx([MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem, [ComAliasName("ESRI.ArcGIS.Geometry.esriTransformDirection")] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [MarshalAs(UnmanagedType.Interface)] IGeoTransformation GeoTransformation, bool bAngularDensify, double maxSegmentLength, double maxDeviation);
        
        /// <summary>
        /// WKSEnvelope is a struct passed by ref, so the callee can write into the caller's
        /// variable in place instead of returning a COM object the way Envelope does.
        /// </summary>
        new void QueryWKSEnvelope([ComAliasName("ESRI.ArcGIS.esriSystem.WKSEnvelope")] ref WKSEnvelope e);
    }
}
