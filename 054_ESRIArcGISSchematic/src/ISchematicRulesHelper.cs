/*
 * Declares a COM interface, found by its GUID, through which .NET code calls helper routines for a
 * schematic in-memory diagram. These routines create or alter nodes, nodes on links and links, and
 * record associations and relations between two in-memory features. They also set and read link
 * and node geometry, list a node's displayed incident links and hide a feature. Strings cross the
 * boundary as BSTRs, objects as interface pointers and enums and numbers by value, and every
 * parameter is input-only.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Schematic;
using ESRI.ArcGIS.Geometry;
namespace ESRI.ArcGIS.Schematic
{
	#region ISchematicRulesHelper
	/// <summary>
	/// InterfaceIsIUnknown sends each call through the vtable, so a method's slot is its position
	/// in this list. Reordering or inserting members would call the wrong native method.
	/// </summary>
	[ComImport, Guid("E385BC7F-6A5C-4B7E-A8B4-560936776522"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ISchematicRulesHelper
	{
		#region Methods
		void InitHelper([In, MarshalAs(UnmanagedType.Interface)] ISchematicInMemoryDiagram InMemoryDiagram);
		/// <summary>
		/// The int result has the same type as the DataSourceID parameter that the three Alter
		/// methods below take.
		/// </summary>
		int FindDataSourceID([In, MarshalAs(UnmanagedType.Interface)] IWorkspace Workspace, [In] bool AutoCreate);
		[return: MarshalAs(UnmanagedType.Interface)]
		ISchematicInMemoryFeature AlterNode([In, MarshalAs(UnmanagedType.Interface)] ISchematicInMemoryFeatureClass InMemoryFeatureClass, [In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Interface)] IObject Object, [In, MarshalAs(UnmanagedType.Interface)] IGeometry Geometry
			, [In] int DataSourceID, [In] int ObjectSubID);
		/// <summary>
		/// Takes the six AlterNode parameters, then a RefLinkName BSTR, a double Distance and an
		/// AsRatio boolean, in that order. That order must match the native signature.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		ISchematicInMemoryFeature AlterNodeOnLink([In, MarshalAs(UnmanagedType.Interface)] ISchematicInMemoryFeatureClass InMemoryFeatureClass, [In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Interface)] IObject Object, [In, MarshalAs(UnmanagedType.Interface)] IGeometry Geometry
			, [In] int DataSourceID, [In] int ObjectSubID, 
			[In, MarshalAs(UnmanagedType.BStr)] string RefLinkName, [In] double Distance, [In] bool AsRatio);
		/// <summary>
		/// Takes the six shared parameters, then FromName and ToName as BSTRs, the flow direction
		/// enum passed as its integer value, and two int port numbers.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		ISchematicInMemoryFeature AlterLink([In, MarshalAs(UnmanagedType.Interface)] ISchematicInMemoryFeatureClass InMemoryFeatureClass, [In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Interface)] IObject Object, [In, MarshalAs(UnmanagedType.Interface)] IGeometry Geometry
			, [In] int DataSourceID, [In] int ObjectSubID, 
			[In, MarshalAs(UnmanagedType.BStr)] string FromName, [In, MarshalAs(UnmanagedType.BStr)] string ToName, [In] esriFlowDirection FlowDirection, [In] int FromPort, [In] int ToPort);
		void ReportAssociations([In, MarshalAs(UnmanagedType.Interface)] ISchematicInMemoryFeature FromInMemoryFeature, [In, MarshalAs(UnmanagedType.Interface)] ISchematicInMemoryFeature ToInMemoryFeature);
		/// <summary>
		/// Takes the same feature pair as ReportAssociations plus a Recursif flag. The spelling can
		/// stay as it is, because managed names play no part in a vtable call.
		/// </summary>
		void ReportRelations([In, MarshalAs(UnmanagedType.Interface)] ISchematicInMemoryFeature FromInMemoryFeature, [In, MarshalAs(UnmanagedType.Interface)] ISchematicInMemoryFeature ToInMemoryFeature, [In] bool Recursif);
		void SetLinkPoints([In, MarshalAs(UnmanagedType.Interface)] ISchematicInMemoryFeatureLink InMemoryFeatureLink, [In, MarshalAs(UnmanagedType.Interface)] IPolyline Polyline);
		/// <summary>
		/// This is the read-side counterpart of SetLinkPoints, and the returned IPolyline pointer
		/// is wrapped by the runtime.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		IPolyline GetLinkPoints([In, MarshalAs(UnmanagedType.Interface)] ISchematicInMemoryFeatureLink InMemoryFeatureLink, [In] bool ReverseOrder);
		[return: MarshalAs(UnmanagedType.Interface)]
		IPoint GetNodePoint([In, MarshalAs(UnmanagedType.Interface)] ISchematicInMemoryFeatureNode InMemoryFeatureNode);
		/// <summary>
		/// The result is an enumerator interface, which callers step through instead of indexing.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		IEnumSchematicInMemoryFeature GetDisplayedIncidentLinks([In, MarshalAs(UnmanagedType.Interface)] ISchematicInMemoryFeatureNode InMemoryNode, [In] esriSchematicEndPointType EndPointType);
		void HideFeature([In, MarshalAs(UnmanagedType.Interface)] ISchematicInMemoryFeature InMemoryFeature);
		#endregion
	}
	#endregion
}
