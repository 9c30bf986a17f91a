/*
 * Wraps a native COM surface object so managed code can run its terrain operations. Every member
 * is extern, so each call goes straight to the COM object, and the marshaling attributes decide
 * how arguments cross that boundary. The public members serve callers that hold the class itself.
 * The explicit IDynamicSurface2 and IDynamicSurface3 members are reachable only through those
 * interface references, yet they act on the same underlying object. Events from the
 * surface-intersection source interface reach .NET handlers through the implemented _Event
 * interface. Most operations take an ITrackCancel for long-running work, and the void methods
 * without out parameters deliver their effects only through the objects passed in or the COM
 * object's own state.
 */
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
    using System.Runtime.InteropServices;


    /// <summary>
    /// Guid is the CLSID used to create the native object when this class is constructed with new.
    /// ClassInterfaceType.None generates no class interface, so COM sees only the listed
    /// interfaces. ComSourceInterfaces names the outgoing event interface behind the _Event
    /// members. ComImport tells the runtime that the implementation is native, which is why no
    /// member has a body.
    /// </summary>
    [Guid("7C3B1045-DFAD-4F31-9D55-BF743DA91648")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("ESRI.ArcGIS.Geodatabase.ISurfaceIntersectionEvents, ESRI.ArcGIS.Geodatabase, Version=13.2.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0")]
    [ComImport]
    public class DynamicSurfaceClass : DynamicSurface, IDynamicSurface, ESRI.ArcGIS.Geodatabase.ISurfaceIntersectionEvents_Event, IDynamicSurface2, IDynamicSurface3
    {
        // Methods:
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.ITin GetTin([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pAreaOfInterest, [In] double Resolution, [In] System.Boolean bClipWithAOI, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
        /// <summary>
        /// Every parameter is [In], so nothing is marshaled back into the caller's references; any
        /// result ends up in the dataset passed in or inside the COM object. Method selects an
        /// interpolation type, which QueryAsFeatureClass does not take.
        /// </summary>
        public virtual extern void QueryRaster([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRasterDataset pDataset, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pAreaOfInterest, [In] double Resolution, [In] ESRI.ArcGIS.Geodatabase.esriSurfaceInterpolationType Method, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
        /// <summary>
        /// Takes the same area, resolution and cancel tracker as QueryRaster, but targets a feature
        /// class and has no interpolation type.
        /// </summary>
        public virtual extern void QueryAsFeatureClass([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass pFeatureClass, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pAreaOfInterest, [In] double Resolution, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
        /// <summary>
        /// Declared only as an explicit implementation, so it can be read or set only through an
        /// IDynamicSurface2 reference. FHidden hides the accessors in the type library but does not
        /// stop managed calls.
        /// </summary>
        extern System.Int32 IDynamicSurface2.RasterBlockSize { [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)] get; [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)] [param:
        In] set; }
        /// <summary>
        /// Get-only, with the result marshaled as a COM interface pointer; this class offers no
        /// managed way to assign it.
        /// </summary>
        extern ITerrain IDynamicSurface2.Terrain { [return:
        MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Has the same signature as the public GetTin, but a call made through an IDynamicSurface2
        /// reference binds to this explicit slot rather than the public method.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ESRI.ArcGIS.Geodatabase.ITin IDynamicSurface2.GetTin([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pAreaOfInterest, [In] double Resolution, [In] System.Boolean bClipWithAOI, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
        /// <summary>
        /// Explicit IDynamicSurface2 counterpart of the public QueryRaster, reached only through
        /// that interface.
        /// </summary>
        extern void IDynamicSurface2.QueryRaster([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRasterDataset pDataset, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pAreaOfInterest, [In] double Resolution, [In] ESRI.ArcGIS.Geodatabase.esriSurfaceInterpolationType Method, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
        /// <summary>
        /// Explicit IDynamicSurface2 counterpart of the public QueryAsFeatureClass.
        /// </summary>
        extern void IDynamicSurface2.QueryAsFeatureClass([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass pFeatureClass, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pAreaOfInterest, [In] double Resolution, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
        /// <summary>
        /// The result geometry comes back through ppOutShape. pStepSize is an optional VARIANT
        /// passed in only, so the caller can supply a boxed value or leave it unspecified.
        /// </summary>
        public virtual extern void InterpolateShape([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pInShape, [In] double Resolution, [In] ESRI.ArcGIS.Geodatabase.esriSurfaceInterpolationType Type, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.IGeometry ppOutShape, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref System.Object pStepSize);
        /// <summary>
        /// Same inputs as InterpolateShape except that there is no step-size VARIANT; the output
        /// geometry is still returned through ppOutShape.
        /// </summary>
        public virtual extern void InterpolateShapeVertices([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pInShape, [In] double Resolution, [In] ESRI.ArcGIS.Geodatabase.esriSurfaceInterpolationType Type, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.IGeometry ppOutShape);
        /// <summary>
        /// Reads features from pInFeatureClass, narrowed by pFilter, and hands pOutFeatureClass to
        /// the native side. There is no out parameter, so the output exists only in that feature
        /// class.
        /// </summary>
        public virtual extern void InterpolateFeatureClass([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass pInFeatureClass, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter pFilter, [In] double Resolution, [In] ESRI.ArcGIS.Geodatabase.esriSurfaceInterpolationType Type, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass pOutFeatureClass, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref System.Object pStepSize);
        /// <summary>
        /// Takes an already-open cursor in place of a feature class and filter, so the caller
        /// decides which features are visited and in what order.
        /// </summary>
        public virtual extern void InterpolateFeatureCursor([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureCursor pCursor, [In] double Resolution, [In] ESRI.ArcGIS.Geodatabase.esriSurfaceInterpolationType Type, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass pOutFeatureClass, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref System.Object pStepSize);
        /// <summary>
        /// Vertex-based form of InterpolateFeatureClass; it drops the optional step size and keeps
        /// the filter and output feature class.
        /// </summary>
        public virtual extern void InterpolateFeatureClassVertices([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass pInFeatureClass, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter pFilter, [In] double Resolution, [In] ESRI.ArcGIS.Geodatabase.esriSurfaceInterpolationType Type, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass pOutFeatureClass, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
        /// <summary>
        /// Cursor form of InterpolateFeatureClassVertices, with no filter and no step size.
        /// </summary>
        public virtual extern void InterpolateFeatureCursorVertices([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureCursor pCursor, [In] double Resolution, [In] ESRI.ArcGIS.Geodatabase.esriSurfaceInterpolationType Type, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass pOutFeatureClass, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
        /// <summary>
        /// Returns four results through out parameters: the obstruction point, the visible and
        /// invisible polylines, and a visibility flag. The two booleans switch the curvature and
        /// refraction options, and pRefractionFactor is an optional input-only VARIANT.
        /// </summary>
        public virtual extern void GetLineOfSight([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pObserver, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pTarget, [In] double Resolution, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.IPoint ppObstruction, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.IPolyline ppVisibleLines, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.IPolyline ppInvisibleLines, out System.Boolean pbIsVisible, [In] System.Boolean bApplyCurvature, [In] System.Boolean bApplyRefraction, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref System.Object pRefractionFactor);
        /// <summary>
        /// Batch form of GetLineOfSight driven by a cursor. It has no out parameters, so the lines
        /// and obstruction points are delivered only into the two feature classes passed in.
        /// </summary>
        public virtual extern void GetLineOfSightFeatureCursor([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureCursor pCursor, [In] double Resolution, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass pOutputLines, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass pObstructionPoints, [In] System.Boolean bApplyCurvature, [In] System.Boolean bApplyRefraction, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref System.Object pRefractionFactor);
        /// <summary>
        /// Needs only a cancel tracker and returns the polygon as a COM interface pointer.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geometry.IPolygon GetTileBasedDataArea([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
        /// <summary>
        /// IDynamicSurface3 declares its own RasterBlockSize slot, which is reachable only through
        /// an IDynamicSurface3 reference, just as the IDynamicSurface2 one is only through its own
        /// interface.
        /// </summary>
        extern System.Int32 IDynamicSurface3.RasterBlockSize { [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)] get; [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)] [param:
        In] set; }
        /// <summary>
        /// Explicit IDynamicSurface3 getter with the same interface-pointer marshaling as the
        /// IDynamicSurface2 one.
        /// </summary>
        extern ITerrain IDynamicSurface3.Terrain { [return:
        MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// A call made through an IDynamicSurface3 reference binds here rather than to the public
        /// GetTin or the IDynamicSurface2 slot.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ESRI.ArcGIS.Geodatabase.ITin IDynamicSurface3.GetTin([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pAreaOfInterest, [In] double Resolution, [In] System.Boolean bClipWithAOI, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
        /// <summary>
        /// Explicit IDynamicSurface3 form of QueryRaster, with the same input-only parameters.
        /// </summary>
        extern void IDynamicSurface3.QueryRaster([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRasterDataset pDataset, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pAreaOfInterest, [In] double Resolution, [In] ESRI.ArcGIS.Geodatabase.esriSurfaceInterpolationType Method, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
        /// <summary>
        /// Explicit IDynamicSurface3 form of QueryAsFeatureClass.
        /// </summary>
        extern void IDynamicSurface3.QueryAsFeatureClass([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass pFeatureClass, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pAreaOfInterest, [In] double Resolution, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
        /// <summary>
        /// Boolean setting found only on IDynamicSurface3, so it is unavailable through the class
        /// or IDynamicSurface2 references. The setter's value is marshaled in only.
        /// </summary>
        extern System.Boolean IDynamicSurface3.MinimizeResourceUsage { get; [param:
        In] set; }
        /// <summary>
        /// Another boolean found only on IDynamicSurface3, with a readable getter and an input-only
        /// setter.
        /// </summary>
        extern System.Boolean IDynamicSurface3.RefineBoundaryMatching { get; [param:
        In] set; }
        /// <summary>
        /// Explicit IDynamicSurface3 form of InterpolateShape, keeping the out geometry and the
        /// optional step-size VARIANT.
        /// </summary>
        extern void IDynamicSurface3.InterpolateShape([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pInShape, [In] double Resolution, [In] ESRI.ArcGIS.Geodatabase.esriSurfaceInterpolationType Type, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.IGeometry ppOutShape, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref System.Object pStepSize);
        /// <summary>
        /// Explicit IDynamicSurface3 form of InterpolateShapeVertices, with the geometry returned
        /// through ppOutShape.
        /// </summary>
        extern void IDynamicSurface3.InterpolateShapeVertices([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pInShape, [In] double Resolution, [In] ESRI.ArcGIS.Geodatabase.esriSurfaceInterpolationType Type, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.IGeometry ppOutShape);
        /// <summary>
        /// Explicit IDynamicSurface3 form of InterpolateFeatureClass; its output goes only to
        /// pOutFeatureClass.
        /// </summary>
        extern void IDynamicSurface3.InterpolateFeatureClass([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass pInFeatureClass, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter pFilter, [In] double Resolution, [In] ESRI.ArcGIS.Geodatabase.esriSurfaceInterpolationType Type, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass pOutFeatureClass, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref System.Object pStepSize);
        /// <summary>
        /// Explicit IDynamicSurface3 form of InterpolateFeatureCursor, driven by the caller's
        /// cursor.
        /// </summary>
        extern void IDynamicSurface3.InterpolateFeatureCursor([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureCursor pCursor, [In] double Resolution, [In] ESRI.ArcGIS.Geodatabase.esriSurfaceInterpolationType Type, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass pOutFeatureClass, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref System.Object pStepSize);
        /// <summary>
        /// Explicit IDynamicSurface3 form of InterpolateFeatureClassVertices.
        /// </summary>
        extern void IDynamicSurface3.InterpolateFeatureClassVertices([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass pInFeatureClass, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter pFilter, [In] double Resolution, [In] ESRI.ArcGIS.Geodatabase.esriSurfaceInterpolationType Type, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass pOutFeatureClass, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
        /// <summary>
        /// Explicit IDynamicSurface3 form of InterpolateFeatureCursorVertices.
        /// </summary>
        extern void IDynamicSurface3.InterpolateFeatureCursorVertices([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureCursor pCursor, [In] double Resolution, [In] ESRI.ArcGIS.Geodatabase.esriSurfaceInterpolationType Type, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass pOutFeatureClass, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
        /// <summary>
        /// Read-only boolean reported by the COM object; like the two settings above, it exists
        /// only through IDynamicSurface3.
        /// </summary>
        extern System.Boolean IDynamicSurface3.CanDoCurvature { get; }
        /// <summary>
        /// Explicit IDynamicSurface3 form of GetLineOfSight, with the same four out results and
        /// optional refraction VARIANT.
        /// </summary>
        extern void IDynamicSurface3.GetLineOfSight([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pObserver, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pTarget, [In] double Resolution, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.IPoint ppObstruction, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.IPolyline ppVisibleLines, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.IPolyline ppInvisibleLines, out System.Boolean pbIsVisible, [In] System.Boolean bApplyCurvature, [In] System.Boolean bApplyRefraction, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref System.Object pRefractionFactor);
        /// <summary>
        /// Explicit IDynamicSurface3 form of GetLineOfSightFeatureCursor; its results go only into
        /// the two output feature classes.
        /// </summary>
        extern void IDynamicSurface3.GetLineOfSightFeatureCursor([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureCursor pCursor, [In] double Resolution, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass pOutputLines, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass pObstructionPoints, [In] System.Boolean bApplyCurvature, [In] System.Boolean bApplyRefraction, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref System.Object pRefractionFactor);
        /// <summary>
        /// Explicit IDynamicSurface3 form of GetTileBasedDataArea, returning the polygon as an
        /// interface pointer.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ESRI.ArcGIS.Geometry.IPolygon IDynamicSurface3.GetTileBasedDataArea([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
        /// <summary>
        /// Unlike GetTin, the area is a general IGeometry rather than an IEnvelope. The block
        /// cursor comes back through the out parameter, and bSingleTileOnly is passed through
        /// unchanged.
        /// </summary>
        public virtual extern void CreateBlockCursor([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pAOI, [In] double Resolution, [In] System.Boolean bSingleTileOnly, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel, [MarshalAs(UnmanagedType.Interface)] out ITerrainBlockCursor pCursor);
        /// <summary>
        /// The only operation here with no ITrackCancel. It takes four Int32 bounds and returns the
        /// envelope through ppExtent.
        /// </summary>
        public virtual extern void ConvertToExtent([In] System.Int32 rowBegin, [In] System.Int32 rowEnd, [In] System.Int32 colBegin, [In] System.Int32 colEnd, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.IEnvelope ppExtent);
        /// <summary>
        /// Break values arrive as an IDoubleArray, and FieldName is marshaled as a BSTR. Output
        /// goes only to pOutFeatureClass, since nothing is returned or passed out.
        /// </summary>
        public virtual extern void ContourList([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pAOI, [In] double Resolution, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IDoubleArray pBreaks, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass pOutFeatureClass, [In, MarshalAs(UnmanagedType.BStr)] System.String FieldName, [In] System.Int32 digitsAfterDecimalPoint, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
        /// <summary>
        /// Both field names cross as BSTRs, and a null string marshals as a null BSTR. The double
        /// and Int32 inputs are passed by value, and output lands only in pOutFeatureClass.
        /// </summary>
        public virtual extern void Contour([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pAOI, [In] double Resolution, [In] double referenceContourHeight, [In] double interval, [In, MarshalAs(UnmanagedType.BStr)] System.String elevationFieldName, [In] System.Int32 indexContourFactor, [In, MarshalAs(UnmanagedType.BStr)] System.String indexContourFieldName, [In] System.Int32 digitsAfterDecimalPoint, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass pOutFeatureClass, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
        /// <summary>
        /// pbIsOutsideDataArea is always written back. The three optional VARIANTs are marked In
        /// and Out, so after the call the caller's object variables hold whatever the native side
        /// placed in them, unlike the input-only optional parameters elsewhere.
        /// </summary>
        public virtual extern void GetVolumeAndArea([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pAOI, [In] double Resolution, [In] double referenceHeight, [In] ESRI.ArcGIS.Geodatabase.esriPlaneReferenceType Type, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel, out System.Boolean pbIsOutsideDataArea, [In, Out, Optional, MarshalAs(UnmanagedType.Struct)] ref System.Object pVolume, [In, Out, Optional, MarshalAs(UnmanagedType.Struct)] ref System.Object pSurfaceArea, [In, Out, Optional, MarshalAs(UnmanagedType.Struct)] ref System.Object pProjectedArea);
        /// <summary>
        /// pReferenceSurface is marshaled as a raw IUnknown, so the signature accepts any COM
        /// object and leaves the type check to the native side. The three field names are BSTRs,
        /// and output goes only to pOutFeatureClass.
        /// </summary>
        public virtual extern void Intersect([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pAOI, [In] double Resolution, [In, MarshalAs(UnmanagedType.IUnknown)] System.Object pReferenceSurface, [In] double referenceRsolution, [In] System.Boolean bReverse, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass pOutFeatureClass, [In, MarshalAs(UnmanagedType.BStr)] System.String volumeFieldName, [In, MarshalAs(UnmanagedType.BStr)] System.String surfaceAreaFieldName, [In, MarshalAs(UnmanagedType.BStr)] System.String codeFieldName, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
    }
}
