/*
 * Declares .NET bindings for four COM interfaces: an enumerator over envelopes, a pair of
 * enumerator interfaces for cadastral fabric jobs, and an extended dynamic surface interface for
 * terrain queries, interpolation, line of sight, contouring and volume work. Every member is an
 * InternalCall with no managed body, so each call is forwarded by the runtime to whatever COM
 * object the interface reference wraps. The interfaces are IUnknown-only, so calls go through
 * vtable slots in declaration order; the dispatch ids are not used. Data moves only through
 * parameters, and out or ref arguments are filled in by the COM object.
 */
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
  using System;
  using System.Runtime.InteropServices;
  using ESRI.ArcGIS.Geodatabase;
  using ESRI.ArcGIS.esriSystem;
  using ESRI.ArcGIS.DataSourcesRaster;
  using ESRI.ArcGIS.Geometry;
  
  
      /// <summary>
      /// The Guid is the interface id the runtime asks the COM object for when this type is cast
      /// to, so it must match the unmanaged definition exactly. FOleAutomation records that the
      /// signatures use automation-compatible types such as BSTR and VARIANT.
      /// </summary>
      [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.GuidAttribute("E238441D-D4C9-494A-AD78-69A5638B541B")]
      [System.Runtime.InteropServices.InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
      [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IEnumCadastralFabricJobImpl
    {
      
        /// <summary>
        /// Takes a fabric, a job name and a job id, the same three types in the same order that
        /// IEnumCadastralFabricJob.Next hands back. Job is marshaled as a BSTR, so a managed null
        /// goes across as a null BSTR rather than being rejected on the managed side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Add([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] ESRI.ArcGIS.GeoDatabaseExtensions.ICadastralFabric CadastralFabric, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)] string Job, [System.Runtime.InteropServices.In] int JobID);
    }
  
      /// <summary>
      /// Because the interface is IUnknown-based, the members declared in this body take its vtable
      /// slots in the order written. Adding, removing or reordering any of them shifts every later
      /// slot and makes calls land on the wrong unmanaged method. Members inherited from
      /// IDynamicSurface2 are called through that interface's own declaration and IID, not through
      /// these slots.
      /// </summary>
      [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
      [System.Runtime.InteropServices.GuidAttribute("9DC0A59E-494E-41B6-BE82-F283E3431577")]
      [System.Runtime.InteropServices.InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
      [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IDynamicSurface3 : IDynamicSurface2
    {
      
        /// <summary>
        /// The dispatch ids on this interface are kept as metadata only. Calls bind by vtable slot,
        /// so changing a DispId alters no call, while moving the property does.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678272)]
        int RasterBlockSize {
            // The getter and setter each take their own vtable slot, getter first, matching the
            // order of the accessors written here. FHidden only hides them from type library
            // browsers and has no effect on calls.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [ System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)] get; [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [ System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)] set; }
      
        /// <summary>
        /// A read-only property, so it takes a single slot; it returns the ITerrain that the
        /// surface object exposes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678274)]
        ITerrain Terrain {
            // The returned pointer is marshaled as an interface and wrapped in a runtime callable
            // wrapper, so the caller gets a managed reference that keeps the COM object alive
            // until it is released or collected.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] get;
        }
      
        /// <summary>
        /// Returns a TIN for the envelope at the requested resolution; bClipWithAOI selects whether
        /// the result is clipped to that envelope. The ITrackCancel argument, present on most
        /// long-running members here, is passed straight to the COM object, which may use it for
        /// progress and cancellation.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.ITin GetTin([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pAreaOfInterest, [System.Runtime.InteropServices.In] double Resolution, [System.Runtime.InteropServices.In] bool bClipWithAOI, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
      
        /// <summary>
        /// Writes into the caller-supplied raster dataset instead of returning one, so the caller
        /// creates and owns the dataset before the call. The interpolation method is passed as an
        /// esriSurfaceInterpolationType enum value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void QueryRaster([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRasterDataset pDataset, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pAreaOfInterest, [System.Runtime.InteropServices.In] double Resolution, [System.Runtime.InteropServices.In] ESRI.ArcGIS.Geodatabase.esriSurfaceInterpolationType Method, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
      
        /// <summary>
        /// Like QueryRaster, the output is a feature class the caller supplies, filled for the area
        /// of interest at the given resolution.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void QueryAsFeatureClass([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass pFeatureClass, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pAreaOfInterest, [System.Runtime.InteropServices.In] double Resolution, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
      
        /// <summary>
        /// A read/write flag that occupies two slots, getter then setter, directly after
        /// QueryAsFeatureClass.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        bool MinimizeResourceUsage {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get; [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set; }
      
        /// <summary>
        /// A second read/write flag laid out the same way; its two slots follow those of
        /// MinimizeResourceUsage.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        bool RefineBoundaryMatching {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get; [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set; }
      
        /// <summary>
        /// The interpolated geometry is returned through ppOutShape, which the COM object
        /// allocates. pStepSize is marshaled as a VARIANT and flagged optional, so a C# caller may
        /// omit it, in which case Type.Missing is passed; a value given by ref may be read by the
        /// callee.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void InterpolateShape([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pInShape, [System.Runtime.InteropServices.In] double Resolution, [System.Runtime.InteropServices.In] ESRI.ArcGIS.Geodatabase.esriSurfaceInterpolationType Type, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel, [System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.IGeometry ppOutShape, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Struct)] ref object pStepSize);
      
        /// <summary>
        /// Has the same inputs and output as InterpolateShape but no step size argument; the shape
        /// is returned through ppOutShape.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void InterpolateShapeVertices([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pInShape, [System.Runtime.InteropServices.In] double Resolution, [System.Runtime.InteropServices.In] ESRI.ArcGIS.Geodatabase.esriSurfaceInterpolationType Type, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel, [System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.IGeometry ppOutShape);
      
        /// <summary>
        /// Reads features from pInFeatureClass, restricted by pFilter, and writes results into the
        /// caller-supplied pOutFeatureClass. Like InterpolateShape, it takes an optional VARIANT
        /// step size.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void InterpolateFeatureClass([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass pInFeatureClass, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter pFilter, [System.Runtime.InteropServices.In] double Resolution, [System.Runtime.InteropServices.In] ESRI.ArcGIS.Geodatabase.esriSurfaceInterpolationType Type, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass pOutFeatureClass, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Struct)] ref object pStepSize);
      
        /// <summary>
        /// Takes an already open feature cursor in place of a class and filter; the cursor is
        /// handed to the COM object, which may advance it during the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void InterpolateFeatureCursor([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureCursor pCursor, [System.Runtime.InteropServices.In] double Resolution, [System.Runtime.InteropServices.In] ESRI.ArcGIS.Geodatabase.esriSurfaceInterpolationType Type, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass pOutFeatureClass, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Struct)] ref object pStepSize);
      
        /// <summary>
        /// The vertices variant of InterpolateFeatureClass; it has the same input, filter and
        /// output parameters but no step size argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void InterpolateFeatureClassVertices([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass pInFeatureClass, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter pFilter, [System.Runtime.InteropServices.In] double Resolution, [System.Runtime.InteropServices.In] ESRI.ArcGIS.Geodatabase.esriSurfaceInterpolationType Type, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass pOutFeatureClass, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
      
        /// <summary>
        /// The cursor-driven counterpart of InterpolateFeatureClassVertices; it has no filter,
        /// because the cursor already fixes which features are read.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void InterpolateFeatureCursorVertices([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureCursor pCursor, [System.Runtime.InteropServices.In] double Resolution, [System.Runtime.InteropServices.In] ESRI.ArcGIS.Geodatabase.esriSurfaceInterpolationType Type, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass pOutFeatureClass, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
      
        /// <summary>
        /// A get-only flag that reports whether the surface supports curvature. Callers can read it
        /// before passing bApplyCurvature true to the line-of-sight methods.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743818)]
        bool CanDoCurvature {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get; }
      
        /// <summary>
        /// Computes visibility between two points and reports it through four out values: an
        /// obstruction point, visible and invisible polylines, and pbIsVisible. Each interface out
        /// is created by the COM object and may come back null. pRefractionFactor is an optional
        /// VARIANT, and bApplyRefraction selects whether refraction is applied.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetLineOfSight([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pObserver, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pTarget, [System.Runtime.InteropServices.In] double Resolution, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel, [System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.IPoint ppObstruction, [System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.IPolyline ppVisibleLines, [System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.IPolyline ppInvisibleLines, out bool pbIsVisible, [System.Runtime.InteropServices.In] bool bApplyCurvature, [System.Runtime.InteropServices.In] bool bApplyRefraction, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Struct)] ref object pRefractionFactor);
      
        /// <summary>
        /// The batch form of GetLineOfSight: it reads inputs from a cursor and writes results into
        /// two caller-supplied feature classes, one for sight lines and one for obstruction points,
        /// instead of returning geometries.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetLineOfSightFeatureCursor([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureCursor pCursor, [System.Runtime.InteropServices.In] double Resolution, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass pOutputLines, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass pObstructionPoints, [System.Runtime.InteropServices.In] bool bApplyCurvature, [System.Runtime.InteropServices.In] bool bApplyRefraction, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Struct)] ref object pRefractionFactor);
      
        /// <summary>
        /// Returns a polygon covering the surface's tile-based data area, and takes only the cancel
        /// tracker.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geometry.IPolygon GetTileBasedDataArea([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
      
        /// <summary>
        /// Opens a terrain block cursor over the area of interest at the given resolution, returned
        /// through the out argument. bSingleTileOnly is passed straight through to the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CreateBlockCursor([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pAOI, [System.Runtime.InteropServices.In] double Resolution, [System.Runtime.InteropServices.In] bool bSingleTileOnly, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel, [System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] out ESRI.ArcGIS.GeoDatabaseExtensions.ITerrainBlockCursor pCursor);
      
        /// <summary>
        /// Turns a block of row and column indices into an envelope created by the COM object. All
        /// four indices are plain 32-bit ints, and no range check happens on the managed side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ConvertToExtent([System.Runtime.InteropServices.In] int rowBegin, [System.Runtime.InteropServices.In] int rowEnd, [System.Runtime.InteropServices.In] int colBegin, [System.Runtime.InteropServices.In] int colEnd, [System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.IEnvelope ppExtent);
      
        /// <summary>
        /// Writes contours at the heights listed in pBreaks into the caller-supplied feature class.
        /// FieldName is marshaled as a BSTR, and digitsAfterDecimalPoint is passed through as a
        /// plain int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ContourList([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pAOI, [System.Runtime.InteropServices.In] double Resolution, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IDoubleArray pBreaks, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass pOutFeatureClass, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)] string FieldName, [System.Runtime.InteropServices.In] int digitsAfterDecimalPoint, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
      
        /// <summary>
        /// Contours at a regular interval starting from referenceContourHeight. indexContourFactor
        /// and indexContourFieldName control index contours, and results go into the
        /// caller-supplied feature class. Both field names cross as BSTRs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Contour([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pAOI, [System.Runtime.InteropServices.In] double Resolution, [System.Runtime.InteropServices.In] double referenceContourHeight, [System.Runtime.InteropServices.In] double interval, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)] string elevationFieldName, [System.Runtime.InteropServices.In] int indexContourFactor, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)] string indexContourFieldName, [System.Runtime.InteropServices.In] int digitsAfterDecimalPoint, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass pOutFeatureClass, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
      
        /// <summary>
        /// The three measures come back through in/out VARIANT parameters that are flagged
        /// optional, so the caller receives only those it passes by ref. pbIsOutsideDataArea is a
        /// separate out flag. The plane comparison is chosen by referenceHeight together with an
        /// esriPlaneReferenceType value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetVolumeAndArea([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pAOI, [System.Runtime.InteropServices.In] double Resolution, [System.Runtime.InteropServices.In] double referenceHeight, [System.Runtime.InteropServices.In] ESRI.ArcGIS.Geodatabase.esriPlaneReferenceType Type, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel, out bool pbIsOutsideDataArea, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Struct)] ref object pVolume, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Struct)] ref object pSurfaceArea, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Struct)] ref object pProjectedArea);
      
        /// <summary>
        /// pReferenceSurface is marshaled as a bare IUnknown, so any COM object can be passed, and
        /// what it must support is decided by the callee. referenceRsolution is its resolution. The
        /// three field name strings name fields in pOutFeatureClass for the results, and bReverse
        /// is passed through unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Intersect([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pAOI, [System.Runtime.InteropServices.In] double Resolution, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.IUnknown)] object pReferenceSurface, [System.Runtime.InteropServices.In] double referenceRsolution, [System.Runtime.InteropServices.In] bool bReverse, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass pOutFeatureClass, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)] string volumeFieldName, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)] string surfaceAreaFieldName, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)] string codeFieldName, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
    }
  
      /// <summary>
      /// An enumerator over envelopes, bound through vtable slots like the interfaces above, so the
      /// order Count, Reset, Next, QueryNext must be kept.
      /// </summary>
      [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.GuidAttribute("DBA7C9D4-ACE6-4973-89AA-3313A7D5D853")]
      [System.Runtime.InteropServices.InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
      [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IEnumEnvelope
    {
      
        /// <summary>
        /// A get-only count taking one slot; nothing on the managed side ties it to how many Next
        /// calls succeed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678272)]
        int Count {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get; }
      
        /// <summary>
        /// Reset is the only member here that takes no arguments and returns nothing; it is meant
        /// to restart the enumeration before a fresh pass of Next or QueryNext.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Reset();
      
        /// <summary>
        /// Returns each envelope as a new interface reference wrapped by the runtime; the value at
        /// the end of the sequence is decided by the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geometry.IEnvelope Next();
      
        /// <summary>
        /// Unlike Next, QueryNext receives an envelope the caller already created and owns, so the
        /// caller can reuse one object across a loop instead of receiving a new reference on each
        /// call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void QueryNext([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pEnvelope);
    }
  
      /// <summary>
      /// The reading side of the cadastral fabric job pair, whose Next yields the same three values
      /// that IEnumCadastralFabricJobImpl.Add accepts.
      /// </summary>
      [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.GuidAttribute("32F3DD0C-28BC-42C3-B263-CA2BA080DABB")]
      [System.Runtime.InteropServices.InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
      [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IEnumCadastralFabricJob
    {
      
        /// <summary>
        /// All three parameters are in/out refs, so the caller must pass initialised variables,
        /// which the COM object overwrites with the next fabric, job name and id. Job crosses as a
        /// BSTR in both directions, and the returned fabric is wrapped as a new runtime callable
        /// wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Next([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] ref ESRI.ArcGIS.GeoDatabaseExtensions.ICadastralFabric CadastralFabric, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)] ref string Job, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] ref int JobID);
      
        /// <summary>
        /// Reset follows Next here, so its vtable slot comes after Next's; keeping this order
        /// matters for the same slot reason as on the other interfaces.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Reset();
    }
  
}
