namespace RuntimeCoreNet {
    using System;
    using System.Device.Location;
    using System.Windows;
    using System.Runtime.InteropServices;
    using System.Xml.Linq;
    /// <summary>
    /// P/Invoke entry points for time class breaks; every call reports success through a one-byte
    /// bool, so a false return means the out values were not filled and must not be read.
    /// </summary>
    internal static class CoreTimeClassBreaksNativeMethods {
        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool CoreTimeClassBreaks_Create(out IntPtr ppNativeTimeClassBreaks, long minAgeMs, long maxAgeMs, float size, uint colorRgba, byte opacity);

        /// <summary>
        /// Opacity goes in as a byte to Create but comes back as a double here, so a value read
        /// back is not guaranteed to match the byte passed in.
        /// </summary>
        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool CoreTimeClassBreaks_GetInfo(IntPtr pNativeTimeClassBreaks, out long minAgeMs, out long maxAgeMs, out float size, out uint colorRgba, out double opacity);

        /// <summary>
        /// Release a handle from CoreTimeClassBreaks_Create exactly once; the handle must not be
        /// used after this returns.
        /// </summary>
        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool CoreTimeClassBreaks_Dispose(IntPtr pNativeTimeClassBreaks);

    }
    internal enum CoreTrace_message_type : int {
        message = 0,
        begin = 1,
        end = 2,
    }
    internal enum CoreUTMConversionMode : int {
        none = 0,
        use_north_south_latitude_indicators = 1,
    }
    /// <summary>
    /// Unique value entries are created natively and then passed by handle into
    /// CoreUniqueValueRenderer_Create.
    /// </summary>
    internal static class CoreUniqueValueInfoNativeMethods {
        /// <summary>
        /// values is a packed byte array; byteCount is its length in bytes and valuesCount is how
        /// many values it holds, so both must describe the same array.
        /// </summary>
        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool CoreUniqueValueInfo_Create(out IntPtr ppNativeUniqueValueInfo, IntPtr pNativeSymbol, [In, MarshalAs(UnmanagedType.LPArray), Out] byte[] values, uint byteCount, uint valuesCount, [MarshalAs(UnmanagedType.LPWStr)] string label, [MarshalAs(UnmanagedType.LPWStr)] string description);

        /// <summary>
        /// The symbol type comes back with the symbol handle so the caller can choose the managed
        /// symbol class; label and description share one buffer.
        /// </summary>
        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool CoreUniqueValueInfo_GetInfo(IntPtr pNativeUniqueValueInfo, out IntPtr ppNativeSymbol, out CoreSymbolType symbolType, out NativeByteBuffer valuesBuffer, out uint valuesCount, out NativeByteBuffer labelAndDescription);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool CoreUniqueValueInfo_Dispose(IntPtr pNativeUniqueValueInfo);

    }
    /// <summary>
    /// Renderer calls take and return raw native handles; the managed side owns each handle it
    /// receives.
    /// </summary>
    internal static class CoreUniqueValueRendererNativeMethods {
        /// <summary>
        /// fieldsLength is the byte length of fields, and uniqueValueInfosLength must equal the
        /// number of handles in pNativeUniqueValueInfos; the field names in fields are separated by
        /// fieldDelimiter.
        /// </summary>
        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool CoreUniqueValueRenderer_Create(out IntPtr ppNativeUniqueValueRenderer, IntPtr pNativeDefaultSymbol, [MarshalAs(UnmanagedType.LPWStr)] string defaultLabel, [In, MarshalAs(UnmanagedType.LPArray), Out] byte[] fields, int fieldsLength, [MarshalAs(UnmanagedType.LPWStr)] string fieldDelimiter, [In, MarshalAs(UnmanagedType.LPArray), Out] IntPtr[] pNativeUniqueValueInfos, int uniqueValueInfosLength, [MarshalAs(UnmanagedType.LPWStr)] string rotationExpression, CoreRotationType rotationType, [MarshalAs(UnmanagedType.LPWStr)] string headingExpression, [MarshalAs(UnmanagedType.LPWStr)] string pitchExpression, [MarshalAs(UnmanagedType.LPWStr)] string rollExpression, CoreExtrusionMode mode, [MarshalAs(UnmanagedType.LPWStr)] string extrusionExpression);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool CoreUniqueValueRenderer_GetInfo(IntPtr pNativeUniqueValueRenderer, out CoreRotationType rotationType, out NativeByteBuffer info);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool CoreUniqueValueRenderer_GetDefaultSymbol(IntPtr pNativeUniqueValueRenderer, out IntPtr ppNativeDefaultSymbol, out CoreSymbolType symbolType);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool CoreUniqueValueRenderer_GetFields(IntPtr pNativeUniqueValueRenderer, out NativeByteBuffer fieldsBuffer);

        /// <summary>
        /// The infos come back as a byte buffer of handles with a separate count rather than as a
        /// typed array.
        /// </summary>
        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool CoreUniqueValueRenderer_GetInfos(IntPtr pNativeUniqueValueRenderer, out NativeByteBuffer ppNativeUniqueValueInfos, out int uniqueValueInfosLength);

    }
    internal enum CoreUnitType : int {
        Linear = 0,
        Angular = 1,
        Area = 2,
    }
    internal enum CoreVerticalTextAlignment : int {
        alignment_bottom = 0,
        alignment_middle = 1,
        alignment_top = 2,
        alignment_base_line = 3,
    }
    /// <summary>
    /// Field order and types set the memory layout the native side expects, so fields must not be
    /// reordered or retyped.
    /// </summary>
    internal struct CoreViewPoint3D {
        internal double X;
        internal double Y;
        internal double Z;
        internal double Heading;
        internal double Pitch;
    }
#if V10_SCENE_REPEAT // repeat of the scene-store enum of the same name (CoreSceneStoreParam.cs, CoreSceneLayerInitInfo.cs, GeometryHeader.cs), which the code uses
    internal enum FeatureAttributeUsage : byte {
        Id = 0,
        FaceRange = 1,
    }
#endif
    /// <summary>
    /// Geometry, spatial reference and unit entry points. Handles returned through out parameters
    /// are released with the matching Release call: GeometryRelease, SpatialReferenceRelease or
    /// UnitRelease.
    /// </summary>
    internal static class GeometryNativeMethods {
        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool EnvelopeCreate2D(CoreEnvelope2D coreEnvelope, out IntPtr pNativeEnvelope);

        /// <summary>
        /// zMin and zMax are meaningful only when hasZ is true, and mMin and mMax only when hasM is
        /// true.
        /// </summary>
        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool EnvelopeCreate(CoreEnvelope2D coreEnvelope, double zMin, double zMax, double mMin, double mMax, [MarshalAs(UnmanagedType.I1)] bool hasZ, [MarshalAs(UnmanagedType.I1)] bool hasM, out IntPtr pNativeEnvelope);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool SpatialReferenceCreate(int id, int vcsId, out IntPtr pNativeSR);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool SpatialReferenceCreateFromString([MarshalAs(UnmanagedType.LPWStr)] string lpszwkt, out IntPtr pNativeSR);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool SpatialReferenceRelease(IntPtr pNativeSR);

        /// <summary>
        /// The return value reports whether the call worked; the comparison result is in equal, so
        /// both must be checked.
        /// </summary>
        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool SpatialReferenceAreEqual(IntPtr pNativeSR1, IntPtr pNativeSR2, [MarshalAs(UnmanagedType.U1)] out bool equal);

        /// <summary>
        /// coordsByteCount is the byte length of coordBytes; the formatted strings come back in a
        /// native buffer.
        /// </summary>
        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool SpatialReferenceCoordinatesToStrings(IntPtr pNativeSR1, int scheme, int conversionMode, [In, MarshalAs(UnmanagedType.LPArray), Out] byte[] coordBytes, int coordsByteCount, int num_of_digits, [In, MarshalAs(UnmanagedType.U1)] bool rounding, [In, MarshalAs(UnmanagedType.U1)] bool add_spaces, out NativeByteBuffer buffer);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool SpatialReferenceStringsToCoordinates(IntPtr pNativeSR, int scheme, [In, MarshalAs(UnmanagedType.LPArray), Out] byte[] strings, int byteCount, int mode, out NativeByteBuffer coordsBuffer);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool SpatialReferenceInfoGet(IntPtr pNativeSR, out NativeByteBuffer retVal);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool SpatialReferenceGetProperties(IntPtr pNativeSR, [MarshalAs(UnmanagedType.U1)] out bool isProjected, [MarshalAs(UnmanagedType.U1)] out bool pannable, out NativeByteBuffer retVal, out IntPtr pNativeUnit, out double pannableExtentWidth);

        /// <summary>
        /// z defaults to NaN, so a point created without z has no z value.
        /// </summary>
        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool PointCreate(out IntPtr pNativePoint, double x, double y, double z = double.NaN);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool PointSetM(IntPtr pNativePoint, double m);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool PointGet(IntPtr pNativePoint, out double x, out double y, out double z, out double m);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool UnitCreate(out IntPtr pNativeUnit, int id);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool UnitRelease(IntPtr p_unit);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool UnitGetProperties(IntPtr pNativeUnit, out NativeByteBuffer retVal);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool UnitEquals(IntPtr pNativeUnit, IntPtr pOtherNativeUnit, [MarshalAs(UnmanagedType.I1)] out bool isEqual);

        /// <summary>
        /// z and m run parallel to points, and each array must hold at least pointCount elements.
        /// </summary>
        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool MultipointCreate(out IntPtr ppNativeMultipoint, [In, MarshalAs(UnmanagedType.LPArray), Out] CoreCoordinate2D[] points, [In, MarshalAs(UnmanagedType.LPArray), Out] double[] z, [In, MarshalAs(UnmanagedType.LPArray), Out] double[] m, int pointCount);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool MultipointGetInfo(IntPtr pNativeMultipoint, [MarshalAs(UnmanagedType.U1)] out bool hasZ, [MarshalAs(UnmanagedType.U1)] out bool hasM, [MarshalAs(UnmanagedType.U1)] out bool isEmpty, out int count);

        /// <summary>
        /// The caller allocates all three arrays at pointCount length, using the count from
        /// MultipointGetInfo; the native side fills them in place.
        /// </summary>
        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool MultipointGetPoints(IntPtr pNativeMultiPoint, [In, MarshalAs(UnmanagedType.LPArray), Out] CoreCoordinate2D[] points, [In, MarshalAs(UnmanagedType.LPArray), Out] double[] z, [In, MarshalAs(UnmanagedType.LPArray), Out] double[] m, int pointCount);

        /// <summary>
        /// capacity is the number of parts to reserve; parts are then appended one at a time with
        /// MultipartAddPart.
        /// </summary>
        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool PolylineCreate(out IntPtr ppNativePolyline, int capacity);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool PolygonCreate(out IntPtr ppNativePolygon, int capacity);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool MultipartAddPart(IntPtr pNativeMultipart, [In, MarshalAs(UnmanagedType.LPArray), Out] CoreCoordinate2D[] points, [In, MarshalAs(UnmanagedType.LPArray), Out] double[] z, [In, MarshalAs(UnmanagedType.LPArray), Out] double[] m, int pointCount);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool MultipartGetInfo(IntPtr pNativeMultipart, [MarshalAs(UnmanagedType.U1)] out bool hasZ, [MarshalAs(UnmanagedType.U1)] out bool hasM, [MarshalAs(UnmanagedType.U1)] out bool isEmpty, out NativeByteBuffer nativeBytes);

        /// <summary>
        /// points, z and m must be sized to the total vertex count over all parts before the call.
        /// </summary>
        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool MultipartGetAllPoints(IntPtr pNativeMultipart, [In, MarshalAs(UnmanagedType.LPArray), Out] CoreCoordinate2D[] points, [In, MarshalAs(UnmanagedType.LPArray), Out] double[] z, [In, MarshalAs(UnmanagedType.LPArray), Out] double[] m, int pointCount);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool GeometryRelease(IntPtr pGeometry);

        /// <summary>
        /// GeometryCopyRef returns a second reference to the same native geometry, whereas
        /// GeometryClone makes a separate copy; each returned handle is released on its own.
        /// </summary>
        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool GeometryCopyRef(IntPtr pGeometry, out IntPtr pCopy);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool GeometryClone(IntPtr pGeometry, out IntPtr pClone);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool GeometryEquals(IntPtr pGeometry, IntPtr pOtherGeometry, [MarshalAs(UnmanagedType.I1)] out bool isEqual);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool GeometryGetExtent2D(IntPtr pGeometry, out CoreEnvelope2D env2D);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool GeometryGetExtentValues(IntPtr pGeometry, out CoreEnvelope2D coreEnvelope, out double zMin, out double zMax, out double mMin, out double mMax, [MarshalAs(UnmanagedType.I1)] out bool hasZ, [MarshalAs(UnmanagedType.I1)] out bool hasM, [MarshalAs(UnmanagedType.I1)] out bool isEmpty);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool GeometryGetType(IntPtr pGeometry, out int retval);
    }
#if V10_SCENE_REPEAT // repeat of the scene-store enum of the same name (CoreSceneStoreParam.cs, CoreSceneLayerInitInfo.cs, GeometryHeader.cs), which the code uses
    internal enum GeometryTopology : int {
        Indexed = 0,
        PerAttributeArray = 1,
    }
#endif
#if V10_SCENE_REPEAT // repeat of the scene-store enum of the same name (CoreSceneStoreParam.cs, CoreSceneLayerInitInfo.cs, GeometryHeader.cs), which the code uses
    internal enum HeaderProperty : byte {
        VertexCount = 0,
        FeatureCount = 1,
    }
#endif
    internal delegate void HitTestComplete();
}
