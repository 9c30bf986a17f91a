/*
 * Declares the COM-imported editing surface for a TIN. It pairs query methods, which take a
 * spacing value and answer with a bool, with edit methods that return nothing. Several members are
 * located through seed arguments: nodes, edges, triangles or ITinFeatureSeed objects. No member
 * uses PreserveSig, so a failing native HRESULT surfaces as an exception rather than as a return
 * value.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// The Guid and the IUnknown-based layout bind this interface to the native vtable by position.
    /// Inserting, removing or reordering a member shifts every later slot and sends calls to the
    /// wrong native method.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("73B80FC1-FF33-11D1-A549-0000F8774F0F")]
    public interface ITinFeatureEdit
    {
        /// <summary>
        /// In COM interop a bool return is marshaled as a VARIANT_BOOL by default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool StartInMemoryEditing();
        /// <summary>
        /// FRestricted only marks the method in type-library metadata; .NET callers can still
        /// invoke it through this interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void SetToConstrainedDelaunay();
        /// <summary>
        /// The geometry comes back as an interface pointer, which the marshaler turns into null if
        /// the native side returns none.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geometry.IPolyline ExtractPolyline([MarshalAs(UnmanagedType.Interface), In] ITinFeatureSeed pSeed, [In] bool bGetZ, [In] bool bSkipDensifiedNodes);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geometry.IPolygon ExtractPolygon([MarshalAs(UnmanagedType.Interface), In] ITinFeatureSeed pSeed, [In] bool bGetZ, [In] bool bSkipDensifiedNodes);
        /// <summary>
        /// pFeatureClass has no out marker, so the caller must supply an existing feature class
        /// object. pFieldName is an optional VARIANT passed by reference, which C# callers may omit
        /// under the COM optional-parameter rules.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ConvertToPolylines([MarshalAs(UnmanagedType.Interface)] IFeatureClass pFeatureClass, [MarshalAs(UnmanagedType.Interface), In] ITinDynamicFilter pFilter, [In] bool bSkipDensifiedNodes, [MarshalAs(UnmanagedType.Struct), In, Optional] ref object pFieldName);
        /// <summary>
        /// Same shape as ConvertToPolylines, with bStopAtEnforcedEdge inserted before
        /// bSkipDensifiedNodes; positional callers must keep that order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ConvertToPolygons([MarshalAs(UnmanagedType.Interface)] IFeatureClass pFeatureClass, [MarshalAs(UnmanagedType.Interface), In] ITinDynamicFilter pFilter, [In] bool bStopAtEnforcedEdge, [In] bool bSkipDensifiedNodes, [MarshalAs(UnmanagedType.Struct), In, Optional] ref object pFieldName);
        /// <summary>
        /// The edit methods below take no spacing argument, so spacing only reaches the native side
        /// through these checks.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool CanAdd([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geometry.IGeometry pShape, [In] double spacing);
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool CanReplace([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geometry.IGeometry pShape, [MarshalAs(UnmanagedType.Interface), In] ITinFeatureSeed pSeed, [In] double spacing);
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        bool CanDisplace([MarshalAs(UnmanagedType.Interface), In] ITinFeatureSeed pSeed, [In] double dx, [In] double dy, double spacing);
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool CanMove([MarshalAs(UnmanagedType.Interface), In] ITinFeatureSeed pSeed, [In] double dx, [In] double dy, double spacing);
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool CanRotate([MarshalAs(UnmanagedType.Interface), In] ITinFeatureSeed pSeed, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geometry.IPoint pOrigin, [In] double Angle, [In] double spacing);
        /// <summary>
        /// Like ScalePolygon, this check takes a triangle seed instead of an ITinFeatureSeed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool CanScalePolygon([MarshalAs(UnmanagedType.Interface), In] ITinTriangle pSeed, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geometry.IPoint pOrigin, [In] double Scale, [In] double spacing);
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool CanAddVertex([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geometry.IGeometry pPoly, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geometry.IPoint pNewPoint, [In] bool bClose, [In] double spacing);
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool CanDeleteVertex([MarshalAs(UnmanagedType.Interface), In] ITinNode pNode, [MarshalAs(UnmanagedType.Interface), In] ITinFeatureSeed pSeed, [In] double spacing);
        /// <summary>
        /// The new location travels by reference as a WKSPoint struct marked [In], so the call is
        /// not meant to report a location back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool CanMoveVertex([MarshalAs(UnmanagedType.Interface), In] ITinNode pNode, [MarshalAs(UnmanagedType.Interface), In] ITinFeatureSeed pSeed, [ComAliasName("esriSystem.WKSPoint"), In] ref ESRI.ArcGIS.esriSystem.WKSPoint pNewLocation, [In] double spacing);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddPointZ([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geometry.IPoint pPoint, [In] int TagValue, [MarshalAs(UnmanagedType.Interface)] ITinNode pSeed);
        /// <summary>
        /// AddPolygonZ and AddPolygon share their first six parameters, and AddPolygon adds an
        /// optional VARIANT pZ. AddPolylineZ and AddPolyline follow the same pattern, using an edge
        /// seed and no edge tag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddPolygonZ([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geometry.IPolygon pShape, [In] esriTinEdgeType Type, [In] int TagValue, [In] int edgeTagValue, [In] int NodeTagValue, [MarshalAs(UnmanagedType.Interface)] ITinTriangle pSeed);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddPolygon([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geometry.IPolygon pShape, [In] esriTinEdgeType Type, [In] int TagValue, [In] int edgeTagValue, [In] int NodeTagValue, [MarshalAs(UnmanagedType.Interface)] ITinTriangle pSeed, [MarshalAs(UnmanagedType.Struct), In, Optional] ref object pZ);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddPolylineZ([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geometry.IPolyline pShape, [In] esriTinEdgeType Type, [In] int TagValue, [In] int NodeTagValue, [MarshalAs(UnmanagedType.Interface)] ITinEdge pSeed);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddPolyline([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geometry.IPolyline pShape, [In] esriTinEdgeType Type, [In] int TagValue, [In] int NodeTagValue, [MarshalAs(UnmanagedType.Interface)] ITinEdge pSeed, [MarshalAs(UnmanagedType.Struct), In, Optional] ref object pZ);
        /// <summary>
        /// A single Type value and the two tag flags are passed once for the whole feature class
        /// and filter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddPolyObjects([MarshalAs(UnmanagedType.Interface), In] IFeatureClass pFeatureClass, [MarshalAs(UnmanagedType.Interface), In] IQueryFilter pFilter, [MarshalAs(UnmanagedType.Interface), In] IField pHeightField, [MarshalAs(UnmanagedType.Interface), In] IField pValueField, [In] bool bSetEdgeTagValue, [In] bool bSetNodeTagValue, [In] esriTinEdgeType Type);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Delete([MarshalAs(UnmanagedType.Interface), In] ITinFeatureSeed pSeed);
        /// <summary>
        /// Move, Rotate, ScalePolygon and MoveVertex end with bGetNewZ and return nothing, so
        /// success is signaled only by the absence of an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Move([MarshalAs(UnmanagedType.Interface), In] ITinFeatureSeed pSeed, [In] double dx, [In] double dy, [In] bool bGetNewZ);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Rotate([MarshalAs(UnmanagedType.Interface), In] ITinFeatureSeed pSeed, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geometry.IPoint pOrigin, double Angle, [In] bool bGetNewZ);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ScalePolygon([MarshalAs(UnmanagedType.Interface), In] ITinTriangle pSeed, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geometry.IPoint pOrigin, double Scale, [In] bool bGetNewZ);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveIslands([MarshalAs(UnmanagedType.Interface), In] ITinTriangle pSeed, [In] double Area, bool bKeepNodes, bool bZeroTag);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Merge([MarshalAs(UnmanagedType.Interface), In] ITinEdge pCommonEdge, [In] int newValue, [In] bool bKeepCommonNodes);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteVertex([MarshalAs(UnmanagedType.Interface), In] ITinNode pNode, [MarshalAs(UnmanagedType.Interface), In] ITinFeatureSeed pSeed);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MoveVertex([MarshalAs(UnmanagedType.Interface), In] ITinNode pNode, [MarshalAs(UnmanagedType.Interface), In] ITinFeatureSeed pSeed, [ComAliasName("esriSystem.WKSPoint"), In] ref ESRI.ArcGIS.esriSystem.WKSPoint pNewLocation, [In] bool bGetNewZ);
        /// <summary>
        /// FHidden only hides the method from type-library browsers. pBehind and pFront carry no
        /// out marker, so any result must be written into the node objects the caller passes.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall)]
        void QueryAdjacentVertices([MarshalAs(UnmanagedType.Interface), In] ITinFeatureSeed pSeedEdge, [MarshalAs(UnmanagedType.Interface)] ITinNode pBehind, [MarshalAs(UnmanagedType.Interface)] ITinNode pFront);
        /// <summary>
        /// pFilter is the ITinFilter interface, so a managed class implementing CanPass can be
        /// passed here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnumTinNode ClusterPoints([MarshalAs(UnmanagedType.Interface), In] ITinNode pSeed, [In] double spacing, [MarshalAs(UnmanagedType.Interface), In] ITinFilter pFilter);
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsNodeShared([MarshalAs(UnmanagedType.Interface), In] ITinNode pNode);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RefreshTagValues();
    }
}
