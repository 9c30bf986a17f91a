/*
 * Wraps a native COM helper, created from the Guid below, whose methods build or change in-memory
 * schematic nodes and links. They also read and write link vertices and node points, report
 * associations and relations between features, and hide features. No method has a managed body.
 * Interface arguments cross as COM interface pointers, and every string parameter is marshalled as
 * a BSTR. AlterNode, AlterNodeOnLink and AlterLink share a common leading parameter list: feature
 * class, Name, Object, Geometry, DataSourceID and ObjectSubID. The two variants append
 * link-specific arguments to that list.
 */
namespace ESRI.ArcGIS.Schematic
{
	using ESRI.ArcGIS.Geodatabase;
	using ESRI.ArcGIS.Geometry;
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[Guid("61FFBB9D-FF52-4236-BFBF-E6C7F62E40FE")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class SchematicRulesHelperClass : SchematicRulesHelper, ISchematicRulesHelper
	{
		/// <summary>
		/// InitHelper takes an in-memory diagram and returns nothing, so any state it sets up lives
		/// inside the native object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void InitHelper([MarshalAs(UnmanagedType.Interface)][In] ISchematicInMemoryDiagram InMemoryDiagram);

		/// <summary>
		/// FindDataSourceID returns an int for the given workspace. AutoCreate is passed to native
		/// code as a plain bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual int FindDataSourceID([MarshalAs(UnmanagedType.Interface)][In] IWorkspace Workspace, [In] bool AutoCreate);

		/// <summary>
		/// Name is marshalled as a BSTR. DataSourceID and ObjectSubID are plain ints, and an id
		/// from FindDataSourceID has the same type.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual ISchematicInMemoryFeature AlterNode([MarshalAs(UnmanagedType.Interface)][In] ISchematicInMemoryFeatureClass InMemoryFeatureClass, [MarshalAs(UnmanagedType.BStr)][In] string Name, [MarshalAs(UnmanagedType.Interface)][In] IObject Object, [MarshalAs(UnmanagedType.Interface)][In] IGeometry Geometry, [In] int DataSourceID, [In] int ObjectSubID);

		/// <summary>
		/// AlterNodeOnLink takes AlterNode's parameters plus RefLinkName, a double Distance and an
		/// AsRatio flag. How Distance and AsRatio combine is decided in native code.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual ISchematicInMemoryFeature AlterNodeOnLink([MarshalAs(UnmanagedType.Interface)][In] ISchematicInMemoryFeatureClass InMemoryFeatureClass, [MarshalAs(UnmanagedType.BStr)][In] string Name, [MarshalAs(UnmanagedType.Interface)][In] IObject Object, [MarshalAs(UnmanagedType.Interface)][In] IGeometry Geometry, [In] int DataSourceID, [In] int ObjectSubID, [MarshalAs(UnmanagedType.BStr)][In] string RefLinkName, [In] double Distance, [In] bool AsRatio);

		/// <summary>
		/// AlterLink adds FromName and ToName as BSTRs, an esriFlowDirection value, and integer
		/// FromPort and ToPort after the shared parameters.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual ISchematicInMemoryFeature AlterLink([MarshalAs(UnmanagedType.Interface)][In] ISchematicInMemoryFeatureClass InMemoryFeatureClass, [MarshalAs(UnmanagedType.BStr)][In] string Name, [MarshalAs(UnmanagedType.Interface)][In] IObject Object, [MarshalAs(UnmanagedType.Interface)][In] IGeometry Geometry, [In] int DataSourceID, [In] int ObjectSubID, [MarshalAs(UnmanagedType.BStr)][In] string FromName, [MarshalAs(UnmanagedType.BStr)][In] string ToName, [In] esriFlowDirection FlowDirection, [In] int FromPort, [In] int ToPort);

		/// <summary>
		/// ReportAssociations takes a from feature and a to feature and returns nothing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void ReportAssociations([MarshalAs(UnmanagedType.Interface)][In] ISchematicInMemoryFeature FromInMemoryFeature, [MarshalAs(UnmanagedType.Interface)][In] ISchematicInMemoryFeature ToInMemoryFeature);

		/// <summary>
		/// ReportRelations takes the same two features as ReportAssociations plus the Recursif flag
		/// as a bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void ReportRelations([MarshalAs(UnmanagedType.Interface)][In] ISchematicInMemoryFeature FromInMemoryFeature, [MarshalAs(UnmanagedType.Interface)][In] ISchematicInMemoryFeature ToInMemoryFeature, [In] bool Recursif);

		/// <summary>
		/// SetLinkPoints receives a link and an IPolyline. GetLinkPoints below returns an IPolyline
		/// for a link, so the two use the same geometry type.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void SetLinkPoints([MarshalAs(UnmanagedType.Interface)][In] ISchematicInMemoryFeatureLink InMemoryFeatureLink, [MarshalAs(UnmanagedType.Interface)][In] IPolyline Polyline);

		/// <summary>
		/// ReverseOrder is a bool passed straight to native code along with the link.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual IPolyline GetLinkPoints([MarshalAs(UnmanagedType.Interface)][In] ISchematicInMemoryFeatureLink InMemoryFeatureLink, [In] bool ReverseOrder);

		/// <summary>
		/// GetNodePoint returns an IPoint for a node feature, marshalled back as a COM interface.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual IPoint GetNodePoint([MarshalAs(UnmanagedType.Interface)][In] ISchematicInMemoryFeatureNode InMemoryFeatureNode);

		/// <summary>
		/// GetDisplayedIncidentLinks takes a node and an esriSchematicEndPointType value. It
		/// returns a feature enumerator rather than an array.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual IEnumSchematicInMemoryFeature GetDisplayedIncidentLinks([MarshalAs(UnmanagedType.Interface)][In] ISchematicInMemoryFeatureNode InMemoryNode, [In] esriSchematicEndPointType EndPointType);

		/// <summary>
		/// HideFeature takes a feature and returns nothing, so it reports no success or failure
		/// value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void HideFeature([MarshalAs(UnmanagedType.Interface)][In] ISchematicInMemoryFeature InMemoryFeature);
	}
}
