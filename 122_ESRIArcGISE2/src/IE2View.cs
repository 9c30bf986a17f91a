// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.E2
{
    /// <summary>
    /// COM vtable for a map view: conversion between screen pixels and map coordinates, feature
    /// queries, actions on geometries, exporting or copying the view, and interactive Track calls
    /// that return the drawn shapes. The interface is IUnknown-based, so member order must match
    /// the slots.
    /// </summary>
    [ComImport]
    [Guid("30E73BE1-7556-4C76-A04B-685892434551")]
    [TypeLibType(TypeLibTypeFlags.FDual)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IE2View
    {
        /// <summary>
        /// ToMapPoint fills xCoord and yCoord from pixel X and Y, and FromMapPoint fills pixel X
        /// and Y from map coordinates. All outputs are ref parameters.
        /// </summary>
        void ToMapPoint(int X, int Y, ref double xCoord, ref double yCoord);
        void FromMapPoint(double xCoord, double yCoord, ref int X, ref int Y);
        void RemoveLayer([MarshalAs(UnmanagedType.Interface)] IE2LayerDescription pLayerDescription);
        [return: MarshalAs(UnmanagedType.Interface)]
        E2FeatureSet QueryFeatures([MarshalAs(UnmanagedType.Interface)] IE2Geometry pShape, [MarshalAs(UnmanagedType.BStr)] string bsWhereClause, esriE2SpatialRelationship eSpatialRel);
        [return: MarshalAs(UnmanagedType.Interface)]
        E2FeatureCursor SearchFeatures([MarshalAs(UnmanagedType.Interface)] IE2Geometry pShape, [MarshalAs(UnmanagedType.BStr)] string bsWhereClause, esriE2SpatialRelationship eSpatialRel);
        void DoActionOnGeometry(esriE2GeometryAction action, [MarshalAs(UnmanagedType.Interface)] IE2Geometry pGeometry);
        void CopyViewToClipboard();
        void ExportView(esriE2ExportFormat format, [MarshalAs(UnmanagedType.BStr)] string sFilename);
        void ZoomToFullExtent();
        void RefreshCache([MarshalAs(UnmanagedType.IUnknown)] object pLayerUnk);
        /// <summary>
        /// Each Track call returns its shape through a ref coclass interface. TrackPoint gives back
        /// both a screen point and a map point.
        /// </summary>
        void TrackPoint([MarshalAs(UnmanagedType.Interface)] ref E2Point ppSceenPoint, [MarshalAs(UnmanagedType.Interface)] ref E2Point ppMapPoint);
        void TrackPolyline([MarshalAs(UnmanagedType.Interface)] ref E2Polyline ppPolyline);
        void TrackPolygon([MarshalAs(UnmanagedType.Interface)] ref E2Polygon ppPolygon);
        void TrackEnvelope([MarshalAs(UnmanagedType.Interface)] ref E2Envelope ppEnvelope);
        void TrackVector([MarshalAs(UnmanagedType.Interface)] ref E2Polyline ppVector);
        void TrackCircle([MarshalAs(UnmanagedType.Interface)] ref E2Polygon ppCircle);
        /// <summary>
        /// Takes the geometries as a single IUnknown object rather than one IE2Geometry.
        /// </summary>
        void DoActionOnGeometries(esriE2GeometryAction action, [MarshalAs(UnmanagedType.IUnknown)] object pGeometries);
    }
}
