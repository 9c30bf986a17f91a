/*
 * Declares .NET wrappers for native COM classes that model a triangulated irregular network: a
 * node enumerator, a node, polygon and polyline element sets, a node filter, and a triangle array.
 * No member has a managed body. Each member is an extern call that the runtime forwards through
 * the matching COM interface of the object for the class GUID. Data moves between the classes by
 * interface: polygons and polylines hand out IEnumTinNode enumerators, which
 * TinNodeEnumeratorClass implements, and a node returns an ITinTriangleArray. The node filter fits
 * the ITinFilter argument of the polygon and polyline conversions. Every class except the triangle
 * array also implements ISupportErrorInfo.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System;
	using ESRI.ArcGIS.esriSystem;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// The GUID is the COM class identifier, and ClassInterfaceType.None means no class interface
	/// is generated, so callers work through the listed interfaces. There are two separate
	/// Reset/Next pairs. A reference typed as this class reaches the public pair, whose Next yields
	/// ITinElement, while an IEnumTinNode reference reaches the explicit pair, whose Next yields
	/// ITinNode.
	/// </summary>
	[ComImport, ClassInterface(ClassInterfaceType.None), Guid("F4377D42-2F1D-11D2-92F7-444553540000")]
	public class TinNodeEnumeratorClass : TinNodeEnumerator, IEnumTinElement, IEnumTinNode, ESRI.ArcGIS.esriSystem.ISupportErrorInfo
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Reset();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ITinElement Next();
		/// <summary>
		/// QueryNext returns nothing, so the next element can only come back by filling the object
		/// the caller passes in. The ITinNode overload below is chosen at compile time whenever the
		/// argument's static type is ITinNode.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryNext([In][MarshalAs(UnmanagedType.Interface)] ITinElement pElement);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IEnumTinNode.Reset();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ITinNode IEnumTinNode.Next();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryNext([MarshalAs(UnmanagedType.Interface)] ITinNode pNode);
		/// <summary>
		/// The end of the sequence is reported through pbIsEnd rather than a null result. The
		/// position arrives as a WKSPointZ value type copied out, so the caller supplies no node
		/// object per step.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryNextAsWKSPointZ([ComAliasName("esriSystem.WKSPointZ")] out WKSPointZ pPoint, out bool pbIsEnd);
		/// <summary>
		/// Restricted in the type library but still callable from C#. Besides the point and the end
		/// flag, it also reports an integer through pTriangleIndex.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void QueryNextAsWKSPointZ2(out int pTriangleIndex, [ComAliasName("esriSystem.WKSPointZ")] out WKSPointZ pPoint, out bool pbIsEnd);
		/// <summary>
		/// Declared void, so a failing HRESULT from the native call surfaces as an exception rather
		/// than as a return value. The same holds for every void member in this file.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
	}

	/// <summary>
	/// FCanCreate marks the class as creatable in the type library, unlike the enumerator, polygon
	/// and polyline classes here. Public methods serve any interface member that has no explicit
	/// entry below, while ITinNode2 gets its own explicit copy of each member.
	/// </summary>
	[ComImport, ClassInterface(ClassInterfaceType.None), Guid("9A2A4B76-11CF-11D2-A556-0000F8774F0F")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class TinNodeClass : TinNode, ITinElement, ITinNode, ITinNode2, ITinFeatureSeed, ESRI.ArcGIS.esriSystem.ISupportErrorInfo
	{
		/// <summary>
		/// The public SetEmpty and Init are separate from the explicit ITinNode and ITinNode2
		/// versions. Which native entry runs depends on the static type of the reference used.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetEmpty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Init([In][MarshalAs(UnmanagedType.Interface)] ITin pTin, [In] int Index);
		/// <summary>
		/// ITinNode's properties are implemented explicitly, so IsEmpty, TheTin, Index, TagValue
		/// and X, Y, Z can be read only through an ITinNode or ITinNode2 reference.
		/// </summary>
		extern bool ITinNode.IsEmpty { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern ITin ITinNode.TheTin { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get; }
		extern int ITinNode.Index { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern int ITinNode.TagValue { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITinNode.SetEmpty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITinNode.Init([In][MarshalAs(UnmanagedType.Interface)] ITin pTin, [In] int Index);
		extern bool ITinNode.IsInsideDataArea { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern bool ITinNode.HasVoidZ { [MethodImpl(MethodImplOptions.InternalCall)][TypeLibFunc(TypeLibFuncFlags.FRestricted)] get; }
		/// <summary>
		/// A COM property that takes an envelope, expressed as an indexer. Because it is explicit
		/// and restricted, it is reached only as ((ITinNode)node)[extent].
		/// </summary>
		extern bool ITinNode.this[[In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pExtent] { [MethodImpl(MethodImplOptions.InternalCall)][TypeLibFunc(TypeLibFuncFlags.FRestricted)] get; }
		extern double ITinNode.X { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern double ITinNode.Y { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern double ITinNode.Z { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// Both query methods write into storage the caller owns. QueryAsPoint returns nothing and
		/// fills the IPoint passed in, while QueryAsWKSPointZ copies the coordinates out as a
		/// struct.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryAsPoint([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pPoint);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryAsWKSPointZ([ComAliasName("esriSystem.WKSPointZ")] out WKSPointZ pPoint);
		/// <summary>
		/// The three Get methods return interface-typed collections. GetIncidentTriangles yields an
		/// ITinTriangleArray, the interface that TinTriangleArrayClass implements.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ITinNodeArray GetAdjacentNodes();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ITinEdgeArray GetIncidentEdges();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ITinTriangleArray GetIncidentTriangles();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geometry.IPolygon GetVoronoiRegion([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPolygon pClippingPolygon);
		/// <summary>
		/// Compares against another ITinNode in native code. Restricted only hides it in the type
		/// library, so it stays callable here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern bool IsSameNode([In][MarshalAs(UnmanagedType.Interface)] ITinNode pNode);
		/// <summary>
		/// ITinNode2 repeats every ITinNode member so that callers holding either interface reach
		/// the same native node; the ITinNode2-only additions are Degree and the index queries.
		/// </summary>
		extern bool ITinNode2.IsEmpty { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern ITin ITinNode2.TheTin { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get; }
		extern int ITinNode2.Index { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern int ITinNode2.TagValue { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITinNode2.SetEmpty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITinNode2.Init([In][MarshalAs(UnmanagedType.Interface)] ITin pTin, [In] int Index);
		extern bool ITinNode2.IsInsideDataArea { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern bool ITinNode2.HasVoidZ { [MethodImpl(MethodImplOptions.InternalCall)][TypeLibFunc(TypeLibFuncFlags.FRestricted)] get; }
		extern bool ITinNode2.this[[In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pExtent] { [MethodImpl(MethodImplOptions.InternalCall)][TypeLibFunc(TypeLibFuncFlags.FRestricted)] get; }
		extern double ITinNode2.X { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern double ITinNode2.Y { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern double ITinNode2.Z { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITinNode2.QueryAsPoint([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pPoint);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITinNode2.QueryAsWKSPointZ([ComAliasName("esriSystem.WKSPointZ")] out WKSPointZ pPoint);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ITinNodeArray ITinNode2.GetAdjacentNodes();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ITinEdgeArray ITinNode2.GetIncidentEdges();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ITinTriangleArray ITinNode2.GetIncidentTriangles();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ESRI.ArcGIS.Geometry.IPolygon ITinNode2.GetVoronoiRegion([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPolygon pClippingPolygon);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		extern bool ITinNode2.IsSameNode([In][MarshalAs(UnmanagedType.Interface)] ITinNode pNode);
		/// <summary>
		/// SpecialName with the get_ prefix exposes a COM property that takes an argument, which C#
		/// cannot declare as a named property. Callers therefore invoke it as get_Degree(flag).
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		public virtual extern int get_Degree([In] bool bEnforcedEdgesOnly);
		/// <summary>
		/// Unlike the Get methods, the index queries return no object. The caller supplies an
		/// ILongArray, and the native side writes the integer indices into it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryAdjacentNodeIndices([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ILongArray pNodes);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryIncidentEdgeIndices([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ILongArray pEdges);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryIncidentTriangleIndices([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ILongArray pTriangles);
		/// <summary>
		/// IncidentTriangle and IncidentTriangleIndex take no argument. They report one triangle,
		/// as an ITinTriangle object and as an integer respectively.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ITinTriangle IncidentTriangle();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int IncidentTriangleIndex();
		/// <summary>
		/// ITinFeatureSeed has its own Index and TagValue entries, separate from those of ITinNode
		/// and ITinNode2. The same node therefore exposes three distinct getter paths for these
		/// values.
		/// </summary>
		extern int ITinFeatureSeed.Index { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern int ITinFeatureSeed.TagValue { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
	}

	/// <summary>
	/// Lacks FCanCreate, so the type library does not mark it creatable. Its As methods return
	/// node, edge and triangle enumerators, or a geometry polygon.
	/// </summary>
	[ComImport, ClassInterface(ClassInterfaceType.None), Guid("2FA264B7-A214-11D3-AB4B-0008C73FD50C")]
	public class TinPolygonClass : TinPolygon, ITinPolygon, ESRI.ArcGIS.esriSystem.ISupportErrorInfo
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumTinNode AsNodes();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumTinEdge AsEdges();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumTinTriangle AsTriangles();
		/// <summary>
		/// pNodeFilter accepts any ITinFilter, such as TinNodeSourceFilterClass below. bGetZ is a
		/// plain flag passed through to the native conversion.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geometry.IPolygon AsPolygon([In][MarshalAs(UnmanagedType.Interface)] ITinFilter pNodeFilter, [In] bool bGetZ);
		/// <summary>
		/// Restricted. The edge type comes back through an out enum parameter rather than a return
		/// value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void GetBoundaryEdgeType(out ESRI.ArcGIS.Geodatabase.esriTinEdgeType pType);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
	}

	/// <summary>
	/// Shaped like TinPolygonClass but without the triangle enumerator or the boundary query, and
	/// AsPolyline returns an IPolyline.
	/// </summary>
	[ComImport, ClassInterface(ClassInterfaceType.None), Guid("2FA264B6-A214-11D3-AB4B-0008C73FD50C")]
	public class TinPolylineClass : TinPolyline, ITinPolyline, ESRI.ArcGIS.esriSystem.ISupportErrorInfo
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumTinNode AsNodes();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumTinEdge AsEdges();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geometry.IPolyline AsPolyline([In][MarshalAs(UnmanagedType.Interface)] ITinFilter pNodeFilter, [In] bool bGetZ);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
	}

	/// <summary>
	/// Marked creatable through FCanCreate, so it can be constructed directly and passed as the
	/// ITinFilter argument of AsPolygon or AsPolyline.
	/// </summary>
	[ComImport, ClassInterface(ClassInterfaceType.None), Guid("124F6D4A-B2A3-11D5-ABB9-0008C73FD50C")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class TinNodeSourceFilterClass : TinNodeSourceFilter, ITinFilter, ITinNodeSourceFilter, ESRI.ArcGIS.esriSystem.ISupportErrorInfo
	{
		/// <summary>
		/// The public CanPass serves any interface without an explicit CanPass, such as ITinFilter.
		/// The explicit ITinNodeSourceFilter.CanPass is a separate entry reached only through that
		/// interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanPass([In][MarshalAs(UnmanagedType.Interface)] ITinElement pElement);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool ITinNodeSourceFilter.CanPass([In][MarshalAs(UnmanagedType.Interface)] ITinElement pElement);
		/// <summary>
		/// DataElementsOnly is the only property in this file with a setter. Like the other
		/// explicit members, it is reachable only through an ITinNodeSourceFilter reference.
		/// </summary>
		extern bool ITinNodeSourceFilter.DataElementsOnly { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)]
		[param: In] set; }
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
	}

	/// <summary>
	/// Implements only ITinTriangleArray, with no ISupportErrorInfo and no FCanCreate flag. Its
	/// interface is the return type of TinNodeClass.GetIncidentTriangles.
	/// </summary>
	[ComImport, Guid("2D594880-7FDB-490F-B139-88A82DD639E1"), ClassInterface(ClassInterfaceType.None)]
	public class TinTriangleArrayClass : TinTriangleArray, ITinTriangleArray
	{
		/// <summary>
		/// All four mutators are restricted in the type library but callable from C#. Remove and
		/// Insert take an integer position, while Add takes none.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Remove([In] int Index);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void RemoveAll();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Add([In][MarshalAs(UnmanagedType.Interface)] ITinTriangle pTriangle);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Insert([In] int Index, [In][MarshalAs(UnmanagedType.Interface)] ITinTriangle pTriangle);
	}
}
