// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.E2
{
    /// <summary>
    /// COM vtable for a layer: querying features by geometry, where clause and spatial relationship
    /// into a set or a cursor, reading the extent as four doubles or as an envelope, managing child
    /// layers and references, connecting to an IE2 instance, syncing with a control, and setting a
    /// raster background colour.
    /// </summary>
    [ComImport]
    [Guid("6D44DAB7-8F34-481B-AD84-712001B2F2E9")]
    [TypeLibType(TypeLibTypeFlags.FDual)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IE2LayerDescription
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        E2FeatureSet QueryFeatures([In, MarshalAs(UnmanagedType.Interface)] IE2Geometry pShape, [In, MarshalAs(UnmanagedType.BStr)] string bsWhereClause, [In] esriE2SpatialRelationship eSpatialRel);
        [return: MarshalAs(UnmanagedType.Interface)]
        E2FeatureCursor SearchFeatures([In, MarshalAs(UnmanagedType.Interface)] IE2Geometry pShape, [In, MarshalAs(UnmanagedType.BStr)] string bsWhereClause, [In] esriE2SpatialRelationship eSpatialRel);
        void GetExtent([In, Out] ref double XMin, [In, Out] ref double YMin, [In, Out] ref double XMax, [In, Out] ref double YMax);
        /// <summary>
        /// The envelope comes back through a ref object marshalled as IUnknown, not as a typed
        /// E2Envelope.
        /// </summary>
        void GetExtentEnvelope([MarshalAs(UnmanagedType.IUnknown)] ref object ppUnkEnvelope);
        void ClearReferences();
        void AddChildLayer([In, MarshalAs(UnmanagedType.Interface)] IE2LayerDescription pLayerDescription);
        void Connect([In, MarshalAs(UnmanagedType.Interface)] IE2 pE2);
        void Disconnect();
        void SyncLayerWithLayerDescription([In, MarshalAs(UnmanagedType.IDispatch)] object pControl);
        void SetRasterBkColor([In] short red, [In] short green, [In] short blue);
    }
}
