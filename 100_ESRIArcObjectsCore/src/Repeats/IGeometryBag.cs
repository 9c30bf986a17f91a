/*
 * Declares an IUnknown-based COM interface that derives from IGeometry and redeclares each
 * inherited member with new, so the interop vtable lists them in slot order right after IUnknown.
 * The DispId values rise by one per accessor or method in declaration order.
 */
namespace ESRI.ArcObjects.Core {
    using System;
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [Guid("B5B8CDA0-9D24-11D3-810D-0080C75E8A71")]
    [TypeLibType(((short)(TypeLibTypeFlags.FOleAutomation)))]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGeometryBag : ESRI.ArcGIS.Geometry.IGeometry {
        [DispId(1610678272)]
        [ComAliasName("ESRI.ArcObjects.Core.esriGeometryType")]
        new ESRI.ArcGIS.Geometry.esriGeometryType GeometryType {
            [return: ComAliasName("ESRI.ArcObjects.Core.esriGeometryType")]
            get;
        }
        
        [DispId(1610678273)]
        [ComAliasName("ESRI.ArcObjects.Core.esriGeometryDimension")]
        new ESRI.ArcGIS.Geometry.esriGeometryDimension Dimension {
            [return: ComAliasName("ESRI.ArcObjects.Core.esriGeometryDimension")]
            get;
        }
        
        /// <summary>
        /// Get and set each take a slot: the getter is 1610678274 and the setter fills 1610678275,
        /// which is why IsEmpty continues at 1610678276 and the unmarked SetEmpty and QueryEnvelope
        /// fill 1610678277 and 1610678278.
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
        
        /// <summary>
        /// The envelope is passed in as an existing object rather than returned, unlike the
        /// Envelope property below.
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
    }
}
