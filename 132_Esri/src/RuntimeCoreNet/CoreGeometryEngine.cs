using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
namespace RuntimeCoreNet
{
    /// <summary>
    /// This class provides methods to perform geometric operations on high-level geometry objects.
    /// </summary>
    internal class CoreGeometryEngine
    {
        #region Helper Functions

        /// <summary>
        /// This function creates an array of high-level geometry objects from the passed in native geometry and geometry type buffer.
        /// </summary>
        /// <param name="nativeGeometriesBuffer">The native geometry buffer.</param>
        /// <param name="geometryTypesBuffer">The native geometry type buffer.</param>
        /// <param name="geometryCount">The geometry count.</param>
        /// <returns>
        /// An array of geometries.
        /// </returns>
        static ICoreGeometry[] NativeGeometriesToCoreGeometries(NativeByteBuffer nativeGeometriesBuffer, NativeByteBuffer geometryTypesBuffer, Int32 geometryCount)
        {
            //Deserialize an array of geometries
            ICoreGeometry[] coreGeometries = new ICoreGeometry[geometryCount];

            // Both readers advance in lockstep: entry i of the type buffer describes entry i of
            // the pointer buffer. Reading one without the other would pair each geometry with the
            // wrong type.
            BinaryReader geometriesReader = nativeGeometriesBuffer.GetReader();
            BinaryReader geometryTypesReader = geometryTypesBuffer.GetReader();

            // geometryCount must not exceed the number of entries the native side wrote.
            // BinaryReader throws EndOfStreamException once it reads past the end of either
            // buffer. A count of zero yields an empty array, not null.
            for (Int32 i = 0; i < geometryCount; i++)
            {
                // Each type entry is read as a 4-byte Int32 and cast straight to CoreGeometryType,
                // so the native enum values must match the managed ones.
                CoreGeometryType geometryType = (CoreGeometryType)geometryTypesReader.ReadInt32();
                // Each geometry entry is pointer-sized, 4 bytes in a 32-bit process and 8 in a
                // 64-bit one. For example, three results on 64-bit take 24 bytes of pointers and
                // 12 bytes of types.
                IntPtr ptr = BinaryReaderExtensions.ReadIntPtr(geometriesReader);
                // The wrapper is built from the type reported by the native side, not from the
                // type of any input geometry.
                coreGeometries[i] = CoreGeometryHelper.create_geometry(ptr, geometryType);
            }

            // The array keeps the native output order; callers index into it by position.
            return coreGeometries;
        }

        /// <summary>
        /// This function returns the native geometry pointer of the geometry. For a null geometry, zero pointer is returned.
        /// </summary>
        /// <param name="coreGeometry">The geometry.</param>
        /// <returns>
        /// The native pointer.
        /// </returns>
        static IntPtr GetNativePointer(ICoreGeometry coreGeometry)
        {
            // A null wrapper becomes a zero pointer, so the native call receives an explicit empty
            // argument instead of the managed call throwing.
            if (coreGeometry == null)
                return System.IntPtr.Zero;
            else
                return coreGeometry.get_geometry_ptr();
        }

        /// <summary>
        /// This function returns the native spatial reference pointer of the passed spatial reference. For a null spatial 
        /// reference zero pointer is returned.
        /// </summary>
        /// <param name="coreSpatialReference">The spatial reference.</param>
        /// <returns>
        /// The native spatial reference pointer.
        /// </returns>
        static IntPtr GetNativePointer(CoreSpatialReference coreSpatialReference)
        {
            // Like the geometry overload, this turns a null spatial reference into a zero pointer
            // for the native side.
            if (coreSpatialReference == null)
                return System.IntPtr.Zero;
            else
                return coreSpatialReference.get_sr_ptr();
        }
        #endregion

        /// <summary>
        /// This function projects a geometry from input spatial reference to output spatial reference.
        /// </summary>
        /// <param name="coreGeometry"> A geometry. Type: <see cref="IGeometry"/>.</param>
        /// <param name="inCoreSR">The input spatial reference. Type: <see cref="SpatialReference"/>.</param>
        /// <param name="outCoreSR">The output spatial reference. Type: <see cref="SpatialReference"/>.</param>
        /// <returns>The projected geometry. Returns null if the input geometry is null. Type: <see cref="IGeometry"/>.</returns>
        internal static ICoreGeometry Project(ICoreGeometry coreGeometry, CoreSpatialReference inCoreSR, CoreSpatialReference outCoreSR)
        {
            // The zero and Unknown initial values are placeholders. The out arguments of the
            // native call overwrite them before the wrapper is built.
            IntPtr ptr = IntPtr.Zero;
            CoreGeometryType geometryType = CoreGeometryType.Unknown;
            IntPtr geomPtr = IntPtr.Zero;
            IntPtr inSRPtr = IntPtr.Zero;
            IntPtr outSRPtr = IntPtr.Zero;
            // Neither spatial reference is null-checked here, unlike most methods below. A null
            // argument throws NullReferenceException before the native call.
            inSRPtr = inCoreSR.get_sr_ptr();
            outSRPtr = outCoreSR.get_sr_ptr();
            geomPtr = CoreGeometryHelper.get_geometry_ptr(coreGeometry);

            // The native side returns a new geometry pointer and its type through the out
            // arguments. A failure status is turned into a managed exception before any wrapper is
            // created.
            Interop.HandleException(CoreGeometryEngineNativeMethods.CoreGeometryEngine_Project(out ptr, out geometryType, geomPtr, inSRPtr, outSRPtr));
            // The wrappers must stay reachable until the native call has returned. Otherwise the
            // collector could finalize them and free the native objects while native code still
            // uses the raw pointers passed in.
            GC.KeepAlive(coreGeometry);
            GC.KeepAlive(inCoreSR);
            GC.KeepAlive(outCoreSR);

            // The result wrapper is built from the pointer and type the native side returned.
            return CoreGeometryHelper.create_geometry(ptr, geometryType);
        }



        /// <summary>
        /// This function projects an array of geometries from the input spatial reference to output spatial reference.
        /// </summary>
        /// <param name="coreGeometries"> An array of geometries. The input array is not shallow copied, so the same array is not returned.
        /// Type: <see cref="IGeometry"/>.</param>
        /// <param name="inCoreSR">The input spatial reference. Type: <see cref="SpatialReference"/>.</param>
        /// <param name="outCoreSR">The output spatial reference. Type: <see cref="SpatialReference"/>.</param>
        /// <returns>The resulting geometries. Returns null if a conversion is done between unknown datums. 
        /// Type: <see cref="IGeometry"/>.
        /// </returns>
        internal static ICoreGeometry[] ProjectArray(ICoreGeometry[] coreGeometries, CoreSpatialReference inCoreSR, CoreSpatialReference outCoreSR)
        {
            // These buffers are replaced by the out arguments of the native call, so the instances
            // created here are never read.
            NativeByteBuffer geometryBuffer = new NativeByteBuffer();
            NativeByteBuffer typeBuffer = new NativeByteBuffer();

            // Both spatial references are dereferenced directly, so neither may be null.
            IntPtr inSRPtr = inCoreSR.get_sr_ptr();
            IntPtr outSRPtr = outCoreSR.get_sr_ptr();

            // Every input geometry is projected with the same pair of spatial references. The
            // native call writes one pointer and one type per input.
            Interop.HandleException(CoreGeometryEngineNativeMethods.CoreGeometryEngine_ProjectArray(out geometryBuffer, out typeBuffer, Interop.ToIntPtrArray(coreGeometries), coreGeometries.Length, inSRPtr, outSRPtr));
            // Keeping the array alive also keeps its elements reachable. Their raw pointers were
            // extracted before the call.
            GC.KeepAlive(coreGeometries);
            GC.KeepAlive(inCoreSR);
            GC.KeepAlive(outCoreSR);
            //Deserialize the projected geometries and return them

            return NativeGeometriesToCoreGeometries(geometryBuffer, typeBuffer, coreGeometries.Length);
        }



        /// <summary>
        /// This function projects an array of geometries from the input spatial reference to output spatial reference and densifies the projected
        /// geometry to minimize the loss of projection information. This function is useful for displaying the projected geometries
        /// with minimal loss due to 3D-2D projection.
        /// </summary>
        /// <param name="coreGeometries"> An array of geometries. The input array is not shallow copied, so the same array is not returned. 
        /// Type: <see cref="Geometry"/>.</param>
        /// <param name="inCoreSRs">The input spatial references. Type: <see cref="SpatialReference"/>.</param>
        /// <param name="outCoreSR">The output spatial reference. Type: <see cref="SpatialReference"/>.</param>
        /// <returns>The resulting geometries. Returns null if a conversion is done between unknown datums. 
        /// Type: <see cref="Geometry"/>.</returns>
        internal static ICoreGeometry[] ProjectForDisplay(ICoreGeometry[] coreGeometries, CoreSpatialReference[] inCoreSRs, CoreSpatialReference outCoreSR)
        {
            // The result count is taken from the input length, because the native side reports no
            // count of its own. It is expected to write exactly one pointer per input.
            Int32 length = coreGeometries.Length;

            NativeByteBuffer buffer = new NativeByteBuffer();

            // inCoreSRs is passed as a parallel array, so it must hold at least as many entries as
            // coreGeometries. Entry i supplies the spatial reference of geometry i, while all
            // geometries share one output spatial reference.
            Interop.HandleException(CoreGeometryEngineNativeMethods.CoreGeometryEngine_ProjectForDisplay(out buffer, Interop.ToIntPtrArray(coreGeometries), length, Interop.ToIntPtrArray(inCoreSRs), outCoreSR.get_sr_ptr()));
            GC.KeepAlive(coreGeometries);
            GC.KeepAlive(inCoreSRs);
            GC.KeepAlive(outCoreSR);

            //Deserialize the projected geometries and return them
            ICoreGeometry[] coreGeometriesResult = new ICoreGeometry[length];
            // This buffer carries pointers only, with no type buffer alongside. Each result is
            // wrapped as Unknown, so the wrapper has to work out its concrete type from the native
            // object.
            BinaryReader reader = buffer.GetReader();
            // One pointer-sized entry is read per input geometry. If the buffer holds fewer
            // entries than coreGeometries.Length, the reader throws EndOfStreamException.
            for (Int32 i = 0; i < length; i++)
            {
                //Get the geometry
                coreGeometriesResult[i] = CoreGeometryHelper.create_geometry(reader.ReadIntPtr(), CoreGeometryType.Unknown);
            }
            return coreGeometriesResult;
        }

        /// <summary>
        /// This function computes the area of the geometry in the units of the spatial reference. For a projected 2D coordinate 
        /// system such as UTM, this computation is planimetric (i.e. uses the computations of high school geometry). 
        /// For 3D geometries, this function computes only the 2D area of the geometry.
        /// </summary>
        /// <param name="coreGeometry">The geometry whose area you want to compute. Only polygons have non-zero areas. 
        /// If a polyline or point type is passed to this function, it returns 0. Type:<see cref="Geometry"/></param>
        /// <returns>A double</returns>
        internal static Double Area(ICoreGeometry coreGeometry)
        {
            // NaN is only a placeholder; the value comes from the out argument of the native call.
            // The zero pointer stands for "no spatial reference", so the area is in the geometry's
            // own units.
            Double area = Double.NaN;
            // Area and Length share one native entry point, selected by the operation code.
            Interop.HandleException(CoreGeometryEngineNativeMethods.CoreGeometryEngine_CalculateOperationsWithSingleGeometry(out area, CoreGeometryHelper.get_geometry_ptr(coreGeometry), OperationsWithSingleGeometry.Area, IntPtr.Zero));
            GC.KeepAlive(coreGeometry);
            return area;
        }

        /// <summary>
        /// This function computes the geodesic area of the geometry. The area is calculated using a geodetic methodology that accounts for the curvature of the earth. 
        /// This method will return an accurate area for very large geometries that cross the dateline where using the planimetric 
        /// <see cref="CoreGeometryEngine.Area"/> method may return an incorrect value.
        /// </summary>
        /// <param name="coreGeometry">The geometry whose geodesic area you want to compute. Type: <see cref="Geometry"/></param>
        /// <param name="coreSpatialReference">The spatial reference of the geometry.</param>
        /// <param name="geodeticCurveType">The path between two points on the surface of the earth ellipsoid. The shape of this path includes shape adjustments due to datum transformations.
        /// Default value is <see cref="GeodeticCurveType.Geodesic"/>Type: <see cref="SpatialReference"/>.</param>
        /// <returns>A double is always returned.</returns>
        internal static Double GeodesicArea(ICoreGeometry coreGeometry, CoreSpatialReference coreSpatialReference, CoreGeodeticCurveType geodeticCurveType = CoreGeodeticCurveType.Geodesic)
        {
            // NaN is a placeholder replaced by the native result.
            Double area = Double.NaN;
            // The spatial reference is dereferenced without a null check, so a geodesic area
            // always needs one.
            Interop.HandleException(CoreGeometryEngineNativeMethods.CoreGeometryEngine_GeodesicArea(out area, CoreGeometryHelper.get_geometry_ptr(coreGeometry), geodeticCurveType, coreSpatialReference.get_sr_ptr()));
            GC.KeepAlive(coreGeometry);
            GC.KeepAlive(coreSpatialReference);
            return area;
        }

        /// <summary>
        /// This function computes the geodesic length of the geometry. 
        /// The length is calculated using a geodetic methodology that accounts for the curvature of the earth.
        /// </summary>
        /// <param name="coreGeometry">The geometry whose geodesic area you want to compute. Type: <see cref="Geometry"/></param>
        /// <param name="coreSpatialReference">The spatial reference of the geometry.</param>
        /// <param name="geodeticCurveType">The path between two points on the surface of the earth ellipsoid. The shape of this path includes shape adjustments due to datum transformations.
        /// Default value is <see cref="GeodeticCurveType.Geodesic"/>Type: <see cref="SpatialReference"/>.</param>
        /// <returns>A double is always returned.</returns>
        internal static Double GeodesicLength(ICoreGeometry coreGeometry, CoreSpatialReference coreSpatialReference, CoreGeodeticCurveType geodeticCurveType = CoreGeodeticCurveType.Geodesic)
        {
            // NaN is a placeholder replaced by the native result.
            Double length = Double.NaN;
            // As with GeodesicArea, the spatial reference must not be null.
            Interop.HandleException(CoreGeometryEngineNativeMethods.CoreGeometryEngine_GeodesicLength(out length, CoreGeometryHelper.get_geometry_ptr(coreGeometry), geodeticCurveType, coreSpatialReference.get_sr_ptr()));
            GC.KeepAlive(coreGeometry);
            GC.KeepAlive(coreSpatialReference);
            return length;
        }

        /// <summary>
        /// This methods computes and returns the 2D length of the provided geometry in the units of the geometry.
        /// </summary>
        /// <param name="coreGeometry">The geometry for which you want to compute the 2D length. Type: <see cref="Geometry"/>.</param>
        /// <returns>A double</returns>
        internal static Double Length(ICoreGeometry coreGeometry)
        {
            // This is the same single-geometry entry point as Area, with the Length operation
            // code. The zero pointer means no spatial reference is used.
            Double length = Double.NaN;
            Interop.HandleException(CoreGeometryEngineNativeMethods.CoreGeometryEngine_CalculateOperationsWithSingleGeometry(out length, CoreGeometryHelper.get_geometry_ptr(coreGeometry), OperationsWithSingleGeometry.Length, IntPtr.Zero));
            GC.KeepAlive(coreGeometry);
            return length;
        }

        /// <summary>
        /// This function for creates a region with a given distance to the input geometry whose boundaries are equidistant from the input geometry. 
        /// If the input geometry is multi-part disjoint geometry then the buffer is applied to each part individually. 
        /// Therefore the function returns a union of buffers for each part. 
        /// The output geometry is always returned in data coordinate system units. 
        /// If a negative buffer distance for a polyline or a point type is specified, the function will return empty geometry.
        /// </summary>
        /// <param name="coreGeometry">The input geometry. Type: <see cref="Geometry"/>.</param>
        /// <param name="coreSpatialReference">The spatial reference. Type: <see cref="SpatialReference"/>.</param>
        /// <param name="distance">A distance. Type: <see cref="Double"/>.</param>
        /// <returns>Returns the buffered geometry. Type: <see cref="Geometry"/>.</returns>
        internal static ICoreGeometry Buffer(ICoreGeometry coreGeometry, CoreSpatialReference coreSpatialReference, Double distance)
        {
            // The zero pointer and Unknown type are overwritten by the native out arguments.
            IntPtr ptr = IntPtr.Zero;
            CoreGeometryType geometryType = CoreGeometryType.Unknown;
            IntPtr geomPtr = CoreGeometryHelper.get_geometry_ptr(coreGeometry);
            // A null spatial reference is allowed here and is passed as a zero pointer.
            IntPtr spatialReferencePtr = coreSpatialReference != null ? coreSpatialReference.get_sr_ptr() : System.IntPtr.Zero;

            // The shared single-geometry entry point takes a double and a boolean for every
            // operation. Buffer uses the double as the distance and always passes false for the
            // flag.
            Interop.HandleException(CoreGeometryEngineNativeMethods.CoreGeometryEngine_GeometryOperationsWithSingleGeometry(out ptr, out geometryType, geomPtr, OperationsWithSingleGeometry.Buffer, spatialReferencePtr, distance, false));
            GC.KeepAlive(coreGeometry);
            GC.KeepAlive(coreSpatialReference);
            return CoreGeometryHelper.create_geometry(ptr, geometryType);

        }

        /// <summary>
        /// This function densifies the given geometry by adding vertices to ensure that the segments are no longer than the specified distance. 
        /// It returns the densified geometry. Densify uses the vertices of the original geometry and adds new vertices, 
        /// if necessary as measured along the line or the path of the polygon.
        /// </summary>
        /// <param name="coreGeometry">The geometry to densify. Type: <see cref="Geometry"/>.</param>
        /// <param name="maxSegmentLength">The maxSegmentLength is in units of the geometry.</param>
        /// <returns>Returns the densified geometry. Type: <see cref="Geometry"/>.</returns>
        internal static ICoreGeometry Densify(ICoreGeometry coreGeometry, Double maxSegmentLength)
        {
            // Placeholders that the native out arguments overwrite.
            IntPtr ptr = IntPtr.Zero;
            CoreGeometryType geometryType = CoreGeometryType.Unknown;
            IntPtr geomPtr = CoreGeometryHelper.get_geometry_ptr(coreGeometry);

            // Densify reuses the shared entry point. The double carries maxSegmentLength, and no
            // spatial reference is passed, so the length is in geometry units.
            Interop.HandleException(CoreGeometryEngineNativeMethods.CoreGeometryEngine_GeometryOperationsWithSingleGeometry(out ptr, out geometryType, geomPtr, OperationsWithSingleGeometry.Densify, IntPtr.Zero, maxSegmentLength, false));
            GC.KeepAlive(coreGeometry);
            return CoreGeometryHelper.create_geometry(ptr, geometryType);
        }

        /// <summary>
        /// This function creates a new geometry that has less topographic detail than the input geometry using the Douglas-Peucker algorithm.
        /// The maximumDeviation parameter is the maximum distance that the output can deviate from the input geometry.
        /// </summary>
        /// <param name="coreGeometry">The geometry to generalize. Type: <see cref="Geometry"/>.</param>
        /// <param name="maxDeviation">Max deviation from the input geometry. Type: <see cref="Double"/>.</param>
        /// <param name="removeDegenerateParts">Determines whether output geometries that have become degenerate are removed. 
        /// Use false if you need to maintain the output points in a one-to-one relationality with the input points.
        /// Use true for all other cases. Type: <see cref="Boolean"/>.</param>
        /// <returns>Returns the generalized geometry. Type: <see cref="Geometry"/>.</returns>
        internal static ICoreGeometry Generalize(ICoreGeometry coreGeometry, Double maxDeviation, Boolean removeDegenerateParts)
        {
            // Placeholders that the native out arguments overwrite.
            IntPtr ptr = IntPtr.Zero;
            CoreGeometryType geometryType = CoreGeometryType.Unknown;
            IntPtr geomPtr = CoreGeometryHelper.get_geometry_ptr(coreGeometry);

            // Here the boolean slot of the shared entry point carries removeDegenerateParts, and
            // the double carries maxDeviation.
            Interop.HandleException(CoreGeometryEngineNativeMethods.CoreGeometryEngine_GeometryOperationsWithSingleGeometry(out ptr, out geometryType, geomPtr, OperationsWithSingleGeometry.Generalize, IntPtr.Zero, maxDeviation, removeDegenerateParts));
            GC.KeepAlive(coreGeometry);
            return CoreGeometryHelper.create_geometry(ptr, geometryType);
        }

        /// <summary>
        /// This method returns a geodesically densified geometry. 
        /// It results in a reduction of 2D measurement error in the output geometry and maintains the shape of the true geodesic represented by the input geometry.
        /// </summary>
        /// <param name="coreGeometry">The input geometry to be densified. Type: <see cref="Geometry"/>.</param>
        /// <param name="coreSpatialReference">The spatial reference of the input geometry. Type: <see cref="SpatialReference"/>.</param>
        /// <param name="meters">The length in meters for the maximum densification length. If the length of the segment in the input geometry exceeds this value, then it will be densified to the meters length. Type: <see cref="Double"/>.</param>
        /// <param name="geodeticCurveType">The path between two points on the surface of the earth ellipsoid. The shape of this path includes shape adjustments due to datum transformations.
        /// Default value is <see cref="GeodeticCurveType.Geodesic"/>Type: <see cref="SpatialReference"/>.</param>
        /// <returns>Returns the geodesically densified geometry.</returns>
        internal static ICoreGeometry GeodesicDensify(ICoreGeometry coreGeometry, CoreSpatialReference coreSpatialReference, Double meters, CoreGeodeticCurveType geodeticCurveType = CoreGeodeticCurveType.Geodesic)
        {
            // geometryType has no initializer because it is an out argument and is always assigned
            // by the call.
            IntPtr ptr = System.IntPtr.Zero;
            CoreGeometryType geometryType;
            IntPtr inputGeometryPtr = CoreGeometryHelper.get_geometry_ptr(coreGeometry);
            // The spatial reference is dereferenced directly, so it must not be null.
            IntPtr spatialReferencePtr = coreSpatialReference.get_sr_ptr();
            // The meters value and curve type go straight to the native side; no range check
            // happens here.
            Interop.HandleException(CoreGeometryEngineNativeMethods.CoreGeometryEngine_GeodesicDensify(out ptr, out geometryType, inputGeometryPtr, spatialReferencePtr, meters, geodeticCurveType));
            GC.KeepAlive(coreGeometry);
            GC.KeepAlive(coreSpatialReference);
            return CoreGeometryHelper.create_geometry(ptr, geometryType);
        }

        /// <summary>
        /// This method returns an enumerable of geodesically densified geometries. 
        /// It results in a reduction of 2D measurement error in the output geometry and maintains the shape of the true geodesic represented by the input geometry.
        /// </summary>
        /// <param name="coreGeometries">An array of input geometries to be densified. Type: <see cref="Geometry"/>.</param>
        /// <param name="coreSpatialReference">The spatial reference of the input geometry. Type: <see cref="SpatialReference"/>.</param>
        /// <param name="meters">The length in meters for the maximum densification length. If the length of the segment in the input geometry exceeds this value, then it will be densified to the meters length. Type: <see cref="Double"/>.</param>
        /// <param name="geodeticCurveType">The path between two points on the surface of the earth ellipsoid. The shape of this path includes shape adjustments due to datum transformations.
        /// Default value is <see cref="GeodeticCurveType.Geodesic"/>Type: <see cref="SpatialReference"/>.</param>
        /// <returns>Returns an enumerable of the geodesically densified geometries.</returns>
        internal static System.Collections.Generic.IEnumerable<ICoreGeometry> GeodesicDensifyArray(ICoreGeometry[] coreGeometries, CoreSpatialReference coreSpatialReference, Double meters, CoreGeodeticCurveType geodeticCurveType = CoreGeodeticCurveType.Geodesic)
        {
            // All three values are out arguments filled by the native call.
            NativeByteBuffer outputGeometriesBuffer;
            NativeByteBuffer outputGeometryTypesBuffer;
            int geometryCount;

            // The input count is passed separately from the pointer array so the native side knows
            // how many entries to read.
            Int32 geomsCount = coreGeometries.Length;
            // The spatial reference must not be null, since it is dereferenced without a check.
            IntPtr spatialReferencePtr = coreSpatialReference.get_sr_ptr();
            Interop.HandleException(CoreGeometryEngineNativeMethods.CoreGeometryEngine_GeodesicDensifyArray(out outputGeometriesBuffer, out outputGeometryTypesBuffer, out geometryCount, spatialReferencePtr, Interop.ToIntPtrArray(coreGeometries), geomsCount, meters, geodeticCurveType));
            GC.KeepAlive(coreGeometries);
            GC.KeepAlive(coreSpatialReference);
            // The result count comes from the native side, not from the input length, so callers
            // must not assume one output per input.
            return NativeGeometriesToCoreGeometries(outputGeometriesBuffer, outputGeometryTypesBuffer, geometryCount);
        }

        /// <summary>
        /// This function computes a point inside a polygon to be used as the position of a label.
        /// </summary>
        /// <param name="coreGeometry">The input polygon geometry. Type: <see cref="Geometry"/>.</param>
        /// <returns>Returns a point geometry inside the input geometry.</returns>
        internal static ICoreGeometry LabelPoint(ICoreGeometry coreGeometry)
        {
            // Placeholders that the native out arguments overwrite.
            IntPtr ptr = IntPtr.Zero;
            CoreGeometryType geometryType = CoreGeometryType.Unknown;
            IntPtr geomPtr = CoreGeometryHelper.get_geometry_ptr(coreGeometry);
            // LabelPoint takes no spatial reference and no parameters. The zero, 0.0 and false
            // values only fill the slots of the shared entry point.
            Interop.HandleException(CoreGeometryEngineNativeMethods.CoreGeometryEngine_GeometryOperationsWithSingleGeometry(out ptr, out geometryType, geomPtr, OperationsWithSingleGeometry.LabelPoint, IntPtr.Zero, 0.0, false));
            GC.KeepAlive(coreGeometry);
            return CoreGeometryHelper.create_geometry(ptr, geometryType);
        }

        /// <summary>
        /// This function normalizes/redefines the central meridian in a spatial reference. In doing so, 
        /// this function returns a new geometry where the x-coordinates are adjusted to be consistent with the new meridian, or original x-coordinate range.
        /// </summary>
        /// <param name="coreGeometry">The geometry to normalize. Type: <see cref="Geometry"/>.</param>
        /// <param name="coreSpatialReference">The name central meridian of the spatial reference. Type: <see cref="SpatialReference"/>.</param>
        /// <returns>Returns the normalized geometry. Type: <see cref="Geometry"/>.</returns>
        internal static ICoreGeometry NormalizeCentralMeridian(ICoreGeometry coreGeometry, CoreSpatialReference coreSpatialReference)
        {
            // Placeholders that the native out arguments overwrite.
            IntPtr ptr = IntPtr.Zero;
            CoreGeometryType geometryType = CoreGeometryType.Unknown;
            IntPtr geomPtr = CoreGeometryHelper.get_geometry_ptr(coreGeometry);

            // A null spatial reference is allowed and becomes a zero pointer.
            IntPtr spatialReferencePtr = coreSpatialReference != null ? coreSpatialReference.get_sr_ptr() : System.IntPtr.Zero;
            // The distance and flag slots are unused for this operation and are passed as 0.0 and
            // false.
            Interop.HandleException(CoreGeometryEngineNativeMethods.CoreGeometryEngine_GeometryOperationsWithSingleGeometry(out ptr, out geometryType, geomPtr, OperationsWithSingleGeometry.NormalizeCentralMeridian, spatialReferencePtr, 0.0, false));
            GC.KeepAlive(coreGeometry);
            GC.KeepAlive(coreSpatialReference);
            return CoreGeometryHelper.create_geometry(ptr, geometryType);
        }

        /// <summary>
        /// This function constructs a simple geometry that has the same geometric definition (locus of points) as the input geometry, 
        /// although the definition of the input geometry may be complex. The type of simplification depends on the geometry type 
        /// and its representation in Runtime.
        /// </summary>
        /// <param name="coreGeometry">The input polygon to test for simplicity. Type: <see cref="Geometry"/>.</param>
        /// <param name="coreSpatialReference">The spatial reference of the geometry. Type: <see cref="SpatialReference"/>.</param>
        /// <returns>A new simple geometry is returned if the geometry is not simple; otherwise, the same geometry is returned.</returns>
        internal static ICoreGeometry Simplify(ICoreGeometry coreGeometry, CoreSpatialReference coreSpatialReference)
        {
            // Placeholders that the native out arguments overwrite.
            IntPtr ptr = IntPtr.Zero;
            CoreGeometryType geometryType = CoreGeometryType.Unknown;
            IntPtr geomPtr = CoreGeometryHelper.get_geometry_ptr(coreGeometry);
            // A null spatial reference is allowed and becomes a zero pointer.
            IntPtr spatialReferencePtr = coreSpatialReference != null ? coreSpatialReference.get_sr_ptr() : System.IntPtr.Zero;

            // Simplify passes 0.0 and false only to fill the shared parameter slots.
            Interop.HandleException(CoreGeometryEngineNativeMethods.CoreGeometryEngine_GeometryOperationsWithSingleGeometry(out ptr, out geometryType, geomPtr, OperationsWithSingleGeometry.Simplify, spatialReferencePtr, 0.0, false));
            GC.KeepAlive(coreGeometry);
            GC.KeepAlive(coreSpatialReference);
            return CoreGeometryHelper.create_geometry(ptr, geometryType);
        }

        /// <summary>
        /// This geometric operation determines if the first geometric shape contains the second shape.
        /// </summary>
        /// <param name="coreGeometry1">The first input geometry. Type: <see cref="Geometry"/>.</param>
        /// <param name="coreGeometry2">The second input geometry. Type: <see cref="Geometry"/>.</param>
        /// <param name="coreSpatialReference">The optional spatial reference of the geometries.</param>
        /// <returns>Returns true or false.</returns>
        internal static Boolean Contains(ICoreGeometry coreGeometry1, ICoreGeometry coreGeometry2, CoreSpatialReference coreSpatialReference)
        {
            // This is assigned only through the out argument of the native call.
            Boolean contains;
            // All relational tests share one entry point, selected by the operation code. The
            // spatial reference is optional, and null becomes a zero pointer.
            Interop.HandleException(CoreGeometryEngineNativeMethods.CoreGeometryEngine_BooleanOperationsWithTwoGeometries(CoreGeometryHelper.get_geometry_ptr(coreGeometry1), CoreGeometryHelper.get_geometry_ptr(coreGeometry2), coreSpatialReference != null ? coreSpatialReference.get_sr_ptr() : System.IntPtr.Zero, OperationsWithTwoGeometries.Contains, out contains));
            // All three wrappers are kept alive past the call, because only their raw pointers
            // were passed.
            GC.KeepAlive(coreGeometry1);
            GC.KeepAlive(coreGeometry2);
            GC.KeepAlive(coreSpatialReference);
            return contains;
        }

        /// <summary>
        /// This geometric operator determines, for a given pair of polyline geometries, whether they have any shared line segments, 
        /// or if one crosses the other.  The operator can be used with two geometries of the same type or with geometries of different types (line and area).
        /// </summary>
        /// <param name="coreGeometry1">The first input geometry. Type: <see cref="Geometry"/>.</param>
        /// <param name="coreGeometry2">The second input geometry. Type: <see cref="Geometry"/>.</param>
        /// <param name="coreSpatialReference">The optional spatial reference of the geometries.</param>
        /// <returns>Returns true or false.</returns>
        internal static Boolean Crosses(ICoreGeometry coreGeometry1, ICoreGeometry coreGeometry2, CoreSpatialReference coreSpatialReference)
        {
            // This is assigned only through the out argument of the native call.
            Boolean crosses;
            // This is the same shared relational entry point, with the Crosses operation code.
            Interop.HandleException(CoreGeometryEngineNativeMethods.CoreGeometryEngine_BooleanOperationsWithTwoGeometries(CoreGeometryHelper.get_geometry_ptr(coreGeometry1), CoreGeometryHelper.get_geometry_ptr(coreGeometry2), coreSpatialReference != null ? coreSpatialReference.get_sr_ptr() : System.IntPtr.Zero, OperationsWithTwoGeometries.Crosses, out crosses));
            GC.KeepAlive(coreGeometry1);
            GC.KeepAlive(coreGeometry2);
            GC.KeepAlive(coreSpatialReference);
            return crosses;
        }

        /// <summary>
        /// This function determines if the given pair of geometries do not intersect.
        /// </summary>
        /// <param name="coreGeometry1">The first input geometry. Type: <see cref="Geometry"/>.</param>
        /// <param name="coreGeometry2">The second input geometry. Type: <see cref="Geometry"/>.</param>
        /// <param name="coreSpatialReference">The optional spatial reference of the geometries.</param>
        /// <returns>Returns true or false.</returns>
        internal static Boolean Disjoint(ICoreGeometry coreGeometry1, ICoreGeometry coreGeometry2, CoreSpatialReference coreSpatialReference)
        {
            // This is assigned only through the out argument of the native call.
            Boolean disjoint;
            // This is the shared relational entry point, with the Disjoint code.
            Interop.HandleException(CoreGeometryEngineNativeMethods.CoreGeometryEngine_BooleanOperationsWithTwoGeometries(CoreGeometryHelper.get_geometry_ptr(coreGeometry1), CoreGeometryHelper.get_geometry_ptr(coreGeometry2), coreSpatialReference != null ? coreSpatialReference.get_sr_ptr() : System.IntPtr.Zero, OperationsWithTwoGeometries.Disjoint, out disjoint));
            GC.KeepAlive(coreGeometry1);
            GC.KeepAlive(coreGeometry2);
            GC.KeepAlive(coreSpatialReference);
            return disjoint;
        }

        /// <summary>
        /// This geometric operator determines if two geometries, point, polyline, polygon or multipoint are spatially equal.
        /// </summary>
        /// <param name="coreGeometry1">The first input geometry. Type: <see cref="Geometry"/>.</param>
        /// <param name="coreGeometry2">The second input geometry. Type: <see cref="Geometry"/>.</param>/// 
        /// <param name="coreSpatialReference">The optional spatial reference of the geometries.</param>
        /// <returns>Returns true or false.</returns>
        internal static Boolean Equals(ICoreGeometry coreGeometry1, ICoreGeometry coreGeometry2, CoreSpatialReference coreSpatialReference)
        {
            // This is assigned only through the out argument of the native call.
            Boolean equals;
            // This is a spatial comparison done natively. It is a static method with three
            // parameters, so it does not override object.Equals.
            Interop.HandleException(CoreGeometryEngineNativeMethods.CoreGeometryEngine_BooleanOperationsWithTwoGeometries(CoreGeometryHelper.get_geometry_ptr(coreGeometry1), CoreGeometryHelper.get_geometry_ptr(coreGeometry2), coreSpatialReference != null ? coreSpatialReference.get_sr_ptr() : System.IntPtr.Zero, OperationsWithTwoGeometries.Equals, out equals));
            GC.KeepAlive(coreGeometry1);
            GC.KeepAlive(coreGeometry2);
            GC.KeepAlive(coreSpatialReference);
            return equals;
        }

        /// <summary>
        /// This function determines if the given pair of geometries (input and other geometries) intersect.
        /// </summary>
        /// <param name="coreGeometry1">The first input geometry. Type: <see cref="Geometry"/>.</param>
        /// <param name="coreGeometry2">The second input geometry. Type: <see cref="Geometry"/>.</param>/// 
        /// <param name="coreSpatialReference">The optional spatial reference of the geometries.</param>
        /// <returns>Returns true or false.</returns>
        internal static Boolean Intersects(ICoreGeometry coreGeometry1, ICoreGeometry coreGeometry2, CoreSpatialReference coreSpatialReference)
        {
            // This is assigned only through the out argument of the native call.
            Boolean intersects;
            // This is the shared relational entry point, with the Intersects code.
            Interop.HandleException(CoreGeometryEngineNativeMethods.CoreGeometryEngine_BooleanOperationsWithTwoGeometries(CoreGeometryHelper.get_geometry_ptr(coreGeometry1), CoreGeometryHelper.get_geometry_ptr(coreGeometry2), coreSpatialReference != null ? coreSpatialReference.get_sr_ptr() : System.IntPtr.Zero, OperationsWithTwoGeometries.Intersects, out intersects));
            GC.KeepAlive(coreGeometry1);
            GC.KeepAlive(coreGeometry2);
            GC.KeepAlive(coreSpatialReference);
            return intersects;
        }

        /// <summary>
        /// This function determines which geometries overlap. 
        /// </summary>
        /// <param name="coreGeometry1">The first input geometry. Type: <see cref="Geometry"/>.</param>
        /// <param name="coreGeometry2">The second input geometry. Type: <see cref="Geometry"/>.</param>/// 
        /// <param name="coreSpatialReference">The optional spatial reference of the geometries.</param>
        /// <returns>Returns true or false.</returns>
        internal static Boolean Overlaps(ICoreGeometry coreGeometry1, ICoreGeometry coreGeometry2, CoreSpatialReference coreSpatialReference)
        {
            // This is assigned only through the out argument of the native call.
            Boolean overlaps;
            // This is the shared relational entry point, with the Overlaps code.
            Interop.HandleException(CoreGeometryEngineNativeMethods.CoreGeometryEngine_BooleanOperationsWithTwoGeometries(CoreGeometryHelper.get_geometry_ptr(coreGeometry1), CoreGeometryHelper.get_geometry_ptr(coreGeometry2), coreSpatialReference != null ? coreSpatialReference.get_sr_ptr() : System.IntPtr.Zero, OperationsWithTwoGeometries.Overlaps, out overlaps));
            GC.KeepAlive(coreGeometry1);
            GC.KeepAlive(coreGeometry2);
            GC.KeepAlive(coreSpatialReference);
            return overlaps;
        }

        /// <summary>
        /// This function determines which geometries touch, that is, if their boundaries intersect.
        /// </summary>
        /// <param name="coreGeometry1">The first input geometry. Type: <see cref="Geometry"/>.</param>
        /// <param name="coreGeometry2">The second input geometry. Type: <see cref="Geometry"/>.</param>
        /// <param name="coreSpatialReference">The optional spatial reference of the geometries.</param>
        /// <returns>Returns true or false. Type: <see cref="Boolean"/></returns>
        internal static Boolean Touches(ICoreGeometry coreGeometry1, ICoreGeometry coreGeometry2, CoreSpatialReference coreSpatialReference)
        {
            // This is assigned only through the out argument of the native call.
            Boolean touches;
            // This is the shared relational entry point, with the Touches code.
            Interop.HandleException(CoreGeometryEngineNativeMethods.CoreGeometryEngine_BooleanOperationsWithTwoGeometries(CoreGeometryHelper.get_geometry_ptr(coreGeometry1), CoreGeometryHelper.get_geometry_ptr(coreGeometry2), coreSpatialReference != null ? coreSpatialReference.get_sr_ptr() : System.IntPtr.Zero, OperationsWithTwoGeometries.Touches, out touches));
            GC.KeepAlive(coreGeometry1);
            GC.KeepAlive(coreGeometry2);
            GC.KeepAlive(coreSpatialReference);
            return touches;
        }

        /// <summary>
        /// This function determines if the first geometry is within the second geometry.
        /// </summary>
        /// <param name="coreGeometry1">The first input geometry. Type: <see cref="Geometry"/>.</param>
        /// <param name="coreGeometry2">The second input geometry. Type: <see cref="Geometry"/>.</param>
        /// <param name="coreSpatialReference">The optional spatial reference of the geometries.</param>
        /// <returns>Returns true or false.</returns>
        internal static Boolean Within(ICoreGeometry coreGeometry1, ICoreGeometry coreGeometry2, CoreSpatialReference coreSpatialReference)
        {
            // This is assigned only through the out argument of the native call.
            Boolean within;
            // This is the shared relational entry point, with the Within code. The argument order
            // matters: it tests whether the first geometry lies within the second.
            Interop.HandleException(CoreGeometryEngineNativeMethods.CoreGeometryEngine_BooleanOperationsWithTwoGeometries(CoreGeometryHelper.get_geometry_ptr(coreGeometry1), CoreGeometryHelper.get_geometry_ptr(coreGeometry2), coreSpatialReference != null ? coreSpatialReference.get_sr_ptr() : System.IntPtr.Zero, OperationsWithTwoGeometries.Within, out within));
            GC.KeepAlive(coreGeometry1);
            GC.KeepAlive(coreGeometry2);
            GC.KeepAlive(coreSpatialReference);
            return within;
        }

        /// <summary>
        /// This function returns the shortest distance between any two disjoint geometries. The geometries must have the same spatial reference.
        /// </summary>
        /// <param name="coreGeometry1">The first input geometry. Type: <see cref="Geometry"/>.</param>
        /// <param name="coreGeometry2">The second input geometry. Type: <see cref="Geometry"/>.</param>
        /// <returns>Returns distance between the two input geometries.</returns>
        internal static Double Distance(ICoreGeometry coreGeometry1, ICoreGeometry coreGeometry2)
        {
            // NaN is a placeholder replaced by the native result.
            Double distance = Double.NaN;
            // No spatial reference is passed, so the distance is in the units the two geometries
            // share.
            Interop.HandleException(CoreGeometryEngineNativeMethods.CoreGeometryEngine_CalculateOperationsWithTwoGeometries(out distance, CoreGeometryHelper.get_geometry_ptr(coreGeometry1), CoreGeometryHelper.get_geometry_ptr(coreGeometry2), OperationsWithTwoGeometries.Distance));
            GC.KeepAlive(coreGeometry1);
            GC.KeepAlive(coreGeometry2);
            return distance;
        }

        /// <summary>
        /// This function returns the geometry composed from the non-overlapping parts of the first geometry.
        /// </summary>
        /// <param name="coreGeometry1">The first input geometry. Type: <see cref="Geometry"/>.</param>
        /// <param name="coreGeometry2">The second input geometry. Type: <see cref="Geometry"/>.</param>
        /// <param name="coreSpatialReference">The optional spatial reference of the geometries.</param>
        /// <returns>Returns geometry composed from the non-overlapping parts of the first geometry. Type: <see cref="Geometry"/>.</returns>
        internal static ICoreGeometry Difference(ICoreGeometry coreGeometry1, ICoreGeometry coreGeometry2, CoreSpatialReference coreSpatialReference)
        {
            // Placeholders that the native out arguments overwrite.
            IntPtr ptr = IntPtr.Zero;
            CoreGeometryType geometryType = CoreGeometryType.Unknown;
            // The argument order matters: the second geometry is subtracted from the first.
            Interop.HandleException(CoreGeometryEngineNativeMethods.CoreGeometryEngine_GeometryOperationsWithTwoGeometries(out ptr, out geometryType, CoreGeometryHelper.get_geometry_ptr(coreGeometry1), CoreGeometryHelper.get_geometry_ptr(coreGeometry2), coreSpatialReference != null ? coreSpatialReference.get_sr_ptr() : System.IntPtr.Zero, OperationsWithTwoGeometries.Difference));
            GC.KeepAlive(coreGeometry1);
            GC.KeepAlive(coreGeometry2);
            GC.KeepAlive(coreSpatialReference);

            return CoreGeometryHelper.create_geometry(ptr, geometryType);
        }

        /// <summary>
        /// This function returns the geometry composed from those common parts of both geometries.
        /// </summary>
        /// <param name="coreGeometry1">The first input geometry. Type: <see cref="Geometry"/>.</param>
        /// <param name="coreGeometry2">The second input geometry. Type: <see cref="Geometry"/>.</param>
        /// <param name="coreSpatialReference">The optional spatial reference of the geometries.</param>
        /// <returns>Returns geometry containing geometric intersection of the input geometries. Type: <see cref="Geometry"/>.</returns>
        internal static ICoreGeometry Intersection(ICoreGeometry coreGeometry1, ICoreGeometry coreGeometry2, CoreSpatialReference coreSpatialReference)
        {
            // Placeholders that the native out arguments overwrite.
            IntPtr ptr = IntPtr.Zero;
            CoreGeometryType geometryType = CoreGeometryType.Unknown;
            // This is the two-geometry entry point with the Intersection code. The result type is
            // reported by the native side and may differ from either input.
            Interop.HandleException(CoreGeometryEngineNativeMethods.CoreGeometryEngine_GeometryOperationsWithTwoGeometries(out ptr, out geometryType, CoreGeometryHelper.get_geometry_ptr(coreGeometry1), CoreGeometryHelper.get_geometry_ptr(coreGeometry2), coreSpatialReference != null ? coreSpatialReference.get_sr_ptr() : System.IntPtr.Zero, OperationsWithTwoGeometries.Intersection));
            GC.KeepAlive(coreGeometry1);
            GC.KeepAlive(coreGeometry2);
            GC.KeepAlive(coreSpatialReference);
            return CoreGeometryHelper.create_geometry(ptr, geometryType);
        }

        /// <summary>
        /// This function returns the geometry composed from all the non-overlapping parts of both the geometries. 
        /// </summary>
        /// <param name="coreGeometry1">The first input geometry. Type: <see cref="Geometry"/>.</param>
        /// <param name="coreGeometry2">The second input geometry. Type: <see cref="Geometry"/>.</param>
        /// <param name="coreSpatialReference">The optional spatial reference of the geometries.</param>
        /// <returns>Returns geometry representing the symmetric difference of the two input geometries.</returns>
        internal static ICoreGeometry SymmetricDifference(ICoreGeometry coreGeometry1, ICoreGeometry coreGeometry2, CoreSpatialReference coreSpatialReference)
        {
            // Placeholders that the native out arguments overwrite.
            IntPtr ptr = IntPtr.Zero;
            CoreGeometryType geometryType = CoreGeometryType.Unknown;

            // This is the two-geometry entry point with the SymmetricDifference code.
            Interop.HandleException(CoreGeometryEngineNativeMethods.CoreGeometryEngine_GeometryOperationsWithTwoGeometries(out ptr, out geometryType, CoreGeometryHelper.get_geometry_ptr(coreGeometry1), CoreGeometryHelper.get_geometry_ptr(coreGeometry2), coreSpatialReference != null ? coreSpatialReference.get_sr_ptr() : System.IntPtr.Zero, OperationsWithTwoGeometries.SymmetricDifference));
            GC.KeepAlive(coreGeometry1);
            GC.KeepAlive(coreGeometry2);
            GC.KeepAlive(coreSpatialReference);
            return CoreGeometryHelper.create_geometry(ptr, geometryType);
        }

        /// <summary>
        /// This function returns the geometry contains all the points of both input geometries.
        /// </summary>
        /// <param name="coreGeometry1">The first input geometry. Type: <see cref="Geometry"/>.</param>
        /// <param name="coreGeometry2">The second input geometry. Type: <see cref="Geometry"/>.</param>
        /// <param name="coreSpatialReference">The optional spatial reference of the geometries.</param>
        /// <returns>Returns geometry representing the union of the two input geometries.</returns>
        internal static ICoreGeometry Union(ICoreGeometry coreGeometry1, ICoreGeometry coreGeometry2, CoreSpatialReference coreSpatialReference)
        {
            // Placeholders that the native out arguments overwrite.
            IntPtr ptr = IntPtr.Zero;
            CoreGeometryType geometryType = CoreGeometryType.Unknown;

            // This is the two-geometry entry point with the Union code.
            Interop.HandleException(CoreGeometryEngineNativeMethods.CoreGeometryEngine_GeometryOperationsWithTwoGeometries(out ptr, out geometryType, CoreGeometryHelper.get_geometry_ptr(coreGeometry1), CoreGeometryHelper.get_geometry_ptr(coreGeometry2), coreSpatialReference != null ? coreSpatialReference.get_sr_ptr() : System.IntPtr.Zero, OperationsWithTwoGeometries.Union));
            GC.KeepAlive(coreGeometry1);
            GC.KeepAlive(coreGeometry2);
            GC.KeepAlive(coreSpatialReference);
            return CoreGeometryHelper.create_geometry(ptr, geometryType);
        }

        /// <summary>
        /// This function creates a geometry containing all the combined areas of an array of geometries. 
        /// The geometric union operation is one where all of the combined areas of one or more geometries are returned. 
        /// The union operation combines the geometries in one or more array of geometries.
        /// </summary>
        /// <param name="coreGeometries">A  array of input geometries whose areas are to be unioned into a single geometry. Type: <see cref="Geometry"/>.</param>
        /// <param name="coreSpatialReference">The optional spatial reference of the geometries.</param>
        /// <returns>The returned geometry is the geometry containing the combined areas of the input geometry. Type: <see cref="Geometry"/>.</returns>
        internal static ICoreGeometry[] UnionArray(ICoreGeometry[] coreGeometries, CoreSpatialReference coreSpatialReference)
        {
            NativeByteBuffer geometryBuffer, typeBuffer;
            // The pointers are extracted once, so the count passed matches the array handed to the
            // native side.
            IntPtr[] ptrs = Interop.ToIntPtrArray(coreGeometries);
            Int32 geomCount = ptrs.Length;

            // geomCount is passed by ref. It goes in as the input count and comes back as the
            // number of results, which sets how many entries are read below.
            Interop.HandleException(CoreGeometryEngineNativeMethods.CoreGeometryEngine_UnionArray(ptrs, coreSpatialReference != null ? coreSpatialReference.get_sr_ptr() : System.IntPtr.Zero, ref geomCount, out geometryBuffer, out typeBuffer));
            GC.KeepAlive(coreGeometries);
            GC.KeepAlive(coreSpatialReference);
            // The returned array can be shorter than the input, for example a single geometry when
            // every input merges into one.
            return NativeGeometriesToCoreGeometries(geometryBuffer, typeBuffer, geomCount);
        }

        /// <summary>
        /// This function creates a region with a given distance to the input geometry whose boundaries are equidistant from the input geometry. 
        /// If the input geometry is a multi-part disjoint geometry then the buffer is applied to each part individually. 
        /// Therefore the function returns a union of buffers for each part. The output geometry is always returned in data coordinate
        /// system units. If a negative buffer distance is specified for a polyline or a point type, the operation will return empty geometry.
        /// </summary>
        /// <param name="coreGeometries">An array of input geometries. Type: <see cref="Geometry"/>.</param>
        /// <param name="coreSpatialReference">The spatial reference of the input geometries. You can pass null if no spatial reference is available.</param>
        /// <param name="distance">The distance specified here is set in the unit of the spatial reference.</param>
        /// <returns>Returns the geometry containing the buffered geometries.</returns>
        internal static ICoreGeometry BufferArray(ICoreGeometry[] coreGeometries, CoreSpatialReference coreSpatialReference, Double distance)
        {
            // Both buffers are replaced by the out arguments, so these instances are never read.
            NativeByteBuffer geometryBuffer = new NativeByteBuffer();

            NativeByteBuffer typeBuffer = new NativeByteBuffer();

            int geometryCount;
            Int32 geomsCount = coreGeometries.Length;

            // The array entry points take spatial references as an array. A single entry applies
            // to every input.
            IntPtr[] spatialReferencePtrs = new IntPtr[1] { coreSpatialReference != null ? coreSpatialReference.get_sr_ptr() : IntPtr.Zero };
            // The distance is sent as raw bytes. One double serializes to 8 bytes, and
            // lengthInBytes reports that size.
            Double[] distances = new Double[1] { distance };
            long lengthInBytes;
            byte[] distanceBytes = NativeBufferUtils.ArrayToBytes(distances, out lengthInBytes);

            // The two null/0 arguments mean no second geometry array is involved. The flag and
            // offset type fill slots that BufferArray does not use.
            Interop.HandleException(CoreGeometryEngineNativeMethods.CoreGeometryEngine_GeometryOperationsWithGeometryArrays(out geometryBuffer, out typeBuffer, out geometryCount, Interop.ToIntPtrArray(coreGeometries), geomsCount, OperationsWithGeometryArrays.BufferArray, null, 0, spatialReferencePtrs, distanceBytes, (int)lengthInBytes, false, CoreOffsetType.Round));
            GC.KeepAlive(coreGeometries);
            GC.KeepAlive(coreSpatialReference);
            // Only the first result is returned, so the inputs are expected to come back as one
            // combined geometry. A result count of zero makes this index throw
            // IndexOutOfRangeException.
            return NativeGeometriesToCoreGeometries(geometryBuffer, typeBuffer, geometryCount)[0];

        }

        /// <summary>
        /// This function returns the convex hull boundary of the input features.
        /// </summary>
        /// <param name="coreGeometries">An array of geometries. Type: <see cref="Geometry"/>.</param>
        /// <returns>Returns the convex hull geometry.</returns>
        internal static ICoreGeometry ConvexHull(ICoreGeometry[] coreGeometries)
        {
            // This is assigned only through the out argument of the native call.
            IntPtr ptr;
            CoreGeometryType geometryType = CoreGeometryType.Unknown;
            // Count() from LINQ equals Length for an array. The hull covers all input geometries
            // together and yields a single geometry.
            Interop.HandleException(CoreGeometryEngineNativeMethods.CoreGeometryEngine_ConvexHull(Interop.ToIntPtrArray(coreGeometries), coreGeometries.Count(), out ptr, out geometryType));
            GC.KeepAlive(coreGeometries);
            return CoreGeometryHelper.create_geometry(ptr, geometryType);
        }

        /// <summary>
        /// This function densifies the array of input geometries by adding vertices to ensure that the segments are no longer than the specified distance.
        /// It returns the densified geometries. Densify uses the vertices of the original geometry and adds new vertices, 
        /// if necessary as measured along the line or the path of the polygon.
        /// </summary>
        /// <param name="coreGeometry">An array of geometries to densify. Type: <see cref="Geometry"/>.</param>
        /// <param name="maxSegmentLength">The maxSegmentLength is in units the of geometry.</param>
        /// <returns>Returns the densified geometries.</returns>
        internal static System.Collections.Generic.IEnumerable<ICoreGeometry> DensifyArray(ICoreGeometry[] coreGeometry, Double maxSegmentLength)
        {
            // These are out arguments filled by the native call.
            NativeByteBuffer geometryBuffer;
            NativeByteBuffer geometryTypeBuffer;
            int geometryCount;

            Int32 geometryLength = coreGeometry.Length;
            // One segment length is sent for all inputs, serialized as 8 bytes.
            Double[] segmentLengths = new Double[1] { maxSegmentLength };
            long bytesLength;
            byte[] segmentLengthsBytes = NativeBufferUtils.ArrayToBytes(segmentLengths, out bytesLength);

            // No spatial reference array is passed, so maxSegmentLength is in geometry units.
            Interop.HandleException(CoreGeometryEngineNativeMethods.CoreGeometryEngine_GeometryOperationsWithGeometryArrays(out geometryBuffer, out geometryTypeBuffer, out geometryCount, Interop.ToIntPtrArray(coreGeometry), geometryLength, OperationsWithGeometryArrays.DensifyArray, null, 0, null, segmentLengthsBytes, (int)bytesLength, false, CoreOffsetType.Round));
            GC.KeepAlive(coreGeometry);
            // The result count comes from the native side.
            return NativeGeometriesToCoreGeometries(geometryBuffer, geometryTypeBuffer, geometryCount);
        }

        /// <summary>
        /// This function returns the set of geometries composed from the non-overlapping parts of the first array of geometries with each of the second array of geometries. 
        /// The comparison is done with respect to the spatial reference.
        /// </summary>
        /// <param name="coreGeometry1">The first input geometries. Type: <see cref="Geometry"/>.</param>
        /// <param name="coreGeometry2">The second input geometries. Type: <see cref="Geometry"/>.</param>
        /// <param name="coreSpatialReference">The spatial reference of the first and second input arrays of geometries. The spatial reference can be null if the information 
        /// about system is readily available within the geometry. Type: <see cref="SpatialReference"/>.</param>
        /// <returns>Returns an enumerable of geometries after performing difference.</returns>
        internal static System.Collections.Generic.IEnumerable<ICoreGeometry> DifferenceArray(ICoreGeometry[] coreGeometry1, ICoreGeometry[] coreGeometry2, CoreSpatialReference coreSpatialReference)
        {
            // These are out arguments filled by the native call.
            NativeByteBuffer geometryBuffer;
            NativeByteBuffer geometryTypeBuffer;
            int geometryCount;

            Int32 geomsCount1 = coreGeometry1.Length;
            Int32 geomscount2 = coreGeometry2.Length;

            // One spatial reference entry covers both arrays; null becomes a zero pointer.
            IntPtr[] spatialReferencePtrs = new IntPtr[1] { coreSpatialReference != null ? coreSpatialReference.get_sr_ptr() : IntPtr.Zero };
            // The second array and its count fill the slots that single-array operations leave as
            // null and 0. No numeric parameters are sent.
            Interop.HandleException(CoreGeometryEngineNativeMethods.CoreGeometryEngine_GeometryOperationsWithGeometryArrays(out geometryBuffer, out geometryTypeBuffer, out geometryCount, Interop.ToIntPtrArray(coreGeometry1), geomsCount1, OperationsWithGeometryArrays.DifferenceArray, Interop.ToIntPtrArray(coreGeometry2), geomscount2, spatialReferencePtrs, null, 0, false, CoreOffsetType.Round));
            GC.KeepAlive(coreGeometry1);
            GC.KeepAlive(coreGeometry2);
            GC.KeepAlive(coreSpatialReference);
            // The number of results is the native count and need not equal either input length.
            return NativeGeometriesToCoreGeometries(geometryBuffer, geometryTypeBuffer, geometryCount);
        }

        /// <summary>
        /// This function creates a new array of geometries that have less topographic detail than the input array of geometries using the Douglas-Peucker algorithm.
        /// The maxDeviation parameter is the maximum distance that the output can deviate from the input geometry.
        /// </summary>
        /// <param name="coreGeometry">An array of geometries to generalize. Type: <see cref="Geometry"/>.</param>
        /// <param name="maxDeviation">The maximum deviation from the input geometry. For a geographic coordinate system, it is distance in units of meters. </param>
        /// <param name="removeDegenerateParts">Determines whether output geometries that have become degenerate are removed. 
        /// Use true for all other cases that don't require point to point correlation between input and output geometries.
        /// Use false if you need to maintain the output points in a one-to-one relationality with the input points.</param>
        /// <returns>Returns the enumerable of the generalized geometries.</returns>
        internal static System.Collections.Generic.IEnumerable<ICoreGeometry> GeneralizeArray(ICoreGeometry[] coreGeometry, Double maxDeviation, Boolean removeDegenerateParts)
        {
            // These are out arguments filled by the native call.
            NativeByteBuffer geometryBuffer;
            NativeByteBuffer geometryTypeBuffer;
            int geometryCount;

            Int32 geometryLength = coreGeometry.Length;
            // One deviation value is applied to every input, serialized as 8 bytes.
            Double[] maxDeviations = new Double[1] { maxDeviation };
            long bytesLength;
            byte[] maxDeviationsBytes = NativeBufferUtils.ArrayToBytes(maxDeviations, out bytesLength);
            // removeDegenerateParts travels in the shared boolean slot. No spatial reference array
            // is passed.
            Interop.HandleException(CoreGeometryEngineNativeMethods.CoreGeometryEngine_GeometryOperationsWithGeometryArrays(out geometryBuffer, out geometryTypeBuffer, out geometryCount, Interop.ToIntPtrArray(coreGeometry), geometryLength, OperationsWithGeometryArrays.GeneralizeArray, null, 0, null, maxDeviationsBytes, (int)bytesLength, removeDegenerateParts, CoreOffsetType.Round));
            GC.KeepAlive(coreGeometry);
            return NativeGeometriesToCoreGeometries(geometryBuffer, geometryTypeBuffer, geometryCount);
        }

        /// <summary>
        /// This function creates a new geometry offset from the input geometry.
        /// </summary>
        /// <param name="coreGeometry">The input geometry. Type: <see cref="Geometry"/>.</param>
        /// <returns>Returns the offset geometry.</returns>
        internal static ICoreGeometry Offset(ICoreGeometry coreGeometry, CoreSpatialReference coreSR, double distance, CoreOffsetType coreOffsetType, double bevelRatio, double flattenError)
        {
            // This method delegates to the array operation with a single-element input.
            NativeByteBuffer geometryBuffer, typeBuffer;
            // coreGeometry is dereferenced directly, so it must not be null.
            IntPtr[] geometries = new IntPtr[] { coreGeometry.get_geometry_ptr() };
            // geomCount starts as the input size but is reused as the out result count in the call
            // below.
            Int32 geomCount = geometries.Length;

            // A null spatial reference becomes a zero pointer inside a one-element array.
            IntPtr[] spatialReferencePtrs = new IntPtr[1] { coreSR != null ? coreSR.get_sr_ptr() : IntPtr.Zero };
            // The order is fixed: distance, bevelRatio, flattenError. The three doubles serialize
            // to 24 bytes, and the native side reads them by position.
            double[] doubleArray = { distance, bevelRatio, flattenError };
            long byteArraylength;
            byte[] doubleBytes = NativeBufferUtils.ArrayToBytes(doubleArray, out byteArraylength);

            // The literal 1 is the input count. coreOffsetType is passed here, while the other
            // array operations pass Round.
            Interop.HandleException(CoreGeometryEngineNativeMethods.CoreGeometryEngine_GeometryOperationsWithGeometryArrays(out geometryBuffer, out typeBuffer, out geomCount, geometries, 1, OperationsWithGeometryArrays.OffsetArray, null, 0, spatialReferencePtrs, doubleBytes, (int)byteArraylength, false, coreOffsetType));
            GC.KeepAlive(coreGeometry);
            GC.KeepAlive(coreSR);
            ICoreGeometry[] offsetGeometries = NativeGeometriesToCoreGeometries(geometryBuffer, typeBuffer, geomCount);
            // An empty result yields null instead of throwing.
            if (offsetGeometries != null && offsetGeometries.Length > 0)
                return offsetGeometries[0];
            return null;
        }

        /// <summary>
        /// This function returns the offset geometry of the array of input geometries.
        /// </summary>
        /// <param name="coreGeometries">An array of geometries. Type: <see cref="Geometry"/>.</param>
        /// <returns>Returns the offset of geometries</returns>
        internal static IEnumerable<ICoreGeometry> OffsetArray(ICoreGeometry[] coreGeometries, CoreSpatialReference coreSr, double distance, CoreOffsetType coreOffsetType, double bevelRatio, double flattenError)
        {
            // These are out arguments filled by the native call.
            NativeByteBuffer geometryBuffer;
            NativeByteBuffer typeBuffer;
            int geometryCount;
            Int32 geomCount = coreGeometries.Length;

            // One spatial reference entry applies to every input.
            IntPtr[] spatialReferencePtrs = new IntPtr[1] { coreSr != null ? coreSr.get_sr_ptr() : IntPtr.Zero };
            // These use the same three-value layout as Offset: distance, bevelRatio, flattenError,
            // 24 bytes in total.
            double[] doubleArray = { distance, bevelRatio, flattenError };
            long byteArraylength;
            byte[] doubleBytes = NativeBufferUtils.ArrayToBytes(doubleArray, out byteArraylength);

            // The result count is reported natively and is used to read the output.
            Interop.HandleException(CoreGeometryEngineNativeMethods.CoreGeometryEngine_GeometryOperationsWithGeometryArrays(out geometryBuffer, out typeBuffer, out geometryCount, Interop.ToIntPtrArray(coreGeometries), geomCount, OperationsWithGeometryArrays.OffsetArray, null, 0, spatialReferencePtrs, doubleBytes, (int)byteArraylength, false, coreOffsetType));
            GC.KeepAlive(coreGeometries);
            GC.KeepAlive(coreSr);
            return NativeGeometriesToCoreGeometries(geometryBuffer, typeBuffer, geometryCount);
        }

        /// <summary>
        /// This methods returns the set of geometries composed of the areas of each geometry which do not overlap with the areas of the second set of geometries.
        /// The shape of each geometry is referenced to a spatial reference for schema comparison. 
        /// The type of each of the first array of geometries is retained in the order is specified according to the index notation.
        /// </summary>
        /// <param name="coreGeometry1">Geometries of type polygon. Type: <see cref="Geometry"/>.</param>
        /// <param name="coreGeometry2">Geometries of type polygon. Type: <see cref="Geometry"/>.</param>
        /// <param name="coreSpatialReference">Geometries of type polygon. Type: <see cref="SpatialReference"/>.</param>
        /// <returns>The set of geometries created from the non-overlaping portions. Type: <see cref="Geometry"/>.</returns>
        internal static System.Collections.Generic.IEnumerable<ICoreGeometry> SymmetricDifferenceArray(ICoreGeometry[] coreGeometry1, ICoreGeometry[] coreGeometry2, CoreSpatialReference coreSpatialReference)
        {
            // These are out arguments filled by the native call.
            NativeByteBuffer geometryBuffer;
            NativeByteBuffer geometryTypeBuffer;
            int geometryCount;

            Int32 geomsCount1 = coreGeometry1.Length;
            Int32 geomscount2 = coreGeometry2.Length;

            // One spatial reference entry covers both arrays.
            IntPtr[] spatialReferencePtrs = new IntPtr[1] { coreSpatialReference != null ? coreSpatialReference.get_sr_ptr() : IntPtr.Zero };
            // This is the same argument layout as DifferenceArray, with the symmetric difference
            // code.
            Interop.HandleException(CoreGeometryEngineNativeMethods.CoreGeometryEngine_GeometryOperationsWithGeometryArrays(out geometryBuffer, out geometryTypeBuffer, out geometryCount, Interop.ToIntPtrArray(coreGeometry1), geomsCount1, OperationsWithGeometryArrays.SymmetricDifferenceArray, Interop.ToIntPtrArray(coreGeometry2), geomscount2, spatialReferencePtrs, null, 0, false, CoreOffsetType.Round));
            GC.KeepAlive(coreGeometry1);
            GC.KeepAlive(coreGeometry2);
            GC.KeepAlive(coreSpatialReference);
            // The number of results is the native count.
            return NativeGeometriesToCoreGeometries(geometryBuffer, geometryTypeBuffer, geometryCount);
        }

        /// <summary>
        /// This function clips the geometry based on the given extent. It returns the portion of the geometry that is within the input clipping extent.
        /// </summary>
        /// <param name="coreGeometry">The input geometry. Type: <see cref="Geometry"/>.</param>
        /// <param name="coreEnvelope">The envelope extent used to clip the geometry.</param>
        /// <param name="coreSpatialReference">The spatial reference of the envelope and the geometry.Type: <see cref="SpatialReference"/>.</param>
        /// <returns>Returns the portion of the geometry that is within the clipping extent.</returns>
        internal static ICoreGeometry Clip(ICoreGeometry coreGeometry, CoreEnvelope coreEnvelope, CoreSpatialReference coreSpatialReference)
        {
            // These are assigned only through the out arguments of the native call.
            IntPtr ptr;
            CoreGeometryType geometryType;
            IntPtr geomPtr = CoreGeometryHelper.get_geometry_ptr(coreGeometry);
            IntPtr spatialReferencePtr = coreSpatialReference != null ? coreSpatialReference.get_sr_ptr() : IntPtr.Zero;

            // Only the 2D extent of the envelope is sent, so any z or m range of the envelope
            // plays no part in the clip.
            Interop.HandleException(CoreGeometryEngineNativeMethods.CoreGeometryEngine_Clip(out ptr, out geometryType, geomPtr, coreEnvelope.Get2DExtent(), spatialReferencePtr));
            GC.KeepAlive(coreGeometry);
            // The envelope is kept alive like the geometry, although only a value taken from it
            // was passed.
            GC.KeepAlive(coreEnvelope);
            GC.KeepAlive(coreSpatialReference);
            return CoreGeometryHelper.create_geometry(ptr, geometryType);
        }

        /// <summary>
        /// This function cuts the geometry into two geometries along the cutter polyline.
        /// </summary>
        /// <param name="coreGeometry">The input geometry. Type: <see cref="Geometry"/>.</param>
        /// <param name="corePolyline">Defines the location to cut the geometry.</param>
        /// <param name="coreSpatialReference">The spatial reference of the geometry and the polyline cutter.Type: <see cref="SpatialReference"/>.</param>
        /// <returns>Returns the two resulting geometries which are segments of the input geometry. This will return null if the geometry is of type point.</returns>
        internal static ICoreGeometry[] Cut(ICoreGeometry coreGeometry, CorePolyline corePolyline, CoreSpatialReference coreSpatialReference)
        {
            // These are out arguments filled by the native call.
            NativeByteBuffer geometryBuffer;
            NativeByteBuffer typeBuffer;
            int geometryCount;

            IntPtr geomPtr = CoreGeometryHelper.get_geometry_ptr(coreGeometry);
            IntPtr spatialReferencePtr = coreSpatialReference != null ? coreSpatialReference.get_sr_ptr() : IntPtr.Zero;
            // corePolyline is dereferenced directly, so the cutter must not be null. The input
            // geometry and spatial reference may be null.
            IntPtr polylinePtr = corePolyline.geometry_ptr;

            Interop.HandleException(CoreGeometryEngineNativeMethods.CoreGeometryEngine_Cut(out geometryBuffer, out typeBuffer, out geometryCount, geomPtr, polylinePtr, spatialReferencePtr));
            GC.KeepAlive(coreGeometry);
            GC.KeepAlive(corePolyline);
            GC.KeepAlive(coreSpatialReference);
            // The number of pieces comes from the native count and is not fixed at two.
            return NativeGeometriesToCoreGeometries(geometryBuffer, typeBuffer, geometryCount);
        }

        /// <summary>
        /// This function densifies an ellipse in regards to meters.
        /// </summary>
        /// <param name="corePoint2DStruct">The ellipse's center <see cref="Point2D"/>.</param>
        /// <param name="coreSpatialReference">The spatial reference.</param>
        /// <param name="coreGeometryType">The output type.</param>
        /// <param name="semiAxis1Meters">The first semi-axis in meters.</param>
        /// <param name="semiAxis2Meters">The second semi-axis in meters.</param>
        /// <param name="directionAngle">The geodesic direction angle of the ellipse.</param>
        /// <param name="maxSegmentLengthMeters">The maximum number of meters to densify an ellipse segment.</param>
        /// <param name="maxPointCount">The maximum number of points in the output geometry.</param>
        /// <returns>A <see cref="Geometry"/> is returned of type <paramref name="coreGeometryType"/>. Otherwise null is returned.</returns>
        internal static ICoreGeometry GeodesicEllipse(CoreCoordinate2D corePoint2DStruct, CoreSpatialReference coreSpatialReference, CoreGeometryType coreGeometryType, double semiAxis1Meters, double semiAxis2Meters, double directionAngle, double maxSegmentLengthMeters, uint maxPointCount)
        {
            // A null spatial reference is allowed and becomes a zero pointer.
            IntPtr sr = coreSpatialReference != null ? coreSpatialReference.get_sr_ptr() : IntPtr.Zero;
            IntPtr geomPtr = IntPtr.Zero;

            // The center is passed by value as a struct, so there is no geometry wrapper to keep
            // alive.
            Interop.HandleException(CoreGeometryEngineNativeMethods.CoreGeometryEngine_GeodesicEllipse(corePoint2DStruct, sr, coreGeometryType, semiAxis1Meters, semiAxis2Meters, directionAngle, maxSegmentLengthMeters, maxPointCount, out geomPtr));
            GC.KeepAlive(coreSpatialReference);

            // A zero pointer becomes null instead of a wrapper. The wrapper type is the one the
            // caller requested, not one reported by the native side.
            return geomPtr != IntPtr.Zero ? CoreGeometryHelper.create_geometry(geomPtr, coreGeometryType) : null;
        }

        /// <summary>
        /// Moves every point by the same distance in meters along one azimuth and returns the moved
        /// coordinates in input order, or null when the native side returns no data.
        /// </summary>
        internal static IEnumerable<CoreCoordinate2D> GeodesicMove(CoreCoordinate2D[] corePoints, CoreSpatialReference coreSpatialReference, double meters, double azimuth)
        {
            // A null spatial reference becomes a zero pointer.
            IntPtr sr = coreSpatialReference != null ? coreSpatialReference.get_sr_ptr() : IntPtr.Zero;

            NativeByteBuffer pointBuffer;
            CoreCoordinate2D[] output = null;

            int count = corePoints.Length;

            // The points are passed by value as a struct array with an explicit count.
            Interop.HandleException(CoreGeometryEngineNativeMethods.CoreGeometryEngine_GeodesicMove(corePoints, count, sr, meters, azimuth, out pointBuffer));
            GC.KeepAlive(coreSpatialReference);
            // A missing or empty buffer leaves output as null, so callers must handle null instead
            // of an empty sequence.
            if (pointBuffer.Buffer != IntPtr.Zero && !pointBuffer.IsEmpty)
            {
                // Each point is read as X then Y, 16 bytes in all. For example, 3 points need 48
                // bytes. A shorter buffer makes the reader throw EndOfStreamException.
                BinaryReader reader = pointBuffer.GetReader();
                // The output length equals the input count, because the buffer carries no count of
                // its own.
                output = new CoreCoordinate2D[count];
                for (int i = 0; i < count; ++i)
                {
                    // The fields are assigned in place through the array element. This works
                    // because array elements of a struct type are variables, not copies.
                    output[i].X = reader.ReadDouble();
                    output[i].Y = reader.ReadDouble();
                }
            }
            return output;
        }

        /// <summary>
        /// Creates a geodesic sector where all geodesic segments are limited to a maximum meter length.
        /// </summary>
        /// <param name="corePoint2DStruct">The sector's center <see cref="Point2D"/>.</param>
        /// <param name="coreSpatialReference">The spatial reference.</param>
        /// <param name="coreGeometryType">The output type.</param>
        /// <param name="semiAxis1Meters">The first semi-axis in meters.</param>
        /// <param name="semiAxis2Meters">The second semi-axis in meters.</param>
        /// <param name="axisDirectionAngle">The geodesic direction angle of the sector. This direction angle points to the center of the ellipse sector.</param>
        /// <param name="startDirectionAngle">The start angle of the sector.</param>
        /// <param name="sectorAngle">The interior angle of the sector measured from center to arc and origin to arc.</param>
        /// <param name="maxSegmentLengthMeters">Maximum number of meters to densify a sector segment. This will ensure the output will meet a geodesic tolerance requirement.</param>
        /// <param name="maxPointCount">The maximum number of points in the output geometry.</param>
        /// <returns>A <see cref="Geometry"/> is returned of type <paramref name="coreGeometryType"/>. Otherwise null is returned.</returns>
        internal static ICoreGeometry GeodesicSector(CoreCoordinate2D corePoint2DStruct, CoreSpatialReference coreSpatialReference, CoreGeometryType coreGeometryType, double semiAxis1Meters, double semiAxis2Meters, double axisDirectionAngle, double startDirectionAngle, double sectorAngle, double maxSegmentLengthMeters, uint maxPointCount)
        {
            // A null spatial reference is allowed and becomes a zero pointer.
            IntPtr sr = coreSpatialReference != null ? coreSpatialReference.get_sr_ptr() : IntPtr.Zero;
            IntPtr geomPtr = IntPtr.Zero;

            // Every angle and length goes straight to the native side without validation here.
            Interop.HandleException(CoreGeometryEngineNativeMethods.CoreGeometryEngine_GeodesicSector(corePoint2DStruct, sr, coreGeometryType, semiAxis1Meters, semiAxis2Meters, axisDirectionAngle, startDirectionAngle, sectorAngle, maxSegmentLengthMeters, maxPointCount, out geomPtr));
            GC.KeepAlive(coreSpatialReference);

            // A zero pointer yields null. The wrapper takes the caller's requested type.
            return geomPtr != IntPtr.Zero ? CoreGeometryHelper.create_geometry(geomPtr, coreGeometryType) : null;
        }

        /// <summary>
        /// This function returns the <paramref name="pointIndex"/>, <paramref name="partIndex"/>, <paramref name="distance"/>,
        /// and <paramref name="point2D"/> information of the closest location on an input geometry dependent upon the <paramref name="corePoint2DStruct"/> parameter.
        /// </summary>
        /// <param name="coreGeometry">Type: <see cref="Geometry"/>.</param>
        /// <param name="corePoint2DStruct">Type: <see cref="Point2D"/> to be used for measurement.</param>
        /// <param name="pointIndex">The point index. The distance index is zero based.</param>
        /// <param name="partIndex">The part index is zero based. A multipoint and point type will not have a part index.</param>
        /// <param name="distance">Distance between the <paramref name="corePoint2DStruct"/> and the input geometry.</param>
        /// <param name="point2D">Coordinate of the measurement.</param>
        /// <returns>True or false.</returns>
        internal static bool NearestCoordinate(ICoreGeometry coreGeometry, CoreCoordinate2D corePoint2DStruct, out int pointIndex, out int partIndex, out double distance, out CoreCoordinate2D point2D)
        {
            // Null input gives a zero pointer, which is handled below instead of being passed on.
            IntPtr inputGeometryPtr = CoreGeometryHelper.get_geometry_ptr(coreGeometry);

            // Out parameters must be assigned before any return. The -1 and NaN values are what
            // callers get when nothing is found.
            pointIndex = -1;
            partIndex = -1;
            distance = double.NaN;
            point2D.X = double.NaN;
            point2D.Y = double.NaN;

            // A null or pointerless geometry returns false without calling native code.
            if (inputGeometryPtr == IntPtr.Zero)
                return false;

            // This call is not wrapped in Interop.HandleException; the boolean it returns is the
            // whole result.
            bool foundMatch = CoreGeometryEngineNativeMethods.CoreGeometryEngine_NearestCoordinate(inputGeometryPtr, corePoint2DStruct, out pointIndex, out partIndex, out distance, out point2D);
            GC.KeepAlive(coreGeometry);
            return foundMatch;
        }

        /// <summary>
        /// This function returns the <paramref name="pointIndex"/>, <paramref name="partIndex"/>, <paramref name="distance"/>,
        /// and <paramref name="point2D"/> information of the closest vertex on an input geometry dependent upon the <paramref name="corePoint2DStruct"/> parameter.
        /// </summary>
        /// <param name="coreGeometry">Type: <see cref="IGeometry"/>.</param>
        /// <param name="corePoint2DStruct">Type: <see cref="Point2D"/> to be used for measurement.</param>
        /// <param name="pointIndex">The point index, zero based.</param>
        /// <param name="partIndex">The part index, zero based. A multipoint and point type will not have a part index.</param>
        /// <param name="distance">Distance between the <paramref name="corePoint2DStruct"/> and the input geometry.</param>
        /// <param name="point2D">Coordinate of the vertex.</param>
        internal static bool NearestVertex(ICoreGeometry coreGeometry, CoreCoordinate2D corePoint2DStruct, out int pointIndex, out int partIndex, out double distance, out CoreCoordinate2D point2D)
        {
            // Null input gives a zero pointer, which is handled below.
            IntPtr inputGeometryPtr = CoreGeometryHelper.get_geometry_ptr(coreGeometry);

            // These defaults satisfy the out rules and are what callers see when false is returned
            // early.
            pointIndex = -1;
            partIndex = -1;
            distance = double.NaN;
            point2D.X = double.NaN;
            point2D.Y = double.NaN;

            // A zero pointer returns false without a native call.
            if (inputGeometryPtr == IntPtr.Zero)
                return false;

            // This boolean is returned directly, unlike the status-checked calls elsewhere.
            bool foundMatch = CoreGeometryEngineNativeMethods.CoreGeometryEngine_NearestVertex(inputGeometryPtr, corePoint2DStruct, out pointIndex, out partIndex, out distance, out point2D);
            GC.KeepAlive(coreGeometry);
            return foundMatch;
        }

        /// <summary>
        /// This function tests whether the intersection of different parts of two input geometries is of specified minimum dimension.
        /// </summary>
        /// <param name="coreGeometry1">The first input geometry. Type: <see cref="Geometry"/>.</param>
        /// <param name="coreGeometry2">The second input geometries whose relation to the first geometry is checked. Type: <see cref="Geometry"/>.</param>
        /// <param name="coreSpatialReference">The optional spatial reference of the input geometries.</param>
        /// <param name="relation">Binary string varying from 'T' to 'F', '1' to '2', and '*' to specify if the intersection is of the minimum specified dimension.</param>
        /// <returns>Returns true or false.</returns>
        internal static bool Relate(ICoreGeometry coreGeometry1, ICoreGeometry coreGeometry2, CoreSpatialReference coreSpatialReference, string relation)
        {
            // Null geometries become zero pointers through the helper.
            IntPtr geom1Ptr = CoreGeometryHelper.get_geometry_ptr(coreGeometry1);
            IntPtr geom2Ptr = CoreGeometryHelper.get_geometry_ptr(coreGeometry2);
            IntPtr srPtr = coreSpatialReference != null ? coreSpatialReference.get_sr_ptr() : System.IntPtr.Zero;
            bool resultBool = false;
            // The relation string is passed unchanged; it is neither parsed nor validated here.
            Interop.HandleException(CoreGeometryEngineNativeMethods.CoreGeometryEngine_Relate(geom1Ptr, geom2Ptr, srPtr, relation, out resultBool));
            GC.KeepAlive(coreGeometry1);
            GC.KeepAlive(coreGeometry2);
            GC.KeepAlive(coreSpatialReference);
            return resultBool;
        }

        /// <summary>
        /// Gets the geodesic buffer polygon for a geometry.
        /// </summary>
        /// <param name="geometry">Source geometry to buffer. It must use a coordinate system that uses meters as the unit of measure.</param>
        /// <param name="sref">IMPORTANT: This parameter is no longer used and it may be removed in the future. The source geometry must use a coordinate system that uses meters as the unit of measure.</param>
        /// <param name="distanceMeters">Geodesic distance in meters.</param>
        /// <param name="geodeticCurveType">The type of geodesic curve used by the buffer operation.</param>
        /// <param name="maxDeviationMeters">Maximum geodesic deviation from the true curve, in meters. When set to <see cref="Double.NaN"/> the default deviation will be used (10 meters).</param>
        /// <returns>The resultant geodesic buffer geometry.</returns>
        internal static ICoreGeometry GeodesicBuffer(ICoreGeometry geometry, CoreSpatialReference sref, double distanceMeters,
          CoreGeodeticCurveType geodeticCurveType = CoreGeodeticCurveType.Geodesic, double maxDeviationMeters = double.NaN)
        {
            // A null geometry is passed as a zero pointer, and the native side decides what that
            // means.
            IntPtr geometryPtr = geometry != null ? geometry.get_geometry_ptr() : IntPtr.Zero;
            // sref is still forwarded even though its documentation describes it as unused.
            IntPtr srPtr = sref != null ? sref.get_sr_ptr() : IntPtr.Zero;

            IntPtr resultPtr;
            CoreGeometryType resultType;

            // A NaN maxDeviationMeters is passed through as is. Per the documentation, it selects
            // the native default deviation.
            Interop.HandleException(CoreGeometryEngineNativeMethods.CoreGeometryEngine_GeodesicBuffer(
                geometryPtr, srPtr, distanceMeters, geodeticCurveType, maxDeviationMeters, out resultPtr, out resultType));

            GC.KeepAlive(geometry);
            GC.KeepAlive(sref);

            // The result type is reported by the native side.
            return CoreGeometryHelper.create_geometry(resultPtr, resultType);
        }

        /// <summary>
        /// Gets the buffered geometries from each of the input geometrues using the specified geodesic buffer distances. 
        /// </summary>
        /// <param name="geometries">Source geometries to buffer. They must use a coordinate system that uses meters as the unit of measure.</param>
        /// <param name="sref">IMPORTANT: This parameter is no longer used and it may be removed in the future. Source geometries must use a coordinate system that uses meters as the unit of measure.</param>
        /// <param name="distanceMeters">Geodesic distances in meters. They must contain one value per input geometry. Distance strings must use '.' as the decimal separator, and include only valid double values. Pass in a single value to use that value for all geometries.</param>
        /// <param name="geodeticCurveType">The type of geodesic curve used by the buffer operation.</param>
        /// <param name="maxDeviationMeters">Maximum geodesic deviation from the true curve, in meters. When set to <see cref="Double.NaN"/> the default deviation will be used (10 meters).</param>
        /// <param name="unionBuffer">If true, executes a union operation on the output geometries. Optional, default false. </param>
        /// <returns>Array of resultant buffer geometries. If <paramref name="unionBuffer"/> is true the size of the resultant array will be 1.</returns>
        internal static ICoreGeometry[] GeodesicBufferArray(ICoreGeometry[] geometries, CoreSpatialReference sref, double[] distanceMeters,
          CoreGeodeticCurveType geodeticCurveType = CoreGeodeticCurveType.Geodesic, double maxDeviationMeters = double.NaN, bool unionBuffer = false)
        {
            // A null array is sent with a count of zero.
            int inputCount = (geometries != null) ? geometries.Length : 0;
            IntPtr srPtr = sref != null ? sref.get_sr_ptr() : IntPtr.Zero;

            NativeByteBuffer outGeoms;
            NativeByteBuffer outTypes;

            // distanceMeters is passed as is. Its documentation allows either one value per
            // geometry or a single value for all of them.
            Interop.HandleException(CoreGeometryEngineNativeMethods.CoreGeometryEngine_GeodesicBufferArray(
               Interop.ToIntPtrArray(geometries), inputCount, srPtr, distanceMeters, geodeticCurveType,
               maxDeviationMeters, unionBuffer, out outGeoms, out outTypes));

            GC.KeepAlive(geometries);
            GC.KeepAlive(sref);

            // The count is derived here, not reported by the native side. With union, one result
            // is expected; otherwise one per input. For example, 4 inputs give 4 results, or 1
            // with unionBuffer set.
            int resultCount = unionBuffer ? 1 : inputCount;

            // If the native side writes fewer entries than resultCount, the reader throws
            // EndOfStreamException.
            return NativeGeometriesToCoreGeometries(outGeoms, outTypes, resultCount);
        }

        /// <summary>
        /// Gets the type and path of the geometry as it is represented in storage.
        /// </summary>
        /// <param name="geometry">Input geometry.</param>
        /// <returns>The boundary geometry.</returns>
        internal static ICoreGeometry Boundary(ICoreGeometry geometry)
        {
            // A null geometry becomes a zero pointer.
            IntPtr geometryPtr = geometry != null ? geometry.get_geometry_ptr() : IntPtr.Zero;

            IntPtr outGeometryPtr;
            CoreGeometryType outGeometryType;

            // The boundary's type can differ from the input's type, so it is taken from the out
            // argument.
            Interop.HandleException(CoreGeometryEngineNativeMethods.CoreGeometryEngine_Boundary(geometryPtr, out outGeometryPtr, out outGeometryType));
            GC.KeepAlive(geometry);

            return CoreGeometryHelper.create_geometry(outGeometryPtr, outGeometryType);
        }

        /// <summary>
        /// Returns the type and path of the geometry as it is represented in storage for multiple geometries.
        /// </summary>
        /// <param name="geometries">Input geometry array.</param>
        /// <returns>The boundary geometry array.</returns>
        internal static ICoreGeometry[] BoundaryArray(ICoreGeometry[] geometries)
        {
            // A null array is sent with a count of zero, which yields an empty result.
            int inputCount = (geometries != null) ? geometries.Length : 0;

            NativeByteBuffer outGeometries;
            NativeByteBuffer outTypes;

            Interop.HandleException(CoreGeometryEngineNativeMethods.CoreGeometryEngine_BoundaryArray(Interop.ToIntPtrArray(geometries), inputCount, out outGeometries, out outTypes));
            GC.KeepAlive(geometries);

            // The result count is assumed to equal the input count: one boundary per input.
            return NativeGeometriesToCoreGeometries(outGeometries, outTypes, inputCount);
        }

        /// <summary>
        /// Combines existing and new boundary geometries natively and returns however many
        /// geometries the native side reports.
        /// </summary>
        internal static ICoreGeometry[] AutoCompleteArray(ICoreGeometry[] coreExistingBoundaries, ICoreGeometry[] coreNewBoundaries, CoreSpatialReference coreSpatialReference)
        {
            // Both arrays are dereferenced for their length, so neither may be null.
            int existingBoundaries = coreExistingBoundaries.Length;
            int newBoundaries = coreNewBoundaries.Length;

            // A null spatial reference becomes a zero pointer.
            IntPtr coreSRAsIntPtr = coreSpatialReference != null ? coreSpatialReference.get_sr_ptr() : IntPtr.Zero;

            NativeByteBuffer geometryAsWkbBuffer;
            NativeByteBuffer typesListBuffer;

            int geometryCount;

            // Each array is passed with its own count. The results come back as pointer and type
            // buffers together with a count.
            Interop.HandleException(CoreGeometryEngineNativeMethods.CoreGeometryEngine_AutoCompleteArray(
                Interop.ToIntPtrArray(coreExistingBoundaries), existingBoundaries,
                Interop.ToIntPtrArray(coreNewBoundaries), newBoundaries,
                coreSRAsIntPtr, out geometryAsWkbBuffer, out typesListBuffer, out geometryCount));
            GC.KeepAlive(coreExistingBoundaries);
            GC.KeepAlive(coreNewBoundaries);
            GC.KeepAlive(coreSpatialReference);
            // The result count is native and independent of both input lengths.
            return NativeGeometriesToCoreGeometries(geometryAsWkbBuffer, typesListBuffer, geometryCount);
        }

        /// <summary>
        /// This geometrical operator replaces the shape of a polyline geometry with another polyline in a single polyline operation. 
        /// Other geometry shapes can also be used, including polylines, polygons, and multipoints.
        /// </summary>
        /// <param name="geometry">The input geometry to reshape.</param>
        /// <param name="reshaper">The polyline reshaper. Only line segments are considered, point-to-point.</param>
        /// <param name="sr">The spatial reference. The geometry, reshaper, and spatial reference must use the same angular unit.</param>
        /// <returns>The returned geometry is of the same geometry type as that of input geometry.</returns>
        public static ICoreGeometry Reshape(ICoreGeometry geometry, CorePolyline reshaper, CoreSpatialReference sr)
        {
            // Every argument may be null and is sent as a zero pointer.
            IntPtr geometryPtr = (geometry != null) ? geometry.get_geometry_ptr() : IntPtr.Zero;
            IntPtr reshaperPtr = (reshaper != null) ? reshaper.geometry_ptr : IntPtr.Zero;
            IntPtr sref = (sr != null) ? sr.get_sr_ptr() : IntPtr.Zero;

            IntPtr resultPtr;
            CoreGeometryType resultType;

            // The result type comes from the native side.
            Interop.HandleException(CoreGeometryEngineNativeMethods.CoreGeometryEngine_Reshape(geometryPtr, reshaperPtr, sref, out resultPtr, out resultType));
            GC.KeepAlive(geometry);
            GC.KeepAlive(reshaper);
            GC.KeepAlive(sr);

            return CoreGeometryHelper.create_geometry(resultPtr, resultType);
        }

        /// <summary>
        /// This geometric operator extends the ends of a CorePolyline (input) with a CorePolyline (extender). 
        /// Both the ends of the input line will be extended to the span of the extender instead of just one end.
        /// </summary>
        /// <param name="corePolyline">Input CorePolyline.</param>
        /// <param name="coreExtender">CorePolyline to extend input ends.</param>
        /// <param name="coreSpatialReference">Input CorePolyline's spatial reference.</param>
        /// <param name="extendOptions">Where the extender should be applied (At Start of Input CorePolyline, At End Or At Both Ends).</param>
        /// <returns>Resultant CorePolyline.</returns>
        public static CorePolyline Extend(CorePolyline corePolyline, CorePolyline coreExtender, CoreSpatialReference coreSpatialReference, CoreExtendOptions extendOptions)
        {
            // These are assigned only through the out arguments of the native call.
            IntPtr ptr;
            CoreGeometryType geometryType;

            // The GetNativePointer helpers map null arguments to zero pointers.
            Interop.HandleException(CoreGeometryEngineNativeMethods.CoreGeometryEngine_Extend(GetNativePointer(corePolyline), GetNativePointer(coreExtender), GetNativePointer(coreSpatialReference), extendOptions, out ptr, out geometryType));
            GC.KeepAlive(corePolyline);
            GC.KeepAlive(coreExtender);
            GC.KeepAlive(coreSpatialReference);

            // The as cast yields null when the native result is not a polyline, instead of
            // throwing.
            return CoreGeometryHelper.create_geometry(ptr, geometryType) as CorePolyline;
        }

        /// <summary>
        /// This function computes the length of the line geometry with spatial
        /// reference information. If the units of coreUnit parameter are unknown,
        /// the function uses the units specified by the spatial reference.
        /// </summary>
        /// <param name="coreGeometry">A geometry to find the length of. The geometry must be linear.</param>
        /// <param name="coreSpatialReference">The spatial reference related to the geometry (may not be null).</param>
        /// <param name="coreUnit">The length unit of the geometry (may not be null).</param>
        /// <returns>Length of the geometry in the specified length unit.</returns>
        internal static double ShapePreservingLength(ICoreGeometry coreGeometry, CoreSpatialReference coreSpatialReference, CoreUnit coreUnit)
        {
            // NaN is a placeholder replaced by the native result.
            double length = double.NaN;
            IntPtr geomPtr = (coreGeometry != null) ? coreGeometry.get_geometry_ptr() : IntPtr.Zero;
            IntPtr srPtr = (coreSpatialReference != null) ? coreSpatialReference.get_sr_ptr() : IntPtr.Zero;
            // A null unit is passed as a zero pointer.
            IntPtr unitPtr = (coreUnit != null) ? coreUnit.GetPtr() : IntPtr.Zero;

            // The result is expressed in the unit behind unitPtr.
            Interop.HandleException(CoreGeometryEngineNativeMethods.CoreGeometryEngine_ShapePreservingLength(geomPtr, srPtr, unitPtr, out length));
            GC.KeepAlive(coreGeometry);
            GC.KeepAlive(coreSpatialReference);
            return length;
        }

        /// <summary>
        /// This function computes the area of the geometry with spatial
        /// reference information. If the units of coreUnit parameter are unknown,
        /// the function uses the units specified by the spatial reference.
        /// </summary>
        /// <param name="coreGeometry">A geometry to find the area of. The geometry must not be null or a line.</param>
        /// <param name="coreSpatialReference">The spatial reference related to the geometry (may not be null).</param>
        /// <param name="coreUnit">The area unit of the geometry (may not be null).</param>
        /// <returns>Area of the geometry in the specified area unit.</returns>
        internal static double ShapePreservingArea(ICoreGeometry coreGeometry, CoreSpatialReference coreSpatialReference, CoreUnit coreUnit)
        {
            // NaN is a placeholder replaced by the native result.
            double area = double.NaN;
            IntPtr geomPtr = (coreGeometry != null) ? coreGeometry.get_geometry_ptr() : IntPtr.Zero;
            IntPtr srPtr = (coreSpatialReference != null) ? coreSpatialReference.get_sr_ptr() : IntPtr.Zero;
            // A null unit is passed as a zero pointer.
            IntPtr unitPtr = (coreUnit != null) ? coreUnit.GetPtr() : IntPtr.Zero;

            // The result is expressed in the area unit behind unitPtr.
            Interop.HandleException(CoreGeometryEngineNativeMethods.CoreGeometryEngine_ShapePreservingArea(geomPtr, srPtr, unitPtr, out area));
            GC.KeepAlive(coreGeometry);
            GC.KeepAlive(coreSpatialReference);
            return area;
        }

        /// <summary>
        /// This function computes the distance between two points with spatial
        /// reference information using a geodesic technique able to accommodate
        /// very large distances, including longitude wrapping.  If the units of
        /// parameter coreUnit are unknown, the function uses the units specified
        /// by the spatial reference.
        /// </summary>
        /// <param name="corePoint1">The first point.</param>
        /// <param name="corePoint2">The second point.</param>
        /// <param name="coreSpatialReference">The spatial reference related to the geometry (may not be null).</param>
        /// <param name="coreUnit">The length unit of the geometry (may not be null).</param>
        /// <returns>Distance of between the points in the specified length unit.</returns>
        internal static double GeodesicDistance(ICoreGeometry corePoint1, ICoreGeometry corePoint2, CoreSpatialReference coreSpatialReference, CoreUnit coreUnit)
        {
            // NaN is a placeholder replaced by the native result.
            double distance = double.NaN;
            IntPtr point1Ptr = (corePoint1 != null) ? corePoint1.get_geometry_ptr() : IntPtr.Zero;
            IntPtr point2Ptr = (corePoint2 != null) ? corePoint2.get_geometry_ptr() : IntPtr.Zero;
            IntPtr srPtr = (coreSpatialReference != null) ? coreSpatialReference.get_sr_ptr() : IntPtr.Zero;
            // Each null argument is passed as a zero pointer instead of being rejected here.
            IntPtr unitPtr = (coreUnit != null) ? coreUnit.GetPtr() : IntPtr.Zero;

            // Both points and the spatial reference go to one native call. The distance returns
            // through the out argument.
            Interop.HandleException(CoreGeometryEngineNativeMethods.CoreGeometryEngine_GeodesicDistance(point1Ptr, point2Ptr, srPtr, unitPtr, out distance));
            GC.KeepAlive(corePoint1);
            GC.KeepAlive(corePoint2);
            GC.KeepAlive(coreSpatialReference);
            return distance;
        }
    }
}
