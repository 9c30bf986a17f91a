/*
 * Declares the COM interface for a geometric network. It covers which feature classes and features
 * belong to the network, geometric edits on network features, connectivity rules, and lookups
 * between locations, element IDs and features. Each member is an InternalCall stub forwarded to
 * the COM object, and declaration order fixes the vtable layout. Feature enumerations, sets and
 * geometries come back as COM interface pointers.
 */
namespace ESRI.ArcObjects.Core
{
    using ESRI.ArcObjects;
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("DBFF01C2-5579-11D1-AE55-0000F80372B4"), ComImport, TypeLibType((short) 0x100), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IGeometricNetwork : ESRI.ArcObjects.Core.IGraph
    {
        /// <summary>
        /// TypeLibFunc 0x40 marks this member as hidden in the type library. It still occupies its
        /// vtable slot, so it must stay in place like the other hidden members here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x40)]
        void Add([In, MarshalAs(UnmanagedType.Interface)] IFeature NewFeature);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddFeatureClass([In, MarshalAs(UnmanagedType.Interface)] IFeatureClass FeatureClass, [MarshalAs(UnmanagedType.BStr), In] string EnabledFieldName, [In] esriNetworkClassAncillaryRole role, [In, MarshalAs(UnmanagedType.BStr)] string ancillaryRoleFieldName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteSet([In, MarshalAs(UnmanagedType.Interface)] ISet featuresToDelete);
        [TypeLibFunc(0x40), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDisplayFeedback GetDisplayFeedback([In, MarshalAs(UnmanagedType.Interface)] IFeature Feature, [In, MarshalAs(UnmanagedType.Interface)] ISet features, [In, MarshalAs(UnmanagedType.Interface)] IPoint Point);
        /// <summary>
        /// The dataset travels as a COM interface pointer, while graphID, graphName and the two
        /// bool flags are passed by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Init([In, MarshalAs(UnmanagedType.Interface)] IFeatureDataset Dataset, [In] int graphID, [MarshalAs(UnmanagedType.BStr), In] string graphName, [In] bool BuildNormalizedTables, [In] bool createGraph);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnumFeature Merge([MarshalAs(UnmanagedType.Interface), In] IEnumFeature mergingFeatures);
        /// <summary>
        /// The pieces produced by the split come back as an ISet, and the split location is typed
        /// as IGeometry even though the parameter is named Point.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISet Split([MarshalAs(UnmanagedType.Interface), In] IEdgeFeature splittingEdge, [In, MarshalAs(UnmanagedType.Interface)] IGeometry Point);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void TransformSet([MarshalAs(UnmanagedType.Interface), In] ISet features, [In] esriTransformType Type, [MarshalAs(UnmanagedType.Interface), In] IAffineTransformation2D tranformation);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EstablishFlowDirection();
        /// <summary>
        /// SpecialName get_ methods like this one are indexed properties: the argument selects
        /// which value is read, and C# callers must invoke them as ordinary methods.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnumFeatureClass get_ClassesByType([In] esriFeatureType Type);
        /// <summary>
        /// Two results come from one call: the junction is the return value and its element ID
        /// arrives through the out parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISimpleJunctionFeature CreateOrphanFeature([In, MarshalAs(UnmanagedType.Interface)] IPoint Location, out int orphanEID);
        /// <summary>
        /// These two lookups take a point and return an int element ID rather than a feature
        /// interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        int get_EdgeElement([In, MarshalAs(UnmanagedType.Interface)] IPoint Location);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        int get_JunctionElement([MarshalAs(UnmanagedType.Interface), In] IPoint Location);
        [TypeLibFunc(0x40), MethodImpl(MethodImplOptions.InternalCall)]
        void AddRule([In, MarshalAs(UnmanagedType.Interface)] IConnectivityRule Rule);
        [TypeLibFunc(0x40), MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteRule([In, MarshalAs(UnmanagedType.Interface)] IConnectivityRule Rule);
        /// <summary>
        /// Indexed by both ClassID and SubtypeCode, and the result is an enumeration interface that
        /// the caller walks.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnumRule get_RulesByClassAndSubtype([In] int ClassID, [In] int SubtypeCode);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnumFeature SearchForNetworkFeature([MarshalAs(UnmanagedType.Interface), In] IPoint Location, [In] esriFeatureType Type);
        /// <summary>
        /// These two go the other way from the element lookups: an edge or junction EID goes in and
        /// the matching geometry comes back as an IGeometry pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGeometry get_GeometryForEdgeEID([In] int EdgeEID);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGeometry get_GeometryForJunctionEID([In] int JunctionEID);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        INetworkFeature get_NetworkFeature([MarshalAs(UnmanagedType.Interface), In] INetElementDescription networkElement);
        /// <summary>
        /// forceConnectivity is a bool passed by value alongside the junction, its EID and the new
        /// geometry.
        /// </summary>
        [TypeLibFunc(0x40), MethodImpl(MethodImplOptions.InternalCall)]
        void SpliceSimpleJunction([In, MarshalAs(UnmanagedType.Interface)] ISimpleJunctionFeature junction, [In] int JunctionEID, [MarshalAs(UnmanagedType.Interface), In] IGeometry Geometry, [In] bool forceConnectivity);
        /// <summary>
        /// Takes two junction interfaces and the EID that belongs to pJunction, with
        /// pSubsumedJunction passed separately.
        /// </summary>
        [TypeLibFunc(0x40), MethodImpl(MethodImplOptions.InternalCall)]
        void AddJunctionWithSubsumption([In, MarshalAs(UnmanagedType.Interface)] ISimpleJunctionFeature pJunction, [In] int JunctionEID, [In, MarshalAs(UnmanagedType.Interface)] ISimpleJunctionFeature pSubsumedJunction);
    }
}
