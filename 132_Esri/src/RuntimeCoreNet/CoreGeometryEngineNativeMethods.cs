/*
 * Declares the P/Invoke entry points into RuntimeCoreNETDesktop.dll for geometry work: projection,
 * predicates, measurements, overlay, clip and cut, geodesic construction, nearest-point queries,
 * and reshape and extend. Geometries, spatial references and units cross as opaque IntPtr handles.
 * Every entry returns a bool marshalled as one byte, and results come back through out parameters.
 * Single-result calls return a geometry handle with a CoreGeometryType describing it, while most
 * multi-result calls fill NativeByteBuffer outputs instead. Input arrays cross as raw pointers, so
 * their counts are separate arguments.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet
{
    /// <summary>
    /// Holds only extern declarations, and each one binds to the export that has its own method
    /// name, resolved when it is first called.
    /// </summary>
    internal static class CoreGeometryEngineNativeMethods
    {
        #region Geometry methods accessed from C++ CoreRuntimeGeometryEngine namespace
        /// <summary>
        /// The new handle and its kind arrive together, so read pOutputGeometryType before treating
        /// pOutputGeometry as a particular shape.
        /// </summary>
        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal extern static bool CoreGeometryEngine_Project(out IntPtr pOutputGeometry, out CoreGeometryType pOutputGeometryType, IntPtr pInputGeometry, IntPtr pInputSpatialReference, IntPtr pOutputSpatialReference);

        /// <summary>
        /// The LPArray hands the native side only a pointer to the handle array, so
        /// countOfInputGeometries must not exceed its length; results return as two buffers, one of
        /// geometries and one of their types.
        /// </summary>
        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal extern static bool CoreGeometryEngine_ProjectArray(out NativeByteBuffer pOutputGeometries, out NativeByteBuffer pOutputGeometryTypes, [In][Out][MarshalAs(UnmanagedType.LPArray)] IntPtr[] ppInputGeometries, int countOfInputGeometries, IntPtr pInputSpatialReference, IntPtr pOutputSpatialReference);

        /// <summary>
        /// ppInputSpatialReferences has no count argument of its own, and unlike ProjectArray only
        /// one output buffer comes back, with no type buffer.
        /// </summary>
        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal extern static bool CoreGeometryEngine_ProjectForDisplay(out NativeByteBuffer ppOutputGeometries, [In][Out][MarshalAs(UnmanagedType.LPArray)] IntPtr[] ppInputGeometries, int countOfInputGeometries, [In][Out][MarshalAs(UnmanagedType.LPArray)] IntPtr[] ppInputSpatialReferences, IntPtr pOutputSpatialReference);

        /// <summary>
        /// The predicate answer is the out result, and the return value is a separate one-byte
        /// bool, so the two must be read separately.
        /// </summary>
        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal extern static bool CoreGeometryEngine_BooleanOperationsWithTwoGeometries(IntPtr pGeometry1, IntPtr pGeometry2, IntPtr pSpatialReference, OperationsWithTwoGeometries operationType, [MarshalAs(UnmanagedType.U1)] out bool result);

        /// <summary>
        /// The scalar is chosen by operationType; unlike the boolean and geometry-producing
        /// two-geometry calls, this one takes no spatial reference.
        /// </summary>
        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal extern static bool CoreGeometryEngine_CalculateOperationsWithTwoGeometries(out double pOutputDouble, IntPtr pGeometry1, IntPtr pGeometry2, OperationsWithTwoGeometries operationType);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal extern static bool CoreGeometryEngine_GeometryOperationsWithTwoGeometries(out IntPtr pOutputGeometry, out CoreGeometryType pOutputGeometryType, IntPtr pGeometry1, IntPtr pGeometry2, IntPtr pSpatialReference, OperationsWithTwoGeometries operationType);

        /// <summary>
        /// If a caller omits pSpatialReference, IntPtr.Zero is sent; these optional defaults are
        /// filled in by the C# compiler at the call site.
        /// </summary>
        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal extern static bool CoreGeometryEngine_CalculateOperationsWithSingleGeometry(out double pOutputDouble, IntPtr pGeometry, OperationsWithSingleGeometry operationType, IntPtr pSpatialReference = default(IntPtr));

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal extern static bool CoreGeometryEngine_GeodesicArea(out double pOutputDouble, IntPtr pGeometry, CoreGeodeticCurveType geodeticCurveType, IntPtr pSpatialReference = default(IntPtr));

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal extern static bool CoreGeometryEngine_GeodesicLength(out double pOutputDouble, IntPtr pGeometry, CoreGeodeticCurveType geodeticCurveType, IntPtr pSpatialReference = default(IntPtr));

        /// <summary>
        /// One doubleValue and one boolValue serve every operationType; if omitted, they cross as 0
        /// and false, and boolValue crosses as a single byte.
        /// </summary>
        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal extern static bool CoreGeometryEngine_GeometryOperationsWithSingleGeometry(out IntPtr pOutputGeometry, out CoreGeometryType pOutputGeometryType, IntPtr pGeometry, OperationsWithSingleGeometry operationType, IntPtr pSpatialReference = default(IntPtr), double doubleValue = 0, [MarshalAs(UnmanagedType.I1)] bool boolValue = false);

        /// <summary>
        /// This is the most general array call: the second array, spatial references, numbers and
        /// flag are optional, defaulting to null arrays and zero counts. Numbers travel as a byte
        /// array plus its own length rather than a double[]. pResultCount gives how many results
        /// fill the two output buffers, and offsetType defaults to Round.
        /// </summary>
        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal extern static bool CoreGeometryEngine_GeometryOperationsWithGeometryArrays(out NativeByteBuffer pOutputGeometries, out NativeByteBuffer pOutputGeometryTypes, out int pResultCount, [In][Out][MarshalAs(UnmanagedType.LPArray)] IntPtr[] ppGeometries1, int countGeometries1, OperationsWithGeometryArrays operationType,
                                                                             [In][Out][MarshalAs(UnmanagedType.LPArray)] IntPtr[] ppGeometries2 = null, int countGeometries2 = 0, [In][Out][MarshalAs(UnmanagedType.LPArray)] IntPtr[] ppSpatialReferences = null, [In][Out][MarshalAs(UnmanagedType.LPArray)] byte[] doubleBytes = null, int doubleBytesLength = 0, [MarshalAs(UnmanagedType.I1)] bool boolValue = false, CoreOffsetType offsetType = CoreOffsetType.Round);

        /// <summary>
        /// The clip envelope is a CoreEnvelope2D struct passed by value, so it needs no handle.
        /// </summary>
        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal extern static bool CoreGeometryEngine_Clip(out IntPtr pOutputGeometry, out CoreGeometryType pOutputGeometryType, IntPtr pInputGeometry, CoreEnvelope2D coreEnvelope, IntPtr pSpatialReference);

        /// <summary>
        /// One input cut by a polyline can give several pieces, so results come back as buffers
        /// plus pResultCount rather than one handle.
        /// </summary>
        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal extern static bool CoreGeometryEngine_Cut(out NativeByteBuffer pOutputGeometries, out NativeByteBuffer pOutputGeometryTypes, out int pResultCount, IntPtr pInputGeometry, IntPtr pPolyline, IntPtr pSpatialReference);

        /// <summary>
        /// Builds a geometry of the requested coreGeometryType around a coordinate passed by value;
        /// maxPointCount is unsigned, and the output handle comes last, unlike in Project.
        /// </summary>
        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal extern static bool CoreGeometryEngine_GeodesicEllipse(CoreCoordinate2D corePoint2DStruct, IntPtr pNativeSpatialReference, CoreGeometryType coreGeometryType, double semiAxis1Meters, double semiAxis2Meters, double directionAngle, double maxSegmentLengthMeters, uint maxPointCount, out IntPtr pNativeGeometry);

        /// <summary>
        /// Has the same shape as GeodesicEllipse, with three angles added: axis direction, start
        /// direction and sector angle.
        /// </summary>
        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal extern static bool CoreGeometryEngine_GeodesicSector(CoreCoordinate2D corePoint2DStruct, IntPtr pNativeSpatialReference, CoreGeometryType coreGeometryType, double semiAxis1Meters, double semiAxis2Meters, double axisDirectionAngle, double startDirectionAngle, double sectorAngle, double maxSegmentLengthMeters, uint maxPointCount, out IntPtr pNativeGeometry);

        /// <summary>
        /// Coordinates cross as value structs rather than handles, pointCount bounds the read, and
        /// results return in one buffer.
        /// </summary>
        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal extern static bool CoreGeometryEngine_GeodesicMove([In][Out][MarshalAs(UnmanagedType.LPArray)] CoreCoordinate2D[] corePoints, int pointCount, IntPtr pNativeSpatialReference, double meters, double azimuth, out NativeByteBuffer resultBuffer);

        /// <summary>
        /// Returns the found point with its part index, point index and distance; NearestVertex
        /// below has the same signature.
        /// </summary>
        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal extern static bool CoreGeometryEngine_NearestCoordinate(IntPtr pCoreGeometry, CoreCoordinate2D corePoint2DStruct, out int pointIndex, out int partIndex, out double distance, out CoreCoordinate2D point2D);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal extern static bool CoreGeometryEngine_NearestVertex(IntPtr pCoreGeometry, CoreCoordinate2D corePoint2DStruct, out int pointIndex, out int partIndex, out double distance, out CoreCoordinate2D point2D);

        /// <summary>
        /// A single hull for the whole array, so one handle and type come back rather than buffers.
        /// </summary>
        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal extern static bool CoreGeometryEngine_ConvexHull([In][Out][MarshalAs(UnmanagedType.LPArray)] IntPtr[] pCoreGeometries, int geometryCount, out IntPtr ppCoreGeometry, out CoreGeometryType coreGeometryType);

        /// <summary>
        /// relation is marshalled as a null-terminated UTF-16 string and is [In] only, so nothing
        /// is copied back; the answer is the out result.
        /// </summary>
        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal extern static bool CoreGeometryEngine_Relate(IntPtr pCoreGeometry1, IntPtr pCoreGeometry2, IntPtr pSR, [In][MarshalAs(UnmanagedType.LPWStr)] string relation, [MarshalAs(UnmanagedType.U1)]out bool result);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal extern static bool CoreGeometryEngine_GeodesicBuffer(IntPtr pCoreGeometry, IntPtr pCoreSpatialReference, double distanceMeters, CoreGeodeticCurveType geodeticCurveType, double maxDeviationMeters, out IntPtr ppCoreGeometry, out CoreGeometryType coreGeometryType);

        /// <summary>
        /// distancesMeters has no count beside gometryCount.
        /// </summary>
        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal extern static bool CoreGeometryEngine_GeodesicBufferArray([In][Out][MarshalAs(UnmanagedType.LPArray)] IntPtr[] pCoreGeometries, int gometryCount, IntPtr pCoreSpatialReference, [In][Out][MarshalAs(UnmanagedType.LPArray)] double[] distancesMeters, CoreGeodeticCurveType geodeticCurveType, double maxDeviationMeters, [MarshalAs(UnmanagedType.I1)] bool unionBuffer, out NativeByteBuffer ppCoreGeometries, out NativeByteBuffer coreGeometryTypes);

        /// <summary>
        /// If a caller omits maxSegmentLengthMeters, NaN is sent rather than zero, and
        /// geodeticCurveType defaults to Geodesic.
        /// </summary>
        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal extern static bool CoreGeometryEngine_GeodesicDensify(out IntPtr pOutputGeometry, out CoreGeometryType pOutputGeometryType, IntPtr pGeometry, IntPtr pSpatialReference = default(IntPtr), double maxSegmentLengthMeters = double.NaN, CoreGeodeticCurveType geodeticCurveType = CoreGeodeticCurveType.Geodesic);

        /// <summary>
        /// Unlike the single form, maxSegmentLength has no default, and the spatial reference comes
        /// before the geometry array.
        /// </summary>
        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal extern static bool CoreGeometryEngine_GeodesicDensifyArray(out NativeByteBuffer pOutputGeometries, out NativeByteBuffer pOutputGeometryTypes, out int pResultCount, IntPtr pSpatialReference, [In][Out][MarshalAs(UnmanagedType.LPArray)] IntPtr[] ppGeometries1, int countGeometries1, double maxSegmentLength, CoreGeodeticCurveType geodeticCurveType = CoreGeodeticCurveType.Geodesic);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal extern static bool CoreGeometryEngine_Boundary(IntPtr pCoreGeoemtery, out IntPtr ppCoreGeometry, out CoreGeometryType coreGeometryType);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal extern static bool CoreGeometryEngine_BoundaryArray([In][Out][MarshalAs(UnmanagedType.LPArray)] IntPtr[] pCoreGeometries, int geometryCount, out NativeByteBuffer ppCoreGeometries, out NativeByteBuffer coreGeometryTypes);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal extern static bool CoreGeometryEngine_ReleaseGeometryArray([In][Out][MarshalAs(UnmanagedType.LPArray)] IntPtr[] pGeometries, int geometryCount);

        /// <summary>
        /// geometryCount is passed by ref, so the caller's variable holds whatever value the native
        /// side leaves in it after the call.
        /// </summary>
        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal extern static bool CoreGeometryEngine_UnionArray([In][Out][MarshalAs(UnmanagedType.LPArray)] IntPtr[] pGeometries, IntPtr pSR, ref int geometryCount, out NativeByteBuffer ppCoreGeometries, out NativeByteBuffer coreGeometryTypes);

        /// <summary>
        /// Takes two arrays, existing and new boundaries, each with its own count; resultCount
        /// gives the number of results in the two buffers.
        /// </summary>
        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal extern static bool CoreGeometryEngine_AutoCompleteArray([In][Out][MarshalAs(UnmanagedType.LPArray)] IntPtr[] pNativeExistingBoundaries, int existingBoundariesCount, [In][Out][MarshalAs(UnmanagedType.LPArray)] IntPtr[] pNativeNewBoundaries, int newBoundariesCount, IntPtr pNativeSpatialReference, out NativeByteBuffer pNativeResultsGeometries, out NativeByteBuffer pNativeResultsGeometryTypes, out int resultCount);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal extern static bool CoreGeometryEngine_Reshape(IntPtr pGeometry, IntPtr pReshaper, IntPtr pSpatialReference, out IntPtr pOutMultiPath, out CoreGeometryType pOutGeometryType);

        /// <summary>
        /// Options arrive as a CoreExtendOptions value, and the result handle and its type come
        /// last.
        /// </summary>
        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal extern static bool CoreGeometryEngine_Extend(IntPtr pPolyline, IntPtr pExtender, IntPtr pSpatialReference, CoreExtendOptions extendOptions, out IntPtr outGeometry, out CoreGeometryType outGeometryType);
        /// <summary>
        /// pUnit is a handle like the geometry's, and the length is the out double; area and
        /// geodesic distance below follow the same pattern.
        /// </summary>
        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal extern static bool CoreGeometryEngine_ShapePreservingLength(IntPtr pGeometry, IntPtr pSpatialReference, IntPtr pUnit, out double length);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal extern static bool CoreGeometryEngine_ShapePreservingArea(IntPtr pGeometry, IntPtr pSpatialReference, IntPtr pUnit, out double area);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal extern static bool CoreGeometryEngine_GeodesicDistance(IntPtr pGeometry1, IntPtr pGeometry2, IntPtr pSpatialReference, IntPtr pUnit, out double distance);
        #endregion
    }
}
