/*
 * Declares the COM contract a geometric network exposes to .NET, built on the graph contract. It
 * covers editing network features (registering classes, deleting, merging, splitting,
 * transforming), setting flow direction, finding edge and junction elements and their geometry by
 * point or element ID, and managing connectivity rules. The interface is IUnknown-based, so each
 * call is bound by its vtable slot. For that reason the IGraph members are repeated first, in the
 * same order as in IGraph, and every member after them must keep its exact position.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
namespace ESRI.ArcGIS.Geodatabase
{

[ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("DBFF01C2-5579-11D1-AE55-0000F80372B4")]
public interface IGeometricNetwork : IGraph
{
/// <summary>
/// Members from here through TransformSet mirror IGraph one for one. FHidden only hides Add from
/// type library browsers; Add still occupies its slot.
/// </summary>
[TypeLibFunc(TypeLibFuncFlags.FHidden)]
void Add([In, MarshalAs(UnmanagedType.Interface)] IFeature NewFeature);
void AddFeatureClass([In, MarshalAs(UnmanagedType.Interface)] IFeatureClass FeatureClass, [In, MarshalAs(UnmanagedType.BStr)] string EnabledFieldName, [In] esriNetworkClassAncillaryRole Role, [In, MarshalAs(UnmanagedType.BStr)] string AncillaryRoleFieldName);
void DeleteSet([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet featuresToDelete);
[TypeLibFunc(TypeLibFuncFlags.FHidden)]
[return: MarshalAs(UnmanagedType.Interface)]
ESRI.ArcGIS.Display.IDisplayFeedback GetDisplayFeedback([In, MarshalAs(UnmanagedType.Interface)] IFeature Feature, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet features, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint point);
void Init([In, MarshalAs(UnmanagedType.Interface)] IFeatureDataset Dataset, [In] int graphID, [In, MarshalAs(UnmanagedType.BStr)] string graphName, [In] bool buildNormalizedTables, [In] bool createGraph);
[return: MarshalAs(UnmanagedType.Interface)]
IEnumFeature Merge([In, MarshalAs(UnmanagedType.Interface)] IEnumFeature mergingFeatures);
[return: MarshalAs(UnmanagedType.Interface)]
ESRI.ArcGIS.esriSystem.ISet Split([In, MarshalAs(UnmanagedType.Interface)] IEdgeFeature splittingEdge, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry point);
void TransformSet([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet features, [In] esriTransformType Type, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IAffineTransformation2D tranformation);
void EstablishFlowDirection();
/// <summary>
/// Methods with a get_ prefix are COM property getters that take arguments, which C# can only
/// declare as methods. This one returns an enumeration of the feature classes of the given feature
/// type.
/// </summary>
[return: MarshalAs(UnmanagedType.Interface)]
IEnumFeatureClass get_ClassesByType([In] esriFeatureType Type);
[return: MarshalAs(UnmanagedType.Interface)]
ISimpleJunctionFeature CreateOrphanFeature([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Location, out int orphanEID);
/// <summary>
/// Both lookups return, as a plain int, the element ID for the given point.
/// </summary>
int get_EdgeElement([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Location);
int get_JunctionElement([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Location);
[TypeLibFunc(TypeLibFuncFlags.FHidden)]
void AddRule([In, MarshalAs(UnmanagedType.Interface)] IConnectivityRule Rule);
[TypeLibFunc(TypeLibFuncFlags.FHidden)]
void DeleteRule([In, MarshalAs(UnmanagedType.Interface)] IConnectivityRule Rule);
[return: MarshalAs(UnmanagedType.Interface)]
IEnumRule get_RulesByClassAndSubtype([In] int ClassID, [In] int SubtypeCode);
[return: MarshalAs(UnmanagedType.Interface)]
IEnumFeature SearchForNetworkFeature([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Location, [In] esriFeatureType Type);
/// <summary>
/// These getters take an element ID, such as one returned by get_EdgeElement or
/// get_JunctionElement, and return the matching geometry.
/// </summary>
[return: MarshalAs(UnmanagedType.Interface)]
ESRI.ArcGIS.Geometry.IGeometry get_GeometryForEdgeEID([In] int edgeEID);
[return: MarshalAs(UnmanagedType.Interface)]
ESRI.ArcGIS.Geometry.IGeometry get_GeometryForJunctionEID([In] int junctionEID);
[return: MarshalAs(UnmanagedType.Interface)]
INetworkFeature get_NetworkFeature([In, MarshalAs(UnmanagedType.Interface)] INetElementDescription networkElement);
[TypeLibFunc(TypeLibFuncFlags.FHidden)]
void SpliceSimpleJunction([In, MarshalAs(UnmanagedType.Interface)] ISimpleJunctionFeature Junction, [In] int junctionEID, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry, [In] bool forceConnectivity);
[TypeLibFunc(TypeLibFuncFlags.FHidden)]
void AddJunctionWithSubsumption([In, MarshalAs(UnmanagedType.Interface)] ISimpleJunctionFeature Junction, [In] int junctionEID, [In, MarshalAs(UnmanagedType.Interface)] ISimpleJunctionFeature subsumedJunction);

        /// <summary>
        /// The two read-only properties follow all the methods, so their getters take the last
        /// vtable slots. Moving them above any method would shift every later slot.
        /// </summary>
        INetwork Network { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        IFeatureClass OrphanJunctionFeatureClass { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
}
}
