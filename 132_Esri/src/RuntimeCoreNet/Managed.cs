using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet
{
    /// <summary>
    /// Members have no explicit values, so each takes its declaration position starting at zero;
    /// the native core sees these integers, so inserting or reordering members shifts every later
    /// value.
    /// </summary>
    enum OperationsWithTwoGeometries
    {
        Contains,
        Crosses,
        Difference,
        Disjoint,
        Distance,
        Equals,
        Intersection,
        Intersects,
        Overlaps,
        SymmetricDifference,
        Touches,
        Union,
        Within
    }

    enum RowValueType
    {
        Unknown,
        Int16,
        Int32,
        Int64,
        Guid,
        Float32,
        Float64,
        Date,
        Text,
        OID,
        GlobalID,
        Blob,
        Geometry,
        Raster,
        Xml
    }

    enum SceneProfile
    {
        FeaturesMeshes,
        FeaturesPoints,
        FeaturesLines,
        FeaturesPolygons,
        Analytics,
        MeshPyramids,
        PointClouds,
        Symbols,
        Unknown,
        /// <summary>
        /// Pinned to 9 to equal the number of members above it, so adding a profile without raising
        /// this count breaks that match.
        /// </summary>
        SceneProfileCount = 9
    }

    struct SyncDatasetInfo
    {
        internal long LayerId;

        internal long ServerGeneration;

        internal long ClientGeneration;

        /// <summary>
        /// The name crosses to native code as a pointer to a null-terminated UTF-16 string.
        /// </summary>
        [MarshalAs(UnmanagedType.LPWStr)]
        internal string Name;

        internal SyncDirection Direction;
    }

    enum SyncDirection
    {
        Bidirectional = 0,
        Upload,
        Download,
        Snapshot,
        None
    }

    struct SyncInfo
    {
        [MarshalAs(UnmanagedType.LPWStr)]
        internal string ReplicaGuid;

        internal int Model;

        internal long ServerGeneration;

        internal long ClientGeneration;

        internal SyncDirection Direction;
    }

#if V10_SCENE_REPEAT // repeat of the scene-store enum of the same name (CoreSceneStoreParam.cs, CoreSceneLayerInitInfo.cs, GeometryHeader.cs), which the code uses
    /// <summary>
    /// Byte-backed, so every member value must stay within 0 to 255.
    /// </summary>
    enum ValueType : byte
    {
        Float32,
        Float64,
        UInt8,
        UInt16,
        UInt32,
        UInt64,
        Int8,
        Int16,
        Int32,
        Int64,
        Count
    }
#endif

#if V10_SCENE_REPEAT // repeat of the scene-store enum of the same name (CoreSceneStoreParam.cs, CoreSceneLayerInitInfo.cs, GeometryHeader.cs), which the code uses
    enum Version
    {
        Unknown,
        V11,
        V12,
        V13,
        V14,
        VersionCount
    }
#endif

    enum WrapAroundStatus
    {
        WraparoundDisabled,
        WraparoundUninitialized,
        WraparoundUnsupported,
        WraparoundEnabled
    }
}
