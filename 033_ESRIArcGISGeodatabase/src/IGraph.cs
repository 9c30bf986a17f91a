/*
 * Declares the base COM contract for a graph over the features of a feature dataset. It covers
 * initialization, registering feature classes with an enabled field and an ancillary role, adding,
 * deleting, merging, splitting and transforming features, and display feedback. IGeometricNetwork
 * repeats these members in this exact order, so reordering them here without matching the order
 * there sends calls to the wrong slots.
 */
using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Geodatabase
{

[ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("436A48BC-56F6-11D1-AE55-0000F80372B4")]
public interface IGraph
{
[TypeLibFunc(TypeLibFuncFlags.FHidden)]
void Add([In, MarshalAs(UnmanagedType.Interface)] IFeature NewFeature);
void AddFeatureClass([In, MarshalAs(UnmanagedType.Interface)] IFeatureClass FeatureClass, [In, MarshalAs(UnmanagedType.BStr)] string EnabledFieldName, [In] esriNetworkClassAncillaryRole Role, [In, MarshalAs(UnmanagedType.BStr)] string AncillaryRoleFieldName);
void DeleteSet([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet featuresToDelete);
[TypeLibFunc(TypeLibFuncFlags.FHidden)]
[return: MarshalAs(UnmanagedType.Interface)]
ESRI.ArcGIS.Display.IDisplayFeedback GetDisplayFeedback([In, MarshalAs(UnmanagedType.Interface)] IFeature Feature, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet features, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint point);
/// <summary>
/// Init receives the dataset, the graph ID and name, and two flags that choose whether normalized
/// tables are built and whether the graph is created.
/// </summary>
void Init([In, MarshalAs(UnmanagedType.Interface)] IFeatureDataset Dataset, [In] int graphID, [In, MarshalAs(UnmanagedType.BStr)] string graphName, [In] bool buildNormalizedTables, [In] bool createGraph);
[return: MarshalAs(UnmanagedType.Interface)]
IEnumFeature Merge([In, MarshalAs(UnmanagedType.Interface)] IEnumFeature mergingFeatures);
[return: MarshalAs(UnmanagedType.Interface)]
ESRI.ArcGIS.esriSystem.ISet Split([In, MarshalAs(UnmanagedType.Interface)] IEdgeFeature splittingEdge, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry point);
void TransformSet([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet features, [In] esriTransformType Type, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IAffineTransformation2D tranformation);
}
}
