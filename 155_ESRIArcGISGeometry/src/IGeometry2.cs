/*
 * Declares an IUnknown-based COM interface deriving from IGeometry that repeats eleven geometry
 * members and appends ProjectEx. Because interop binds by vtable slot, the repeated members must
 * keep this exact order so that ProjectEx lands in the slot after GeoNormalizeFromLongitude. The
 * DispIds rise by one per accessor or method.
 */
namespace ESRI.ArcGIS.Geometry {
    using System;
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [Guid("B79B2D7E-DBC8-11D3-9F60-00C04F6BDD7F")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(((short)(TypeLibTypeFlags.FOleAutomation)))]
    public interface IGeometry2 : ESRI.ArcGIS.Geometry.IGeometry {
        
        [DispId(1610678272)]
        [ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryType")]
        ESRI.ArcGIS.Geometry.esriGeometryType GeometryType {
            [return: ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryType")]
            get;
        }
        
        [DispId(1610678273)]
        [ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")]
        ESRI.ArcGIS.Geometry.esriGeometryDimension Dimension {
            [return: ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")]
            get;
        }
        
        /// <summary>
        /// This property is readable and writable, and the setter occupies its own slot,
        /// 1610678275, between this getter and IsEmpty.
        /// </summary>
        [DispId(1610678274)]
        ISpatialReference SpatialReference {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        [DispId(1610678276)]
        bool IsEmpty {
            get;
        }
        
        void SetEmpty();
        
        /// <summary>
        /// The envelope is supplied by the caller rather than returned.
        /// </summary>
        void QueryEnvelope([MarshalAs(UnmanagedType.Interface)] IEnvelope outEnvelope);
        
        [DispId(1610678279)]
        IEnvelope Envelope {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        void Project([MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem);
        
        void SnapToSpatialReference();
        
        void GeoNormalize();
        
        void GeoNormalizeFromLongitude(double Longitude);
        
        /// <summary>
        /// Extends Project with a transform direction, an IGeoTransformation, an angular-densify
        /// flag and two doubles, maxSegmentLength and maxDeviation, all passed by value.
        /// </summary>
        void ProjectEx([MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem, [ComAliasName("ESRI.ArcGIS.Geometry.esriTransformDirection")] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [MarshalAs(UnmanagedType.Interface)] IGeoTransformation GeoTransformation, bool bAngularDensify, double maxSegmentLength, double maxDeviation);
    }
}
