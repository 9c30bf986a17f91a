/*
 * Declares a COM interface through which managed code hands geodatabase feature and geometry
 * inputs to a native implementation, with no managed logic of its own. Its methods come in
 * variants that differ mainly in how input is supplied: an IEnumFeature, an IFeatureCursor or an
 * IEnumGeometry. Each takes an ICancelOperation first and a double cluster tolerance, and most
 * also take an IInvalidArea. Every call crosses the runtime's COM marshaling, so declaration
 * order, signatures and attributes must match the native interface exactly.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Geodatabase
{
  /// <summary>
  /// The GUID is the interface identifier the runtime uses when querying the native object; with a
  /// different value, casting that object to this interface fails.
  /// </summary>
  [Guid("FDBC8766-19C6-43B7-A887-E556F15EC185")]
  [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
  [ComImport]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IFeatureConstruction
  {
    /// <summary>
    /// InternalCall means there is no managed body and the runtime forwards the call; parameters
    /// marked Interface travel as COM interface pointers, and the unannotated bool uses the COM
    /// default marshaling, VARIANT_BOOL.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void ConstructLines([MarshalAs(UnmanagedType.Interface), In] ICancelOperation cancel, [MarshalAs(UnmanagedType.Interface), In] IFeatureClass targetFC, [MarshalAs(UnmanagedType.Interface), In] IEnumFeature sel, bool replaceExistingInTarget, [MarshalAs(UnmanagedType.Interface), In] IInvalidArea InvalidArea, [In] double ClusterTolerance);

    /// <summary>
    /// Same parameter list as ConstructLines except that the input is an IFeatureCursor instead of
    /// an IEnumFeature.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void ConstructLinesFromCursor([MarshalAs(UnmanagedType.Interface), In] ICancelOperation cancel, [MarshalAs(UnmanagedType.Interface), In] IFeatureClass targetFC, [MarshalAs(UnmanagedType.Interface), In] IFeatureCursor sel, bool replaceExistingInTarget, [MarshalAs(UnmanagedType.Interface), In] IInvalidArea InvalidArea, [In] double ClusterTolerance);

    /// <summary>
    /// Takes two feature classes, FeatureClass near the front and labels last, with two bool flags
    /// before the line source; the native side sees only positions, so swapping the two bools or
    /// the two classes silently changes their meaning.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void ConstructPolygonsFromFeatures([MarshalAs(UnmanagedType.Interface), In] ICancelOperation cancel, [MarshalAs(UnmanagedType.Interface), In] IFeatureClass FeatureClass, [MarshalAs(UnmanagedType.Interface), In] IEnvelope processingBounds, bool modifyExisting, bool replaceTargetSelection, [MarshalAs(UnmanagedType.Interface), In] IEnumFeature lineSrc, [MarshalAs(UnmanagedType.Interface), In] IInvalidArea InvalidArea, [In] double ClusterTolerance, [MarshalAs(UnmanagedType.Interface), In] IFeatureClass labels);

    /// <summary>
    /// Cursor counterpart of ConstructPolygonsFromFeatures; the first class is named targetFC here,
    /// but only its position reaches the native call.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void ConstructPolygonsFromFeaturesFromCursor([MarshalAs(UnmanagedType.Interface), In] ICancelOperation cancel, [MarshalAs(UnmanagedType.Interface), In] IFeatureClass targetFC, [MarshalAs(UnmanagedType.Interface), In] IEnvelope processingBounds, bool modifyExisting, bool replaceTargetSelection, [MarshalAs(UnmanagedType.Interface), In] IFeatureCursor lineSrc, [MarshalAs(UnmanagedType.Interface), In] IInvalidArea InvalidArea, [In] double ClusterTolerance, [MarshalAs(UnmanagedType.Interface), In] IFeatureClass labels);

    /// <summary>
    /// Geometry form: input is an IEnumGeometry, with one bool and no labels class.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void ConstructPolygonsFromGeometries([MarshalAs(UnmanagedType.Interface), In] ICancelOperation cancel, [MarshalAs(UnmanagedType.Interface), In] IFeatureClass FeatureClass, [MarshalAs(UnmanagedType.Interface), In] IEnvelope processingBounds, bool modifyExisting, [MarshalAs(UnmanagedType.Interface), In] IEnumGeometry lineSrc, [MarshalAs(UnmanagedType.Interface), In] IInvalidArea InvalidArea, [In] double ClusterTolerance);

    /// <summary>
    /// Takes no bool flags; the IEnumFeature input is passed together with the IEnvelope bounds.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SplitPolygonsWithLines([MarshalAs(UnmanagedType.Interface), In] ICancelOperation cancel, [MarshalAs(UnmanagedType.Interface), In] IFeatureClass FeatureClass, [MarshalAs(UnmanagedType.Interface), In] IEnvelope processingBounds, [MarshalAs(UnmanagedType.Interface), In] IEnumFeature lineSrc, [MarshalAs(UnmanagedType.Interface), In] IInvalidArea InvalidArea, [In] double ClusterTolerance);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void SplitPolygonsWithLinesFromCursor([MarshalAs(UnmanagedType.Interface), In] ICancelOperation cancel, [MarshalAs(UnmanagedType.Interface), In] IFeatureClass FeatureClass, [MarshalAs(UnmanagedType.Interface), In] IEnvelope processingBounds, [MarshalAs(UnmanagedType.Interface), In] IFeatureCursor lineSrc, [MarshalAs(UnmanagedType.Interface), In] IInvalidArea InvalidArea, [In] double ClusterTolerance);

    /// <summary>
    /// The out parameter is filled by the native side with an ISelectionSet, and selectionWorkspace
    /// is passed in alongside it; the caller receives a runtime wrapper for whatever object comes
    /// back.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void AutoCompleteFromGeometries([MarshalAs(UnmanagedType.Interface), In] ICancelOperation cancel, [MarshalAs(UnmanagedType.Interface), In] IFeatureClass FeatureClass, [MarshalAs(UnmanagedType.Interface), In] IEnvelope processingBounds, [MarshalAs(UnmanagedType.Interface), In] IEnumGeometry lineSrc, [MarshalAs(UnmanagedType.Interface), In] IInvalidArea InvalidArea, [In] double ClusterTolerance, [MarshalAs(UnmanagedType.Interface), In] IWorkspace selectionWorkspace, [MarshalAs(UnmanagedType.Interface), Out] out ISelectionSet SelectionSet);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void AutoCompleteFromFeatures([MarshalAs(UnmanagedType.Interface), In] ICancelOperation cancel, [MarshalAs(UnmanagedType.Interface), In] IFeatureClass FeatureClass, [MarshalAs(UnmanagedType.Interface), In] IEnvelope processingBounds, [MarshalAs(UnmanagedType.Interface), In] IEnumFeature lineSrc, [MarshalAs(UnmanagedType.Interface), In] IInvalidArea InvalidArea, [In] double ClusterTolerance, [MarshalAs(UnmanagedType.Interface), In] IWorkspace selectionWorkspace, [MarshalAs(UnmanagedType.Interface), Out] out ISelectionSet SelectionSet);

    /// <summary>
    /// Cursor form of AutoCompleteFromFeatures, with the same out ISelectionSet.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void AutoCompleteFromFeaturesFromCursor([MarshalAs(UnmanagedType.Interface), In] ICancelOperation cancel, [MarshalAs(UnmanagedType.Interface), In] IFeatureClass FeatureClass, [MarshalAs(UnmanagedType.Interface), In] IEnvelope processingBounds, [MarshalAs(UnmanagedType.Interface), In] IFeatureCursor lineSrc, [MarshalAs(UnmanagedType.Interface), In] IInvalidArea InvalidArea, [In] double ClusterTolerance, [MarshalAs(UnmanagedType.Interface), In] IWorkspace selectionWorkspace, [MarshalAs(UnmanagedType.Interface), Out] out ISelectionSet SelectionSet);

    /// <summary>
    /// The enumerator form takes only the features and tolerance, whereas the cursor form below
    /// also needs the feature class passed explicitly.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void PlanarizeLines([MarshalAs(UnmanagedType.Interface), In] ICancelOperation cancel, [MarshalAs(UnmanagedType.Interface), In] IEnumFeature enumFeature, [In] double ClusterTolerance);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void PlanarizeLinesFromCursor([MarshalAs(UnmanagedType.Interface), In] ICancelOperation cancel, [MarshalAs(UnmanagedType.Interface), In] IFeatureClass FeatureClass, [MarshalAs(UnmanagedType.Interface), In] IFeatureCursor FeatureCursor, [In] double ClusterTolerance);
  }
}
