/*
 * Declares COM interop interfaces through which managed code walks collections from a native
 * geodatabase library: TIN edges, elements, nodes and triangles, topology edges, nodes and
 * parents, topology error features, user and version info, workspaces, workspace status and XML
 * index templates, plus two containers that hand back error-feature enumerators. None of the
 * interfaces has a managed body; each call goes through the COM object's vtable. Because every
 * interface is marked InterfaceIsIUnknown, the runtime maps methods to vtable slots by declaration
 * order, so members must not be reordered, inserted or removed, or calls will land on the wrong
 * native method.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
	/// <summary>
	/// The Guid on each interface is the identifier the runtime uses in QueryInterface when casting
	/// a COM object to this type, so changing it makes the cast fail.
	/// </summary>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("6BFA889D-BF0D-11D3-AB4F-0008C73FD50C")]
	public interface IEnumTinEdge
	{
		void Reset();
		[return: MarshalAs(UnmanagedType.Interface)]
		ITinEdge Next();
		void QueryNext([MarshalAs(UnmanagedType.Interface)] ITinEdge pEdge);
		/// <summary>
		/// Returns the edge's two endpoints as WKSPointZ structs through out parameters, so the
		/// caller gets plain coordinates without an ITinEdge object being marshalled back for each
		/// step.
		/// </summary>
		void QueryNextAsWKSPointZs([ComAliasName("esriSystem.WKSPointZ")] out ESRI.ArcGIS.esriSystem.WKSPointZ pFrom, [ComAliasName("esriSystem.WKSPointZ")] out ESRI.ArcGIS.esriSystem.WKSPointZ pTo, out bool pbIsEnd);
		/// <summary>
		/// FRestricted marks the method as hidden from scripting and automation clients; it still
		/// occupies a vtable slot and must keep its place after QueryNextAsWKSPointZs.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void QueryNextAsWKSPointZs2(out int pTriangleIndex, out int pEdgeIndex, [ComAliasName("esriSystem.WKSPointZ")] out ESRI.ArcGIS.esriSystem.WKSPointZ pFrom, [ComAliasName("esriSystem.WKSPointZ")] out ESRI.ArcGIS.esriSystem.WKSPointZ pTo, out bool pbIsEnd);
	}
	/// <summary>
	/// FOleAutomation declares the interface as using only automation-compatible types, which lets
	/// the runtime marshal it through the type library.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("4EEE3271-FA94-11D2-AE10-000000000000")]
	public interface IEnumTinElement
	{
		void Reset();
		[return: MarshalAs(UnmanagedType.Interface)]
		ITinElement Next();
		/// <summary>
		/// Unlike the other QueryNext declarations in this file, the element parameter carries an
		/// explicit In attribute, so it is marshalled only from caller to callee.
		/// </summary>
		void QueryNext([MarshalAs(UnmanagedType.Interface)] [In] ITinElement pElement);
	}
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("6BFA889C-BF0D-11D3-AB4F-0008C73FD50C")]
	public interface IEnumTinNode
	{
		void Reset();
		[return: MarshalAs(UnmanagedType.Interface)]
		ITinNode Next();
		void QueryNext([MarshalAs(UnmanagedType.Interface)] ITinNode pNode);
		/// <summary>
		/// Fills one WKSPointZ and the pbIsEnd flag through out parameters instead of returning an
		/// ITinNode interface.
		/// </summary>
		void QueryNextAsWKSPointZ([ComAliasName("esriSystem.WKSPointZ")] out ESRI.ArcGIS.esriSystem.WKSPointZ pPoint, out bool pbIsEnd);
		/// <summary>
		/// Restricted variant that also hands back an int named pTriangleIndex next to the point;
		/// like the other restricted members, it is hidden from automation clients but keeps its
		/// vtable slot.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void QueryNextAsWKSPointZ2(out int pTriangleIndex, [ComAliasName("esriSystem.WKSPointZ")] out ESRI.ArcGIS.esriSystem.WKSPointZ pPoint, out bool pbIsEnd);
	}
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("6BFA889E-BF0D-11D3-AB4F-0008C73FD50C")]
	public interface IEnumTinTriangle
	{
		void Reset();
		[return: MarshalAs(UnmanagedType.Interface)]
		ITinTriangle Next();
		void QueryNext([MarshalAs(UnmanagedType.Interface)] ITinTriangle pTriangle);
		void QueryNextAsWKSPointZs([ComAliasName("esriSystem.WKSPointZ")] out ESRI.ArcGIS.esriSystem.WKSPointZ pPi, [ComAliasName("esriSystem.WKSPointZ")] out ESRI.ArcGIS.esriSystem.WKSPointZ pPj, [ComAliasName("esriSystem.WKSPointZ")] out ESRI.ArcGIS.esriSystem.WKSPointZ pPk, out bool pbIsEnd);
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void QueryNextAsWKSPointZs2(out int pTriangleIndex, [ComAliasName("esriSystem.WKSPointZ")] out ESRI.ArcGIS.esriSystem.WKSPointZ pPi, [ComAliasName("esriSystem.WKSPointZ")] out ESRI.ArcGIS.esriSystem.WKSPointZ pPj, [ComAliasName("esriSystem.WKSPointZ")] out ESRI.ArcGIS.esriSystem.WKSPointZ pPk, out bool pbIsEnd);
		/// <summary>
		/// maxSize is passed by value to the native side; the strip comes back as an ITinNodeArray
		/// interface pointer.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		ITinNodeArray NextTriangleStrip([In] int maxSize);
		/// <summary>
		/// Same shape as NextTriangleStrip, but the strip is delivered as an ILongArray of integers
		/// rather than as node objects.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.esriSystem.ILongArray NextTriangleStripIndices([In] int maxSize);
	}
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("9A876DB0-4A30-11D5-9FE9-00C04F6BDD7F")]
	public interface IEnumTopologyEdge
	{
		void Reset();
		[return: MarshalAs(UnmanagedType.Interface)]
		ITopologyEdge Next();
		/// <summary>
		/// The DispId values on Count are used by late-bound IDispatch callers; calls through this
		/// IUnknown-based vtable reach the property by its slot after Next.
		/// </summary>
		[DispId(1610678274)]
		int Count { get; }
	}
	/// <summary>
	/// The only enumerator here with a single member: it offers Next and no Reset or Count.
	/// </summary>
	[ComImport]
	[Guid("C18BEC52-C376-469B-899F-4DEA0CE3CB61")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IEnumTopologyErrorFeature
	{
		[return: MarshalAs(UnmanagedType.Interface)]
		ITopologyErrorFeature Next();
	}
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("0FCBD3ED-D810-40D3-92B1-1A7B451F0F4C")]
	public interface IEnumTopologyNode
	{
		void Reset();
		[return: MarshalAs(UnmanagedType.Interface)]
		ITopologyNode Next();
		[DispId(1610678274)]
		int Count { get; }
	}
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("EFE9D2A4-1FB2-47F9-8AF9-4831FAD2DB2D")]
	public interface IEnumTopologyParent
	{
		void Reset();
		/// <summary>
		/// Returns an esriTopologyParent value rather than an interface pointer, so no MarshalAs
		/// attribute is needed on the result.
		/// </summary>
		[return: ComAliasName("ESRI.ArcGIS.Geodatabase.esriTopologyParent")]
		esriTopologyParent Next();
		[DispId(1610678274)]
		int Count { get; }
	}
	[ComImport]
	[Guid("20E7292D-152D-42FA-8766-A91E10A34D0E")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IEnumUserInfo
	{
		[return: MarshalAs(UnmanagedType.Interface)]
		IUserInfo Next();
		void Reset();
	}
	[ComImport]
	[Guid("C0D27014-D933-11D1-AA7D-00C04FA37585")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IEnumVersionInfo
	{
		[return: MarshalAs(UnmanagedType.Interface)]
		IVersionInfo Next();
		void Reset();
	}
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("EEA4DFDD-A91D-44E2-A419-DCFE016EFAF3")]
	public interface IEnumVersionInfo2 : IEnumVersionInfo
	{
		/// <summary>
		/// Next and Reset are redeclared with new because a COM interop interface must list its
		/// base interface's methods again, in the same order, for the derived vtable layout to line
		/// up; Count follows in the next slot.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		new IVersionInfo Next();
		new void Reset();
		[DispId(1610743808)]
		int Count { get; }
	}
	[ComImport]
	[Guid("8D39A5FF-BDC8-11D0-87F8-080009EC732A")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IEnumWorkspace
	{
		/// <summary>
		/// Follows the classic COM enumerator shape: the caller passes numRequested and receives
		/// one IWorkspace pointer and numFetched through out parameters.
		/// </summary>
		void Next([In] int numRequested, [MarshalAs(UnmanagedType.Interface)] out IWorkspace workspaces, out int numFetched);
		void Skip([In] int numToSkip);
		void Reset();
		/// <summary>
		/// Clone hands back a second IEnumWorkspace through an out parameter rather than as a
		/// return value.
		/// </summary>
		void Clone([MarshalAs(UnmanagedType.Interface)] out IEnumWorkspace workspaces);
	}
	[ComImport]
	[Guid("10D42686-2F6E-4D6A-A27D-1823FFAD34EC")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IEnumWorkspaceEx
	{
		[return: MarshalAs(UnmanagedType.Interface)]
		IWorkspace Next();
		void Reset();
	}
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("C2608ADB-10A1-4D0C-ABA6-5975F6D9C1DF")]
	public interface IEnumWorkspaceStatus
	{
		[return: MarshalAs(UnmanagedType.Interface)]
		IWorkspaceStatus Next();
		void Reset();
	}
	[ComImport]
	[Guid("1C36DCB3-46A3-4FB9-AFA6-AE22799F25DD")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IEnumXMLIndexTemplate
	{
		[return: MarshalAs(UnmanagedType.Interface)]
		IXMLIndexTemplate Next();
		void Reset();
	}
	[ComImport]
	[Guid("27C444DC-25EE-41FF-A2BD-C69B6343A6C3")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IErrorFeatureContainer
	{
		/// <summary>
		/// Errors and Exceptions are separate flags, and a rule and an extent narrow the query; the
		/// spatial reference is passed along with them.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		IEnumTopologyErrorFeature get_ErrorFeatures([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference SpatialReference, [In] [MarshalAs(UnmanagedType.Interface)] ITopologyRule Rule, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Extent, [In] bool Errors, [In] bool Exceptions);
		[return: MarshalAs(UnmanagedType.Interface)]
		IEnumTopologyErrorFeature get_ErrorFeaturesByGeometryType([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference SpatialReference, [In] ESRI.ArcGIS.Geometry.esriGeometryType GeometryType, [In] bool Exceptions);
		[return: MarshalAs(UnmanagedType.Interface)]
		IEnumTopologyErrorFeature get_ErrorFeaturesByRuleType([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference SpatialReference, [In] esriTopologyRuleType TopologyRuleType, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Extent, [In] bool Errors, [In] bool Exceptions);
	}
	/// <summary>
	/// Unlike IErrorFeatureContainer, every query here returns the general IEnumFeature interface
	/// and takes a single includeExceptions flag.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("747444DC-25EE-41FF-A2BD-C69B6343A6C3")]
	public interface IErrorFeatureContainerEx
	{
		/// <summary>
		/// IndexerName exposes this three-argument indexer under the name ErrorFeatures, so
		/// languages without indexers see it as a property of that name; it still holds the first
		/// vtable slot.
		/// </summary>
		[DispId(1610678272)]
		[IndexerName("ErrorFeatures")]
		IEnumFeature this[[In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference SpatialReference, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Extent, [In] bool includeExceptions] { [return: MarshalAs(UnmanagedType.Interface)] get; }
		/// <summary>
		/// featureGUIDs is passed as an IArray interface, while the rule-type and source-ID
		/// variants below take an ILongArray of integers.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		IEnumFeature get_ErrorFeaturesByFeatureGUIDs([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference SpatialReference, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Extent, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IArray featureGUIDs, [In] bool includeExceptions);
		[return: MarshalAs(UnmanagedType.Interface)]
		IEnumFeature get_ErrorFeaturesByRuleTypes([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference SpatialReference, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Extent, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ILongArray ruleTypes, [In] bool includeExceptions);
		[return: MarshalAs(UnmanagedType.Interface)]
		IEnumFeature get_ErrorFeaturesBySourceIDs([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference SpatialReference, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Extent, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ILongArray sourceIDs, [In] bool includeExceptions);
	}
}
