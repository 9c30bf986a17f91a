/*
 * Declares a COM-imported geometry interface that managed code reaches by casting a runtime
 * callable wrapper, which queries the component for this GUID. Calls then go through vtable slots
 * taken in declaration order, so the inherited geometry members come first and QueryWKSEnvelope is
 * the only addition.
 */
namespace ESRI.ArcGIS.Geometry {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Every IGeometry2 member is redeclared with new, in the same order, because the vtable comes
    /// from this declaration alone. Dropping one would move all later slots.
    /// </summary>
    [ComImport()]
    [Guid("D034F81B-7137-40A6-90EA-D88968C33E60")]
    [TypeLibType(((short)(TypeLibTypeFlags.FOleAutomation)))]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGeometry3 : IGeometry2 {
        /// <summary>
        /// These DispIds match IGeometry2's, so late-bound callers see the same IDs through either
        /// interface.
        /// </summary>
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
        
        [DispId(1610678274)]
        new ISpatialReference SpatialReference {
            // MarshalAs Interface passes the spatial reference as a COM interface pointer in both
            // directions.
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
        
        /// <summary>
        /// Takes an envelope object from the caller instead of returning a new one like the
        /// Envelope getter below.
        /// </summary>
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
        /// The bool and the two doubles go by value, while both reference parameters cross as
        /// interface pointers, as with Project above.
        /// </summary>
        new void ProjectEx([MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem, [ComAliasName("ESRI.ArcGIS.Geometry.esriTransformDirection")] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [MarshalAs(UnmanagedType.Interface)] IGeoTransformation GeoTransformation, bool bAngularDensify, double maxSegmentLength, double maxDeviation);
        
        /// <summary>
        /// QueryWKSEnvelope follows the repeated members. e is passed by ref, so the callee writes
        /// the struct in place.
        /// </summary>
        void QueryWKSEnvelope([ComAliasName("ESRI.ArcGIS.esriSystem.WKSEnvelope")] ref WKSEnvelope e);
    }
}
