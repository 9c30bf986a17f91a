namespace RuntimeCoreNet {
    using System;
    using System.Device.Location;
    using System.Windows;
    using System.Runtime.InteropServices;
#if V10_SCENE_REPEAT // repeat of the scene-store enum of the same name (CoreSceneStoreParam.cs, CoreSceneLayerInitInfo.cs, GeometryHeader.cs), which the code uses
    /// <summary>
    /// Count is the number of encodings, not an encoding; it and Unknown must stay last so the
    /// native values keep lining up.
    /// </summary>
    internal enum ImageEncoding : int {
        Jpeg = 0,
        Png = 1,
        VndMsDds = 2,
        Dxt1 = 3,
        Unknown = 4,
        Count = 5,
    }
#endif
    /// <summary>
    /// entered is true on function entry and false on exit, marshalled as a single byte;
    /// functionName arrives as an ANSI string.
    /// </summary>
    internal delegate void InstrumentationDelegate([MarshalAs(UnmanagedType.U1)] bool entered, [MarshalAs(UnmanagedType.LPStr)] string functionName);
#if V10_SCENE_REPEAT // repeat of the scene-store enum of the same name (CoreSceneStoreParam.cs, CoreSceneLayerInitInfo.cs, GeometryHeader.cs), which the code uses
    /// <summary>
    /// TypeCount counts the real types and is not itself a type of level of detail.
    /// </summary>
    internal enum LodType : int {
        FeatureOnly = 0,
        FeatureTree = 1,
        MeshPyramid = 2,
        TypeCount = 3,
    }
#endif
    internal enum NativeS57DoubleProperties : int {
        ShallowContourMeters = 0,
        SafetyContourMeters = 1,
        DeepContourMeters = 2,
    }
    internal enum NativeS57Properties : int {
        ColorScheme = 0,
        PointSymbolizationType = 1,
        AreaSymbolizationType = 2,
        DepthShades = 3,
        DisplayDepthUnits = 4,
        DisplayNationalObjectName = 5,
        HonorScamin = 6,
        ShallowDepthPattern = 7,
        DisplayCategory = 8,
    }
    /// <summary>
    /// The numeric values are shared with the native side, so new members are added at the end and
    /// existing values are never renumbered.
    /// </summary>
    internal enum OperationsWithGeometryArrays : int {
        BufferArray = 0,
        DensifyArray = 1,
        DifferenceArray = 2,
        GeneralizeArray = 3,
        GeodesicDensifyArray = 4,
        OffsetArray = 5,
        SymmetricDifferenceArray = 6,
    }
    internal enum OperationsWithSingleGeometry : int {
        Area = 0,
        Buffer = 1,
        Densify = 2,
        Generalize = 3,
        GeodesicArea = 4,
        GeodesicDensify = 5,
        GeodesicLength = 6,
        LabelPoint = 7,
        Length = 8,
        NormalizeCentralMeridian = 9,
        Simplify = 10,
    }
}
