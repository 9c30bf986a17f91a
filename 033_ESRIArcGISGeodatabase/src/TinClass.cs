/*
 * Binds a native COM class, found by the Guid on the class, to a .NET type whose members hold no
 * managed logic: each extern member marked InternalCall is routed by the runtime to the matching
 * slot of the interface it implements on the native object. Constructing the class asks COM to
 * create that object. Arguments cross as COM types: strings as BSTRs, interface arguments as COM
 * pointers, object arguments as VARIANTs, and out WKSPointZ structures written by the native side.
 * Where several listed interfaces declare the same member, one copy is public and the rest are
 * explicit, so the slot called depends on the reference type the caller holds. No member uses
 * PreserveSig, so a failing HRESULT from any call surfaces as a managed exception.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Geodatabase
{
	/// <summary>
	/// ComImport together with the Guid makes construction of this class create the registered COM
	/// object rather than a managed instance. ClassInterfaceType.None means no class interface is
	/// generated, so callers reach the native object only through the interfaces listed in the base
	/// list. ComSourceInterfaces lets .NET handlers attach to ISurfaceIntersectionEvents through
	/// the ISurfaceIntersectionEvents_Event members; attaching a handler sets up a connection-point
	/// sink on the native object.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None), Guid("73B80FC3-FF33-11D1-A549-0000F8774F0F")]
	[ComSourceInterfaces(typeof(ISurfaceIntersectionEvents))]
	public class TinClass : ESRI.ArcGIS.Geodatabase.Tin, IDataset, ESRI.ArcGIS.Geodatabase.ISurfaceIntersectionEvents_Event, IGeoDataset, IGeoDatasetSchemaEdit, IMetadata, IMetadataEdit, ITin, INativeTypeInfo, ISupportErrorInfo, ITinAdvanced, ITinAdvanced2, ITinAdvanced3, ITinNodeCollection, IFunctionalSurface, IFunctionalSurface3, ISurface, ITinSurface, ITinSurface2, ITinSurface3, ITinEdit, ITinEdit2, ITinSelection, ITinFeatureEdit, ITinClock, ITinNodeInfo, ITinEditErrorLog {
	    /// <summary>
	    /// Explicit IDataset getter: it can be read only through an IDataset reference, and the
	    /// returned enumerator comes back as a COM interface pointer wrapped for .NET.
	    /// </summary>
	    extern ESRI.ArcGIS.Geodatabase.IEnumDataset ESRI.ArcGIS.Geodatabase.IDataset.Subsets { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// No MarshalAs is given here, but a string on a COM interop member crosses as a BSTR by
        /// default, so reads and writes go straight to the native object with no managed copy kept.
        /// </summary>
        extern string ESRI.ArcGIS.Geodatabase.IDataset.BrowseName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

		/// <summary>
		/// Returns the native object's answer only; nothing on the managed side checks it before
		/// Copy, so Copy is forwarded to native code whatever this returned.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanCopy();
		/// <summary>
		/// copyName crosses as a BSTR and copyWorkspace as an interface pointer; the new dataset
		/// comes back as an IDataset reference, and a native failure raises an exception instead of
		/// returning null.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IDataset Copy([In, MarshalAs(UnmanagedType.BStr)] string copyName, [In, MarshalAs(UnmanagedType.Interface)] IWorkspace copyWorkspace);
		/// <summary>
		/// Like CanCopy, a plain query; Delete below is forwarded whether or not this was asked
		/// first.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanDelete();
		/// <summary>
		/// Parameterless overload; the Delete taking an ITinFeatureSeed further down has a
		/// different arity, so C# overload resolution keeps the two apart.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Delete();
		/// <summary>
		/// Returns the native answer only; Rename does not consult it on the managed side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanRename();
		/// <summary>
		/// The new name crosses as a BSTR; a refusal from the native object arrives as an
		/// exception, not as a return value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Rename([In, MarshalAs(UnmanagedType.BStr)] string Name);
		/// <summary>
		/// The property itself carries no InternalCall attribute; only its getter does, and that
		/// getter is what forwards to the native slot.
		/// </summary>
		public virtual extern bool CanAlterSpatialReference { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// The spatial reference goes in as an interface pointer, so the native object works on the
		/// caller's object, not on a managed copy.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AlterSpatialReference([In, MarshalAs(UnmanagedType.Interface)] ISpatialReference SpatialReference);
		/// <summary>
		/// Both arguments are value types passed in; no result comes back, so a failure is seen
		/// only as an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Synchronize([In] esriMetadataSyncAction action, [In] int interval);
		/// <summary>
		/// pOverWrite is an optional VARIANT passed by reference; setting the variable to
		/// Type.Missing marks the argument as not supplied. Several listed interfaces declare this
		/// same signature, and the explicit ones below take their own slots.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SaveAs([In, MarshalAs(UnmanagedType.BStr)] string newName, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object pOverWrite);
		/// <summary>
		/// Explicit ITin member. Extent appears as an explicit member for ITin, ITinAdvanced,
		/// ITinAdvanced2 and IGeoDataset, with no public Extent, so code holding a TinClass must
		/// cast to one of those interfaces to read it.
		/// </summary>
		extern IEnvelope ITin.Extent {
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// The Guid is passed by reference as COM requires. With a void return the HRESULT is
		/// consumed by the runtime: success codes return normally and failure codes throw, so the
		/// caller cannot tell two success codes apart.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);

		/// <summary>
		/// ITinAdvanced and ITinAdvanced2 each get their own explicit IsEmpty, so the same question
		/// is answered through different vtable slots depending on the interface cast.
		/// </summary>
		extern bool ITinAdvanced.IsEmpty {
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// Read-only flag from the native object; explicit, so reachable only through an
		/// ITinAdvanced reference.
		/// </summary>
		extern bool ITinAdvanced.IsDelaunay {
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// Same signature as the public SaveAs, but bound to the ITinAdvanced slot; a call through
		/// an ITinAdvanced reference lands here, not on the public method.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITinAdvanced.SaveAs([In, MarshalAs(UnmanagedType.BStr)] string newName, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object pOverWrite);
		/// <summary>
		/// Second explicit Extent; see the ITin.Extent note for how a TinClass reference reaches
		/// it.
		/// </summary>
		extern IEnvelope ITinAdvanced.Extent {
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// Count reported by the native object as a 32-bit int; DataEdgeCount and DataTriangleCount
		/// below follow the same pattern.
		/// </summary>
		extern int ITinAdvanced.DataNodeCount {
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		extern int ITinAdvanced.DataEdgeCount {
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		extern int ITinAdvanced.DataTriangleCount {
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// Readable and writable; the setter's value is marked In and only flows to the native
		/// object. ISurface, ITinSurface and ITinSurface2 declare ZFactor too, each with its own
		/// explicit member here.
		/// </summary>
		extern double ITinAdvanced.ZFactor {
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		/// <summary>
		/// TypeLibFuncFlags.FHidden hides the getter from type-library browsers but does not stop
		/// it being called through an ITinAdvanced reference.
		/// </summary>
		extern int ITinAdvanced.Version {
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			get;
		}
		/// <summary>
		/// Node, edge and triangle tag presence are three separate getters, each forwarded as a
		/// single bool read.
		/// </summary>
		extern bool ITinAdvanced.HasNodeTagValues {
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		extern bool ITinAdvanced.HasEdgeTagValues {
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		extern bool ITinAdvanced.HasTriangleTagValues {
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// The field collection comes back as an interface pointer owned by the native side.
		/// </summary>
		extern IFields ITinAdvanced.Fields {
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// Public and parameterless; ITinAdvanced2 declares SetEmpty too and has its own explicit
		/// slot further down.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetEmpty();
		/// <summary>
		/// The name crosses as a BSTR; a failure to initialise shows up as an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Init([In, MarshalAs(UnmanagedType.BStr)] string Name);
		/// <summary>
		/// Takes a plain double and returns the native verdict on it; the same test is offered
		/// through ISurface, ITinSurface and ITinSurface2 by explicit members.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsVoidZ([In] double Value);
		/// <summary>
		/// Builds an enumerator from an optional area envelope, an int criteria word and a filter
		/// object, all passed in to native code; the enumerator comes back as a COM interface. The
		/// edge and triangle versions below share this shape.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumTinNode MakeNodeEnumerator([In, MarshalAs(UnmanagedType.Interface)] IEnvelope pAreaOfInterest, [In] int Criteria, [In, MarshalAs(UnmanagedType.Interface)] ITinFilter pFilter);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumTinEdge MakeEdgeEnumerator([In, MarshalAs(UnmanagedType.Interface)] IEnvelope pAreaOfInterest, [In] int Criteria, [In, MarshalAs(UnmanagedType.Interface)] ITinFilter pFilter);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumTinTriangle MakeTriangleEnumerator([In, MarshalAs(UnmanagedType.Interface)] IEnvelope pAreaOfInterest, [In] int Criteria, [In, MarshalAs(UnmanagedType.Interface)] ITinFilter pFilter);
		/// <summary>
		/// Returns a node object created on the native side. Contrast QueryNode below, which fills
		/// an object the caller already holds.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ITinNode GetNode([In] int Index);
		/// <summary>
		/// pNode has no ref or out, so only the caller's existing object reference goes across: the
		/// caller must create the node object first, and the method can change its contents but
		/// cannot replace it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryNode([In] int Index, [MarshalAs(UnmanagedType.Interface)] ITinNode pNode);
		/// <summary>
		/// Same fill-in pattern as QueryNode: the caller supplies the IPoint and receives the
		/// node's coordinates in it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryNodeAsPoint([In] int Index, [MarshalAs(UnmanagedType.Interface)] IPoint pPoint);
		/// <summary>
		/// The WKSPointZ is an out structure, so no caller object is needed; the native side writes
		/// the struct and the runtime copies it back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryNodeAsWKSPointZ([In] int Index, [ComAliasName("esriSystem.WKSPointZ")] out WKSPointZ pPoint);
		/// <summary>
		/// Reads a single double for the indexed node without building any node or point object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern double GetNodeZ([In] int Index);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetNodeTagValue([In] int Index);
		/// <summary>
		/// Edge counterparts of the node accessors: Get returns a new object, Query fills a
		/// caller-made one, and the WKSPointZs form returns raw structures.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ITinEdge GetEdge([In] int Index);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryEdge([In] int Index, [MarshalAs(UnmanagedType.Interface)] ITinEdge pEdge);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryEdgeAsLine([In] int Index, [MarshalAs(UnmanagedType.Interface)] ILine pLine);
		/// <summary>
		/// Two out structures receive the edge's endpoints in one call; the order follows the
		/// parameter names pFrom then pTo.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryEdgeAsWKSPointZs([In] int Index, [ComAliasName("esriSystem.WKSPointZ")] out WKSPointZ pFrom, [ComAliasName("esriSystem.WKSPointZ")] out WKSPointZ pTo);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetEdgeTagValue([In] int Index);
		/// <summary>
		/// The edge type comes back through an out enum rather than a return value, so the caller
		/// declares the variable before the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetEdgeType([In] int edgeIndex, out esriTinEdgeType pType);
		/// <summary>
		/// Triangle accessors follow the same Get, Query and structure pattern as nodes and edges.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ITinTriangle GetTriangle([In] int Index);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryTriangle([In] int Index, [MarshalAs(UnmanagedType.Interface)] ITinTriangle pTriangle);
		/// <summary>
		/// The caller's IRing is filled in place, so it must exist before the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryTriangleAsRing([In] int Index, [MarshalAs(UnmanagedType.Interface)] IRing pRing);
		/// <summary>
		/// Three out WKSPointZ structures receive the triangle's corners; the parameters are named
		/// pPi, pPj and pPk.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryTriangleAsWKSPointZs([In] int Index, [ComAliasName("esriSystem.WKSPointZ")] out WKSPointZ pPi, [ComAliasName("esriSystem.WKSPointZ")] out WKSPointZ pPj, [ComAliasName("esriSystem.WKSPointZ")] out WKSPointZ pPk);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetTriangleTagValue([In] int Index);
		/// <summary>
		/// pNode is a caller-made object that the native side fills; pDistance is ref, so its value
		/// goes in and comes back out, and the caller must initialise it before the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryNearestNode([In, MarshalAs(UnmanagedType.Interface)] IPoint pPoint, [MarshalAs(UnmanagedType.Interface)] ITinNode pNode, ref double pDistance);
		/// <summary>
		/// Edge version of QueryNearestNode with the same fill-in and ref-distance pattern.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryNearestEdge([In, MarshalAs(UnmanagedType.Interface)] IPoint pPoint, [MarshalAs(UnmanagedType.Interface)] ITinEdge pEdge, ref double pDistance);
		/// <summary>
		/// Returns a triangle object for the given point; the point goes in as an interface
		/// pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ITinTriangle FindTriangle([In, MarshalAs(UnmanagedType.Interface)] IPoint pPoint);
		/// <summary>
		/// Both neighbour queries return native-built array objects; the index-based versions later
		/// in the class fill a caller's ILongArray instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ITinNodeArray FindNaturalNeighbors([In, MarshalAs(UnmanagedType.Interface)] IPoint pPoint);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ITinTriangleArray FindTriangleNeighborhood([In, MarshalAs(UnmanagedType.Interface)] IPoint pPoint);
		/// <summary>
		/// Starts from a seed edge and an optional filter and returns a polyline object built by
		/// the native side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ITinPolyline ExtractPolyline([In, MarshalAs(UnmanagedType.Interface)] ITinEdge pSeed, [In, MarshalAs(UnmanagedType.Interface)] ITinFilter pFilter);
		/// <summary>
		/// bStopAtEnforcedEdge is forwarded as a plain bool; the seed can be any ITinElement.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ITinPolygon ExtractPolygon([In, MarshalAs(UnmanagedType.Interface)] ITinElement pSeed, [In, MarshalAs(UnmanagedType.Interface)] ITinFilter pFilter, [In] bool bStopAtEnforcedEdge);
		/// <summary>
		/// Takes a dynamic filter and returns a triangle enumerator; ConvertToPolygons below takes
		/// the same filter and flag.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumTinTriangle GetTriangleSeeds([In, MarshalAs(UnmanagedType.Interface)] ITinDynamicFilter pFilter, [In] bool bStopAtEnforcedEdge);
		/// <summary>
		/// Writes its results into the feature class passed in. pFieldName is an optional VARIANT;
		/// Type.Missing leaves it unspecified.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ConvertToPolygons([MarshalAs(UnmanagedType.Interface)] IFeatureClass pFeatureClass, [In, MarshalAs(UnmanagedType.Interface)] ITinDynamicFilter pFilter, [In] bool bStopAtEnforcedEdge, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object pFieldName);
		/// <summary>
		/// Returns a polygon object built by the native side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPolygon GetDataArea();
		/// <summary>
		/// The element type chooses which table the tags come from; results come back in a native
		/// array object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ILongArray GetUniqueTagValues([In] esriTinElementType Type);
		/// <summary>
		/// Returns a single int for the chosen element type.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GenerateUniqueTagValue([In] esriTinElementType Type);

		/// <summary>
		/// ITinAdvanced2 repeats the ITinAdvanced members as explicit implementations with their
		/// own slots and adds cancellation, extent, count and index members that only it exposes.
		/// </summary>
		extern bool ITinAdvanced2.IsEmpty {
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		extern bool ITinAdvanced2.IsDelaunay {
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITinAdvanced2.SaveAs([In, MarshalAs(UnmanagedType.BStr)] string newName, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object pOverWrite);
		extern IEnvelope ITinAdvanced2.Extent {
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		extern int ITinAdvanced2.DataNodeCount {
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		extern int ITinAdvanced2.DataEdgeCount {
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		extern int ITinAdvanced2.DataTriangleCount {
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		extern double ITinAdvanced2.ZFactor {
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		extern int ITinAdvanced2.Version {
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			get;
		}
		extern bool ITinAdvanced2.HasNodeTagValues {
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		extern bool ITinAdvanced2.HasEdgeTagValues {
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		extern bool ITinAdvanced2.HasTriangleTagValues {
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		extern IFields ITinAdvanced2.Fields {
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// Holds an ITrackCancel interface pointer on the native object; the setter passes the
		/// caller's object in, so the native side keeps a reference to that same object.
		/// </summary>
		extern ITrackCancel ITinAdvanced2.TrackCancel {
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}
		/// <summary>
		/// Read-write bool on the native object, reachable only through an ITinAdvanced2 reference.
		/// </summary>
		extern bool ITinAdvanced2.ProcessCancelled {
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		/// <summary>
		/// Returns the object's surface view as an ISurface interface pointer.
		/// </summary>
		extern ISurface ITinAdvanced2.Surface {
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITinAdvanced2.SetEmpty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITinAdvanced2.Init([In, MarshalAs(UnmanagedType.BStr)] string Name);
		/// <summary>
		/// Int property kept on the native object; explicit, so a TinClass reference has to be cast
		/// to ITinAdvanced2 to read or set it.
		/// </summary>
		extern int ITinAdvanced2.Flag {
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		/// <summary>
		/// FullExtent and the hidden SuperNodeExtent are separate getters, distinct from the Extent
		/// members.
		/// </summary>
		extern IEnvelope ITinAdvanced2.FullExtent {
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		extern IEnvelope ITinAdvanced2.SuperNodeExtent {
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// Explicit duplicate of the public IsVoidZ, forwarded through the ITinAdvanced2 slot.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool ITinAdvanced2.IsVoidZ([In] double Value);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IEnumTinNode ITinAdvanced2.MakeNodeEnumerator([In, MarshalAs(UnmanagedType.Interface)] IEnvelope pAreaOfInterest, [In] int Criteria, [In, MarshalAs(UnmanagedType.Interface)] ITinFilter pFilter);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IEnumTinEdge ITinAdvanced2.MakeEdgeEnumerator([In, MarshalAs(UnmanagedType.Interface)] IEnvelope pAreaOfInterest, [In] int Criteria, [In, MarshalAs(UnmanagedType.Interface)] ITinFilter pFilter);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IEnumTinTriangle ITinAdvanced2.MakeTriangleEnumerator([In, MarshalAs(UnmanagedType.Interface)] IEnvelope pAreaOfInterest, [In] int Criteria, [In, MarshalAs(UnmanagedType.Interface)] ITinFilter pFilter);
		/// <summary>
		/// NodeCount, EdgeCount and TriangleCount exist only as explicit members, here and for
		/// NodeCount on ITinNodeCollection, so they cannot be read through a TinClass reference
		/// without a cast.
		/// </summary>
		extern int ITinAdvanced2.NodeCount {
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// Explicit counterpart of the public GetNode; which one runs depends on whether the caller
		/// holds an ITinAdvanced2 reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ITinNode ITinAdvanced2.GetNode([In] int Index);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITinAdvanced2.QueryNode([In] int Index, [MarshalAs(UnmanagedType.Interface)] ITinNode pNode);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITinAdvanced2.QueryNodeAsPoint([In] int Index, [MarshalAs(UnmanagedType.Interface)] IPoint pPoint);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITinAdvanced2.QueryNodeAsWKSPointZ([In] int Index, [ComAliasName("esriSystem.WKSPointZ")] out WKSPointZ pPoint);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern double ITinAdvanced2.GetNodeZ([In] int Index);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int ITinAdvanced2.GetNodeTagValue([In] int Index);
		/// <summary>
		/// Explicit only, like NodeCount.
		/// </summary>
		extern int ITinAdvanced2.EdgeCount {
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ITinEdge ITinAdvanced2.GetEdge([In] int Index);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITinAdvanced2.QueryEdge([In] int Index, [MarshalAs(UnmanagedType.Interface)] ITinEdge pEdge);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITinAdvanced2.QueryEdgeAsLine([In] int Index, [MarshalAs(UnmanagedType.Interface)] ILine pLine);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITinAdvanced2.QueryEdgeAsWKSPointZs([In] int Index, [ComAliasName("esriSystem.WKSPointZ")] out WKSPointZ pFrom, [ComAliasName("esriSystem.WKSPointZ")] out WKSPointZ pTo);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int ITinAdvanced2.GetEdgeTagValue([In] int Index);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITinAdvanced2.GetEdgeType([In] int edgeIndex, out esriTinEdgeType pType);
		/// <summary>
		/// Explicit only, like NodeCount.
		/// </summary>
		extern int ITinAdvanced2.TriangleCount {
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ITinTriangle ITinAdvanced2.GetTriangle([In] int Index);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITinAdvanced2.QueryTriangle([In] int Index, [MarshalAs(UnmanagedType.Interface)] ITinTriangle pTriangle);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITinAdvanced2.QueryTriangleAsRing([In] int Index, [MarshalAs(UnmanagedType.Interface)] IRing pRing);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITinAdvanced2.QueryTriangleAsWKSPointZs([In] int Index, [ComAliasName("esriSystem.WKSPointZ")] out WKSPointZ pPi, [ComAliasName("esriSystem.WKSPointZ")] out WKSPointZ pPj, [ComAliasName("esriSystem.WKSPointZ")] out WKSPointZ pPk);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int ITinAdvanced2.GetTriangleTagValue([In] int Index);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITinAdvanced2.QueryNearestNode([In, MarshalAs(UnmanagedType.Interface)] IPoint pPoint, [MarshalAs(UnmanagedType.Interface)] ITinNode pNode, ref double pDistance);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITinAdvanced2.QueryNearestEdge([In, MarshalAs(UnmanagedType.Interface)] IPoint pPoint, [MarshalAs(UnmanagedType.Interface)] ITinEdge pEdge, ref double pDistance);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ITinTriangle ITinAdvanced2.FindTriangle([In, MarshalAs(UnmanagedType.Interface)] IPoint pPoint);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ITinNodeArray ITinAdvanced2.FindNaturalNeighbors([In, MarshalAs(UnmanagedType.Interface)] IPoint pPoint);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ITinTriangleArray ITinAdvanced2.FindTriangleNeighborhood([In, MarshalAs(UnmanagedType.Interface)] IPoint pPoint);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ITinPolyline ITinAdvanced2.ExtractPolyline([In, MarshalAs(UnmanagedType.Interface)] ITinEdge pSeed, [In, MarshalAs(UnmanagedType.Interface)] ITinFilter pFilter);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ITinPolygon ITinAdvanced2.ExtractPolygon([In, MarshalAs(UnmanagedType.Interface)] ITinElement pSeed, [In, MarshalAs(UnmanagedType.Interface)] ITinFilter pFilter, [In] bool bStopAtEnforcedEdge);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IEnumTinTriangle ITinAdvanced2.GetTriangleSeeds([In, MarshalAs(UnmanagedType.Interface)] ITinDynamicFilter pFilter, [In] bool bStopAtEnforcedEdge);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITinAdvanced2.ConvertToPolygons([MarshalAs(UnmanagedType.Interface)] IFeatureClass pFeatureClass, [In, MarshalAs(UnmanagedType.Interface)] ITinDynamicFilter pFilter, [In] bool bStopAtEnforcedEdge, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object pFieldName);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IPolygon ITinAdvanced2.GetDataArea();
		/// <summary>
		/// Explicit indexer keyed by element type; it is reached as ((ITinAdvanced2)tin)[type] and
		/// returns an int.
		/// </summary>
		extern int ITinAdvanced2.this[[In] esriTinElementType Type] {
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ILongArray ITinAdvanced2.GetUniqueTagValues([In] esriTinElementType Type);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int ITinAdvanced2.GenerateUniqueTagValue([In] esriTinElementType Type);

		/// <summary>
		/// Returns the source type of the node at nodeIndex as an enum.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern esriTinNodeSourceType GetNodeSource([In] int nodeIndex);
		/// <summary>
		/// Five out ints are filled in a single call; the caller declares each variable, and their
		/// order follows the parameter list.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetNodeSourceCounts(out int pcOriginal, out int pcSuper, out int pcDensified, out int pcIntersection, out int pcUnknown);
		/// <summary>
		/// bEnforcedEdgesOnly is forwarded unchanged; the degree comes back as an int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetNodeDegree([In] int nodeIndex, [In] bool bEnforcedEdgesOnly);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsNodeOnDomainBoundary([In] int nodeIndex);
		/// <summary>
		/// Three counts come back through out ints, in the order hard, soft, tag-value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSpecialEdgeCounts(out int pcHardDataEdges, out int pcSoftDataEdges, out int pcTagValueDataEdges);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool HasEdgeType([In] esriTinEdgeType Type);
		/// <summary>
		/// Left and right triangle lookups take an edge index and return a triangle index, so
		/// topology can be walked with ints alone and no element objects.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetLeftTriangleIndex([In] int edgeIndex);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetRightTriangleIndex([In] int edgeIndex);
		/// <summary>
		/// The begin and end node indices come back through two out ints.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryBeginEndNodeIndices([In] int edgeIndex, out int pBegin, out int pEnd);
		/// <summary>
		/// Returns another edge index for the given edge; it can be combined with
		/// GetLeftTriangleIndex and GetRightTriangleIndex in index-only walks.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetNeighborEdgeIndex([In] int edgeIndex);
		/// <summary>
		/// Node and edge indices of a triangle arrive through three out ints each.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryTriangleNodeIndices([In] int triangleIndex, out int pA, out int pB, out int pC);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryTriangleEdgeIndices([In] int triangleIndex, out int pA, out int pB, out int pC);
		/// <summary>
		/// The ILongArray is the caller's object, filled in place; it must be created before the
		/// call, and the method cannot hand back a different array.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryNodeIndicesAroundNode([In] int nodeIndex, [MarshalAs(UnmanagedType.Interface)] ILongArray pNodes);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryEdgeIndicesAroundNode([In] int nodeIndex, [MarshalAs(UnmanagedType.Interface)] ILongArray pEdges);
		/// <summary>
		/// Same fill-in contract as QueryEdgeIndicesAroundNode, into a caller-made ILongArray.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryAllEdgeIndicesAroundNode([In] int nodeIndex, [MarshalAs(UnmanagedType.Interface)] ILongArray pEdges);
		/// <summary>
		/// Triangle indices around a node go into the caller's ILongArray.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryTriangleIndicesAroundNode([In] int nodeIndex, [MarshalAs(UnmanagedType.Interface)] ILongArray pTriangles);
		/// <summary>
		/// Point-driven index queries: the point goes in and the indices are written into the
		/// caller's array.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryNaturalNeighborIndices([In, MarshalAs(UnmanagedType.Interface)] IPoint pPoint, [MarshalAs(UnmanagedType.Interface)] ILongArray pNodes);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryTriangleNeighborhoodIndices([In, MarshalAs(UnmanagedType.Interface)] IPoint pPoint, [MarshalAs(UnmanagedType.Interface)] ILongArray pTriangles);
		/// <summary>
		/// The element type and index select the element; its geometry is written into the
		/// caller-made IGeometry, which must be of a type able to hold it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryElementAsGeometry([In] esriTinElementType Type, [In] int Index, [MarshalAs(UnmanagedType.Interface)] IGeometry pGeometry);
		/// <summary>
		/// Takes bare X and Y doubles instead of a point object; two caller-made arrays receive
		/// neighbour indices and weights.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryNeighborsAndWeights([In] double X, [In] double Y, [MarshalAs(UnmanagedType.Interface)] ILongArray pNeighbors, [MarshalAs(UnmanagedType.Interface)] IDoubleArray pWeights);
		/// <summary>
		/// Index form of FindTriangle: it returns an int instead of a triangle object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int FindTriangleIndex([In, MarshalAs(UnmanagedType.Interface)] IPoint pPoint);
		/// <summary>
		/// The three inside-data-area tests each take an index into their own element table and
		/// return a bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsTriangleInsideDataArea([In] int triangleIndex);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEdgeInsideDataArea([In] int edgeIndex);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsNodeInsideDataArea([In] int nodeIndex);
		/// <summary>
		/// Unlike the Query methods, both arrays are out parameters, so the native side creates
		/// them and the caller passes only uninitialised variables.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetCountedUniqueTagValues([In] esriTinElementType Type, [MarshalAs(UnmanagedType.Interface)] out ILongArray ppValues, [MarshalAs(UnmanagedType.Interface)] out ILongArray ppCounts);
		/// <summary>
		/// Evaluates a Z at bare X and Y doubles and returns it directly.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern double GetNaturalNeighborZ([In] double X, [In] double Y);
		/// <summary>
		/// Takes three parameters; the ConvertToPolylines further down adds a bSkipDensifiedNodes
		/// bool, and C# picks between them by argument count.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ConvertToPolylines([MarshalAs(UnmanagedType.Interface)] IFeatureClass pFeatureClass, [In, MarshalAs(UnmanagedType.Interface)] ITinDynamicFilter pFilter, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object pFieldName);
		/// <summary>
		/// Like SaveAs, but with an esriTinVersion argument; pOverWrite is again an optional
		/// VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SaveAsVersion([In, MarshalAs(UnmanagedType.BStr)] string newName, [In] esriTinVersion ver, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object pOverWrite);
		/// <summary>
		/// FRestricted hides the method from scripting clients; .NET code can still call it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void FreeMemory();
		/// <summary>
		/// Previous and next edge within a triangle both map an edge index to another edge index.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetPreviousEdgeIndexInTriangle([In] int edgeIndex);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetNextEdgeIndexInTriangle([In] int edgeIndex);
		/// <summary>
		/// Clockwise and counter-clockwise neighbours are separate calls, each returning one edge
		/// index.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetNextCWEdgeIndex([In] int edgeIndex);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetNextCCWEdgeIndex([In] int edgeIndex);
		/// <summary>
		/// Needs both a local node index and a triangle index; results go into the caller-made
		/// ILongArray for the chosen element type.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryElementIndicesAroundNode([In] esriTinElementType Type, [In] int localNodeIndex, [In] int triangleIndex, [MarshalAs(UnmanagedType.Interface)] ILongArray pIndices);

		/// <summary>
		/// ITinNodeCollection repeats the node accessors as explicit members; its NodeCount is the
		/// only count reachable through this interface.
		/// </summary>
		extern int ITinNodeCollection.NodeCount {
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ITinNode ITinNodeCollection.GetNode([In] int Index);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITinNodeCollection.QueryNode([In] int Index, [MarshalAs(UnmanagedType.Interface)] ITinNode pNode);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITinNodeCollection.QueryNodeAsPoint([In] int Index, [MarshalAs(UnmanagedType.Interface)] IPoint pPoint);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITinNodeCollection.QueryNodeAsWKSPointZ([In] int Index, [ComAliasName("esriSystem.WKSPointZ")] out WKSPointZ pPoint);
		/// <summary>
		/// Hidden from browsers but callable; returns a polygon for the node without a clipping
		/// argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPolygon GetVoronoiRegionNoClip([In] int nodeIndex);
		/// <summary>
		/// The clipping polygon goes in as an interface pointer; the result is a new polygon
		/// object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPolygon GetVoronoiRegion([In] int nodeIndex, [In, MarshalAs(UnmanagedType.Interface)] IPolygon pClippingPolygon);
		/// <summary>
		/// Writes regions into the given feature class; both field names cross as BSTRs.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ConvertToVoronoiRegions([MarshalAs(UnmanagedType.Interface)] IFeatureClass pFeatureClass, [In, MarshalAs(UnmanagedType.Interface)] ITinFilter pFilter, [In, MarshalAs(UnmanagedType.Interface)] IPolygon pClippingPolygon, [In, MarshalAs(UnmanagedType.BStr)] string indexFieldName, [In, MarshalAs(UnmanagedType.BStr)] string tagFieldName);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern double ITinNodeCollection.GetNodeZ([In] int Index);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int ITinNodeCollection.GetNodeTagValue([In] int Index);
		extern bool ITinNodeCollection.HasNodeTagValues {
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// A public method named like a property getter and marked SpecialName; callers holding a
		/// TinClass call it as an ordinary method with X and Y, while the interface indexers below
		/// serve interface references.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern double get_Z(double X, double Y);
		/// <summary>
		/// Getter-named method returning the domain polygon; ISurface, IFunctionalSurface,
		/// ITinSurface and ITinSurface2 each also expose Domain through their own explicit
		/// property.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPolygon get_Domain();
		/// <summary>
		/// The output geometry comes back through an out parameter; pStepSize is an optional
		/// VARIANT, so Type.Missing leaves it to the native default.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InterpolateShape([In, MarshalAs(UnmanagedType.Interface)] IGeometry pShape, [MarshalAs(UnmanagedType.Interface)] out IGeometry ppOutShape, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object pStepSize);
		/// <summary>
		/// maxStripSize is forwarded as given, and the multipatch comes back through an out
		/// parameter; ITinSurface2 binds the same signature to its own explicit member.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InterpolateAsMultiPatch([In, MarshalAs(UnmanagedType.Interface)] IPolygon pShape, [In] int maxStripSize, [MarshalAs(UnmanagedType.Interface)] out IMultiPatch ppMultiPatch);

		/// <summary>
		/// Explicit indexer, so ((ISurface)tin)[x, y] reaches this slot; code holding a TinClass
		/// uses get_Z instead.
		/// </summary>
		extern double ISurface.this[double X, double Y] {
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// ISurface and IFunctionalSurface each get their own explicit Domain getter and vtable
		/// slot.
		/// </summary>
		extern IPolygon ISurface.Domain {
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		extern IPolygon IFunctionalSurface.Domain {
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// Explicit ISurface ZFactor; its getter and setter use ISurface's slots, not those of the
		/// ITinAdvanced members.
		/// </summary>
		extern double ISurface.ZFactor {
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		/// <summary>
		/// referenceHeight and the plane enum are passed by value; the area comes back as a double.
		/// GetSurfaceArea and GetVolume share this shape.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern double GetProjectedArea([In] double referenceHeight, [In] esriPlaneReferenceType Type);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern double GetSurfaceArea([In] double referenceHeight, [In] esriPlaneReferenceType Type);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern double GetVolume([In] double reference, [In] esriPlaneReferenceType Type);
		/// <summary>
		/// The caller supplies the IVector3D, which receives the normal in place.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryNormal([In, MarshalAs(UnmanagedType.Interface)] IPoint pLocation, [MarshalAs(UnmanagedType.Interface)] IVector3D pNormal);
		/// <summary>
		/// Restricted, and returns the normal as a WKSPointZ struct by value instead of filling a
		/// vector object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[return: ComAliasName("esriSystem.WKSPointZ")]
		public virtual extern WKSPointZ GetNormal([In, MarshalAs(UnmanagedType.Interface)] IPoint pLocation);
		/// <summary>
		/// Takes bare X and Y instead of an IPoint and returns a WKSPointZ struct.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[return: ComAliasName("esriSystem.WKSPointZ")]
		public virtual extern WKSPointZ FindNormal([In] double X, [In] double Y);
		/// <summary>
		/// Elevation, slope and aspect queries each take one IPoint and return a double.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern double GetElevation([In, MarshalAs(UnmanagedType.Interface)] IPoint pPoint);
		/// <summary>
		/// Degrees, radians and percent are separate calls, so a caller picks the unit by choosing
		/// the method.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern double GetSlopeDegrees([In, MarshalAs(UnmanagedType.Interface)] IPoint pPoint);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern double GetSlopeRadians([In, MarshalAs(UnmanagedType.Interface)] IPoint pPoint);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern double GetSlopePercent([In, MarshalAs(UnmanagedType.Interface)] IPoint pPoint);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern double GetAspectDegrees([In, MarshalAs(UnmanagedType.Interface)] IPoint pPoint);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern double GetAspectRadians([In, MarshalAs(UnmanagedType.Interface)] IPoint pPoint);
		/// <summary>
		/// Explicit ISurface duplicate of the public IsVoidZ.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool ISurface.IsVoidZ([In] double Value);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ISurface.InterpolateShape([In, MarshalAs(UnmanagedType.Interface)] IGeometry pShape, [MarshalAs(UnmanagedType.Interface)] out IGeometry ppOutShape, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object pStepSize);
		/// <summary>
		/// Like InterpolateShape but without a step argument; the result comes back through an out
		/// IGeometry.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InterpolateShapeVertices([In, MarshalAs(UnmanagedType.Interface)] IGeometry pShape, [MarshalAs(UnmanagedType.Interface)] out IGeometry ppOutShape);
		/// <summary>
		/// The profile geometry comes back through an out parameter; pStepSize is an optional
		/// VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetProfile([In, MarshalAs(UnmanagedType.Interface)] IGeometry pShape, [MarshalAs(UnmanagedType.Interface)] out IGeometry ppProfile, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object pStepSize);
		/// <summary>
		/// Three out objects and an out bool come back together, so the caller declares all four.
		/// The two bools are inputs, and pRefractionFactor is an optional VARIANT that takes
		/// Type.Missing when not given.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetLineOfSight([In, MarshalAs(UnmanagedType.Interface)] IPoint pObserver, [In, MarshalAs(UnmanagedType.Interface)] IPoint pTarget, [MarshalAs(UnmanagedType.Interface)] out IPoint ppObstruction, [MarshalAs(UnmanagedType.Interface)] out IPolyline ppVisibleLines, [MarshalAs(UnmanagedType.Interface)] out IPolyline ppInvisibleLines, out bool pbIsVisible, [In] bool bApplyCurvature, [In] bool bApplyRefraction, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object pRefractionFactor);
		/// <summary>
		/// The length comes back through an out double; the step is an optional VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QuerySurfaceLength([In, MarshalAs(UnmanagedType.Interface)] IGeometry pShape, out double pLength, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object pStepSize);
		/// <summary>
		/// Locate returns one point object; LocateAll returns a double array. Both take the ray and
		/// an int hint.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPoint Locate([In, MarshalAs(UnmanagedType.Interface)] IRay pRay, [In] int hint);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IDoubleArray LocateAll([In, MarshalAs(UnmanagedType.Interface)] IRay pRay, [In] int hint);
		/// <summary>
		/// The contour polyline and its elevation both come back through out parameters.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetContour([In, MarshalAs(UnmanagedType.Interface)] IPoint pPoint, [MarshalAs(UnmanagedType.Interface)] out IPolyline ppContour, out double pElevation);
		/// <summary>
		/// Break values go in as a double array, and results go into the given feature class; the
		/// field name is a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ContourList([In, MarshalAs(UnmanagedType.Interface)] IDoubleArray pBreaks, [MarshalAs(UnmanagedType.Interface)] IFeatureClass pFeatureClass, [In, MarshalAs(UnmanagedType.BStr)] string FieldName, [In] int digitsAfterDecimalPoint);
		/// <summary>
		/// Reference height and interval are plain doubles; output goes into the supplied feature
		/// class.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Contour([In] double referenceContourHeight, [In] double interval, [MarshalAs(UnmanagedType.Interface)] IFeatureClass pFeatureClass, [In, MarshalAs(UnmanagedType.BStr)] string FieldName, [In] int digitsAfterDecimalPoint);
		/// <summary>
		/// Class breaks and codes go in as arrays; FieldName is an optional VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AsPolygons([MarshalAs(UnmanagedType.Interface)] IFeatureClass pFeatureClass, [In] esriSurfaceConversionType Type, [In, MarshalAs(UnmanagedType.Interface)] IDoubleArray pClassBreaks, [In, MarshalAs(UnmanagedType.Interface)] ILongArray pClassCodes, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object FieldName);
		/// <summary>
		/// Returns a polyline object for the given start point.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPolyline GetSteepestPath([In, MarshalAs(UnmanagedType.Interface)] IPoint pPoint);
		/// <summary>
		/// Both object arguments are marshalled as VARIANTs in the In direction only, so the
		/// VARIANT itself is never written back to the caller's variables.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryPixelBlock([In] double xOrigin, [In] double yOrigin, [In] double xPixelSize, [In] double yPixelSize, [In] esriRasterizationType Type, [In, MarshalAs(UnmanagedType.Struct)] object valueForNoData, [In, MarshalAs(UnmanagedType.Struct)] object block);

		/// <summary>
		/// ITinSurface repeats the surface members as explicit implementations; a call through an
		/// ITinSurface reference lands on these, not on the public methods above.
		/// </summary>
		extern double ITinSurface.this[double X, double Y] {
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		extern IPolygon ITinSurface.Domain {
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		extern double ITinSurface.ZFactor {
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern double ITinSurface.GetProjectedArea([In] double referenceHeight, [In] esriPlaneReferenceType Type);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern double ITinSurface.GetSurfaceArea([In] double referenceHeight, [In] esriPlaneReferenceType Type);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern double ITinSurface.GetVolume([In] double reference, [In] esriPlaneReferenceType Type);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITinSurface.QueryNormal([In, MarshalAs(UnmanagedType.Interface)] IPoint pLocation, [MarshalAs(UnmanagedType.Interface)] IVector3D pNormal);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[return: ComAliasName("esriSystem.WKSPointZ")]
		extern WKSPointZ ITinSurface.GetNormal([In, MarshalAs(UnmanagedType.Interface)] IPoint pLocation);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[return: ComAliasName("esriSystem.WKSPointZ")]
		extern WKSPointZ ITinSurface.FindNormal([In] double X, [In] double Y);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern double ITinSurface.GetElevation([In, MarshalAs(UnmanagedType.Interface)] IPoint pPoint);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern double ITinSurface.GetSlopeDegrees([In, MarshalAs(UnmanagedType.Interface)] IPoint pPoint);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern double ITinSurface.GetSlopeRadians([In, MarshalAs(UnmanagedType.Interface)] IPoint pPoint);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern double ITinSurface.GetSlopePercent([In, MarshalAs(UnmanagedType.Interface)] IPoint pPoint);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern double ITinSurface.GetAspectDegrees([In, MarshalAs(UnmanagedType.Interface)] IPoint pPoint);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern double ITinSurface.GetAspectRadians([In, MarshalAs(UnmanagedType.Interface)] IPoint pPoint);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool ITinSurface.IsVoidZ([In] double Value);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITinSurface.InterpolateShape([In, MarshalAs(UnmanagedType.Interface)] IGeometry pShape, [MarshalAs(UnmanagedType.Interface)] out IGeometry ppOutShape, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object pStepSize);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITinSurface.InterpolateShapeVertices([In, MarshalAs(UnmanagedType.Interface)] IGeometry pShape, [MarshalAs(UnmanagedType.Interface)] out IGeometry ppOutShape);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITinSurface.GetProfile([In, MarshalAs(UnmanagedType.Interface)] IGeometry pShape, [MarshalAs(UnmanagedType.Interface)] out IGeometry ppProfile, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object pStepSize);
		/// <summary>
		/// Restricted getter available only through ITinSurface; ITinSurface2 has its own copy
		/// further down.
		/// </summary>
		extern bool ITinSurface.CanDoCurvature {
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
			get;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITinSurface.GetLineOfSight([In, MarshalAs(UnmanagedType.Interface)] IPoint pObserver, [In, MarshalAs(UnmanagedType.Interface)] IPoint pTarget, [MarshalAs(UnmanagedType.Interface)] out IPoint ppObstruction, [MarshalAs(UnmanagedType.Interface)] out IPolyline ppVisibleLines, [MarshalAs(UnmanagedType.Interface)] out IPolyline ppInvisibleLines, out bool pbIsVisible, [In] bool bApplyCurvature, [In] bool bApplyRefraction, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object pRefractionFactor);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITinSurface.QuerySurfaceLength([In, MarshalAs(UnmanagedType.Interface)] IGeometry pShape, out double pLength, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object pStepSize);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IPoint ITinSurface.Locate([In, MarshalAs(UnmanagedType.Interface)] IRay pRay, [In] int hint);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IDoubleArray ITinSurface.LocateAll([In, MarshalAs(UnmanagedType.Interface)] IRay pRay, [In] int hint);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITinSurface.GetContour([In, MarshalAs(UnmanagedType.Interface)] IPoint pPoint, [MarshalAs(UnmanagedType.Interface)] out IPolyline ppContour, out double pElevation);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITinSurface.ContourList([In, MarshalAs(UnmanagedType.Interface)] IDoubleArray pBreaks, [MarshalAs(UnmanagedType.Interface)] IFeatureClass pFeatureClass, [In, MarshalAs(UnmanagedType.BStr)] string FieldName, [In] int digitsAfterDecimalPoint);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITinSurface.Contour([In] double referenceContourHeight, [In] double interval, [MarshalAs(UnmanagedType.Interface)] IFeatureClass pFeatureClass, [In, MarshalAs(UnmanagedType.BStr)] string FieldName, [In] int digitsAfterDecimalPoint);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITinSurface.AsPolygons([MarshalAs(UnmanagedType.Interface)] IFeatureClass pFeatureClass, [In] esriSurfaceConversionType Type, [In, MarshalAs(UnmanagedType.Interface)] IDoubleArray pClassBreaks, [In, MarshalAs(UnmanagedType.Interface)] ILongArray pClassCodes, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object FieldName);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IPolyline ITinSurface.GetSteepestPath([In, MarshalAs(UnmanagedType.Interface)] IPoint pPoint);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITinSurface.QueryPixelBlock([In] double xOrigin, [In] double yOrigin, [In] double xPixelSize, [In] double yPixelSize, [In] esriRasterizationType Type, [In, MarshalAs(UnmanagedType.Struct)] object valueForNoData, [In, MarshalAs(UnmanagedType.Struct)] object block);
		/// <summary>
		/// Setter-named method taking the position by ref struct and marked In, so the native side
		/// reads the struct but does not write it back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_SunPosition([In, ComAliasName("esriSystem.WKSPointZ")] ref WKSPointZ pPosition);
		/// <summary>
		/// Getter-named counterpart returning the position as a WKSPointZ by value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: ComAliasName("esriSystem.WKSPointZ")]
		public virtual extern WKSPointZ get_SunPosition();
		/// <summary>
		/// Hidden member taking three points by reference and returning a double.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern double GetIntensity([In, ComAliasName("esriSystem.WKSPointZ")] ref WKSPointZ pPi, [In, ComAliasName("esriSystem.WKSPointZ")] ref WKSPointZ pPj, [In, ComAliasName("esriSystem.WKSPointZ")] ref WKSPointZ pPk);
		/// <summary>
		/// Restricted: three points and two Z bounds go in, and the count and region come back
		/// through out parameters.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void QueryElevationBand([In, ComAliasName("esriSystem.WKSPointZ")] ref WKSPointZ pPi, [In, ComAliasName("esriSystem.WKSPointZ")] ref WKSPointZ pPj, [In, ComAliasName("esriSystem.WKSPointZ")] ref WKSPointZ pPk, [In] double zLowerBound, [In] double zUpperBound, out int pCount, [ComAliasName("esriSystem.WKSPointZ")] out WKSPointZ pRegion);
		/// <summary>
		/// This restricted group computes from three caller-given points only, with no triangle
		/// index, so it can be used on points outside the stored tables.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[return: ComAliasName("esriSystem.WKSPointZ")]
		public virtual extern WKSPointZ GetTriNormal([In, ComAliasName("esriSystem.WKSPointZ")] ref WKSPointZ pPi, [In, ComAliasName("esriSystem.WKSPointZ")] ref WKSPointZ pPj, [In, ComAliasName("esriSystem.WKSPointZ")] ref WKSPointZ pPk);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[return: ComAliasName("esriSystem.WKSPointZ")]
		public virtual extern WKSPointZ GetUnitTriNormal([In, ComAliasName("esriSystem.WKSPointZ")] ref WKSPointZ pPi, [In, ComAliasName("esriSystem.WKSPointZ")] ref WKSPointZ pPj, [In, ComAliasName("esriSystem.WKSPointZ")] ref WKSPointZ pPk);
		/// <summary>
		/// Slope and aspect per point triple come as separate radians, degrees and percent calls,
		/// each returning a double.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern double GetTriSlopeRadians([In, ComAliasName("esriSystem.WKSPointZ")] ref WKSPointZ pPi, [In, ComAliasName("esriSystem.WKSPointZ")] ref WKSPointZ pPj, [In, ComAliasName("esriSystem.WKSPointZ")] ref WKSPointZ pPk);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern double GetTriSlopeDegrees([In, ComAliasName("esriSystem.WKSPointZ")] ref WKSPointZ pPi, [In, ComAliasName("esriSystem.WKSPointZ")] ref WKSPointZ pPj, [In, ComAliasName("esriSystem.WKSPointZ")] ref WKSPointZ pPk);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern double GetTriSlopePercent([In, ComAliasName("esriSystem.WKSPointZ")] ref WKSPointZ pPi, [In, ComAliasName("esriSystem.WKSPointZ")] ref WKSPointZ pPj, [In, ComAliasName("esriSystem.WKSPointZ")] ref WKSPointZ pPk);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern double GetTriAspectRadians([In, ComAliasName("esriSystem.WKSPointZ")] ref WKSPointZ pPi, [In, ComAliasName("esriSystem.WKSPointZ")] ref WKSPointZ pPj, [In, ComAliasName("esriSystem.WKSPointZ")] ref WKSPointZ pPk);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern double GetTriAspectDegrees([In, ComAliasName("esriSystem.WKSPointZ")] ref WKSPointZ pPi, [In, ComAliasName("esriSystem.WKSPointZ")] ref WKSPointZ pPj, [In, ComAliasName("esriSystem.WKSPointZ")] ref WKSPointZ pPk);
		/// <summary>
		/// Returns a surface element object for the point.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ITinSurfaceElement GetSurfaceElement([In, MarshalAs(UnmanagedType.Interface)] IPoint pPoint);
		/// <summary>
		/// pVolume, pSurfaceArea and pProjectedArea are In/Out optional VARIANTs: values go in, and
		/// after the call each variable holds whatever the native side wrote back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetPartialVolumeAndArea([In] double referenceHeight, [In] esriPlaneReferenceType Type, [In, MarshalAs(UnmanagedType.Interface)] IEnumTinTriangle pTriangles, [In, Out, Optional, MarshalAs(UnmanagedType.Struct)] ref object pVolume, [In, Out, Optional, MarshalAs(UnmanagedType.Struct)] ref object pSurfaceArea, [In, Out, Optional, MarshalAs(UnmanagedType.Struct)] ref object pProjectedArea);

		/// <summary>
		/// ITinSurface2 repeats the ITinSurface members explicitly and adds
		/// RasterInterpolationMethod and InterpolateAsMultiPatch.
		/// </summary>
		extern double ITinSurface2.this[double X, double Y] {
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		extern IPolygon ITinSurface2.Domain {
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		extern double ITinSurface2.ZFactor {
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern double ITinSurface2.GetProjectedArea([In] double referenceHeight, [In] esriPlaneReferenceType Type);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern double ITinSurface2.GetSurfaceArea([In] double referenceHeight, [In] esriPlaneReferenceType Type);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern double ITinSurface2.GetVolume([In] double reference, [In] esriPlaneReferenceType Type);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITinSurface2.QueryNormal([In, MarshalAs(UnmanagedType.Interface)] IPoint pLocation, [MarshalAs(UnmanagedType.Interface)] IVector3D pNormal);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[return: ComAliasName("esriSystem.WKSPointZ")]
		extern WKSPointZ ITinSurface2.GetNormal([In, MarshalAs(UnmanagedType.Interface)] IPoint pLocation);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[return: ComAliasName("esriSystem.WKSPointZ")]
		extern WKSPointZ ITinSurface2.FindNormal([In] double X, [In] double Y);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern double ITinSurface2.GetElevation([In, MarshalAs(UnmanagedType.Interface)] IPoint pPoint);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern double ITinSurface2.GetSlopeDegrees([In, MarshalAs(UnmanagedType.Interface)] IPoint pPoint);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern double ITinSurface2.GetSlopeRadians([In, MarshalAs(UnmanagedType.Interface)] IPoint pPoint);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern double ITinSurface2.GetSlopePercent([In, MarshalAs(UnmanagedType.Interface)] IPoint pPoint);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern double ITinSurface2.GetAspectDegrees([In, MarshalAs(UnmanagedType.Interface)] IPoint pPoint);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern double ITinSurface2.GetAspectRadians([In, MarshalAs(UnmanagedType.Interface)] IPoint pPoint);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool ITinSurface2.IsVoidZ([In] double Value);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITinSurface2.InterpolateShape([In, MarshalAs(UnmanagedType.Interface)] IGeometry pShape, [MarshalAs(UnmanagedType.Interface)] out IGeometry ppOutShape, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object pStepSize);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITinSurface2.InterpolateShapeVertices([In, MarshalAs(UnmanagedType.Interface)] IGeometry pShape, [MarshalAs(UnmanagedType.Interface)] out IGeometry ppOutShape);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITinSurface2.GetProfile([In, MarshalAs(UnmanagedType.Interface)] IGeometry pShape, [MarshalAs(UnmanagedType.Interface)] out IGeometry ppProfile, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object pStepSize);
		/// <summary>
		/// Restricted getter; this is the ITinSurface2 slot, separate from the ITinSurface one.
		/// </summary>
		extern bool ITinSurface2.CanDoCurvature {
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
			get;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITinSurface2.GetLineOfSight([In, MarshalAs(UnmanagedType.Interface)] IPoint pObserver, [In, MarshalAs(UnmanagedType.Interface)] IPoint pTarget, [MarshalAs(UnmanagedType.Interface)] out IPoint ppObstruction, [MarshalAs(UnmanagedType.Interface)] out IPolyline ppVisibleLines, [MarshalAs(UnmanagedType.Interface)] out IPolyline ppInvisibleLines, out bool pbIsVisible, [In] bool bApplyCurvature, [In] bool bApplyRefraction, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object pRefractionFactor);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITinSurface2.QuerySurfaceLength([In, MarshalAs(UnmanagedType.Interface)] IGeometry pShape, out double pLength, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object pStepSize);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IPoint ITinSurface2.Locate([In, MarshalAs(UnmanagedType.Interface)] IRay pRay, [In] int hint);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IDoubleArray ITinSurface2.LocateAll([In, MarshalAs(UnmanagedType.Interface)] IRay pRay, [In] int hint);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITinSurface2.GetContour([In, MarshalAs(UnmanagedType.Interface)] IPoint pPoint, [MarshalAs(UnmanagedType.Interface)] out IPolyline ppContour, out double pElevation);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITinSurface2.ContourList([In, MarshalAs(UnmanagedType.Interface)] IDoubleArray pBreaks, [MarshalAs(UnmanagedType.Interface)] IFeatureClass pFeatureClass, [In, MarshalAs(UnmanagedType.BStr)] string FieldName, [In] int digitsAfterDecimalPoint);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITinSurface2.Contour([In] double referenceContourHeight, [In] double interval, [MarshalAs(UnmanagedType.Interface)] IFeatureClass pFeatureClass, [In, MarshalAs(UnmanagedType.BStr)] string FieldName, [In] int digitsAfterDecimalPoint);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITinSurface2.AsPolygons([MarshalAs(UnmanagedType.Interface)] IFeatureClass pFeatureClass, [In] esriSurfaceConversionType Type, [In, MarshalAs(UnmanagedType.Interface)] IDoubleArray pClassBreaks, [In, MarshalAs(UnmanagedType.Interface)] ILongArray pClassCodes, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object FieldName);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IPolyline ITinSurface2.GetSteepestPath([In, MarshalAs(UnmanagedType.Interface)] IPoint pPoint);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITinSurface2.QueryPixelBlock([In] double xOrigin, [In] double yOrigin, [In] double xPixelSize, [In] double yPixelSize, [In] esriRasterizationType Type, [In, MarshalAs(UnmanagedType.Struct)] object valueForNoData, [In, MarshalAs(UnmanagedType.Struct)] object block);
		/// <summary>
		/// Read-write enum available only through an ITinSurface2 reference.
		/// </summary>
		extern esriSurfaceInterpolationType ITinSurface2.RasterInterpolationMethod {
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		extern double ITinSurface2.GetIntensity([In, ComAliasName("esriSystem.WKSPointZ")] ref WKSPointZ pPi, [In, ComAliasName("esriSystem.WKSPointZ")] ref WKSPointZ pPj, [In, ComAliasName("esriSystem.WKSPointZ")] ref WKSPointZ pPk);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		extern void ITinSurface2.QueryElevationBand([In, ComAliasName("esriSystem.WKSPointZ")] ref WKSPointZ pPi, [In, ComAliasName("esriSystem.WKSPointZ")] ref WKSPointZ pPj, [In, ComAliasName("esriSystem.WKSPointZ")] ref WKSPointZ pPk, [In] double zLowerBound, [In] double zUpperBound, out int pCount, [ComAliasName("esriSystem.WKSPointZ")] out WKSPointZ pRegion);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[return: ComAliasName("esriSystem.WKSPointZ")]
		extern WKSPointZ ITinSurface2.GetTriNormal([In, ComAliasName("esriSystem.WKSPointZ")] ref WKSPointZ pPi, [In, ComAliasName("esriSystem.WKSPointZ")] ref WKSPointZ pPj, [In, ComAliasName("esriSystem.WKSPointZ")] ref WKSPointZ pPk);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[return: ComAliasName("esriSystem.WKSPointZ")]
		extern WKSPointZ ITinSurface2.GetUnitTriNormal([In, ComAliasName("esriSystem.WKSPointZ")] ref WKSPointZ pPi, [In, ComAliasName("esriSystem.WKSPointZ")] ref WKSPointZ pPj, [In, ComAliasName("esriSystem.WKSPointZ")] ref WKSPointZ pPk);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		extern double ITinSurface2.GetTriSlopeRadians([In, ComAliasName("esriSystem.WKSPointZ")] ref WKSPointZ pPi, [In, ComAliasName("esriSystem.WKSPointZ")] ref WKSPointZ pPj, [In, ComAliasName("esriSystem.WKSPointZ")] ref WKSPointZ pPk);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		extern double ITinSurface2.GetTriSlopeDegrees([In, ComAliasName("esriSystem.WKSPointZ")] ref WKSPointZ pPi, [In, ComAliasName("esriSystem.WKSPointZ")] ref WKSPointZ pPj, [In, ComAliasName("esriSystem.WKSPointZ")] ref WKSPointZ pPk);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		extern double ITinSurface2.GetTriSlopePercent([In, ComAliasName("esriSystem.WKSPointZ")] ref WKSPointZ pPi, [In, ComAliasName("esriSystem.WKSPointZ")] ref WKSPointZ pPj, [In, ComAliasName("esriSystem.WKSPointZ")] ref WKSPointZ pPk);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		extern double ITinSurface2.GetTriAspectRadians([In, ComAliasName("esriSystem.WKSPointZ")] ref WKSPointZ pPi, [In, ComAliasName("esriSystem.WKSPointZ")] ref WKSPointZ pPj, [In, ComAliasName("esriSystem.WKSPointZ")] ref WKSPointZ pPk);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		extern double ITinSurface2.GetTriAspectDegrees([In, ComAliasName("esriSystem.WKSPointZ")] ref WKSPointZ pPi, [In, ComAliasName("esriSystem.WKSPointZ")] ref WKSPointZ pPj, [In, ComAliasName("esriSystem.WKSPointZ")] ref WKSPointZ pPk);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ITinSurfaceElement ITinSurface2.GetSurfaceElement([In, MarshalAs(UnmanagedType.Interface)] IPoint pPoint);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITinSurface2.GetPartialVolumeAndArea([In] double referenceHeight, [In] esriPlaneReferenceType Type, [In, MarshalAs(UnmanagedType.Interface)] IEnumTinTriangle pTriangles, [In, Out, Optional, MarshalAs(UnmanagedType.Struct)] ref object pVolume, [In, Out, Optional, MarshalAs(UnmanagedType.Struct)] ref object pSurfaceArea, [In, Out, Optional, MarshalAs(UnmanagedType.Struct)] ref object pProjectedArea);
		/// <summary>
		/// Explicit ITinSurface2 binding of the same signature as the public
		/// InterpolateAsMultiPatch.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITinSurface2.InterpolateAsMultiPatch([In, MarshalAs(UnmanagedType.Interface)] IPolygon pShape, [In] int maxStripSize, [MarshalAs(UnmanagedType.Interface)] out IMultiPatch ppMultiPatch);

		/// <summary>
		/// Writes multipatches into the given feature class; both size limits are ints passed by
		/// value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ConvertToMultiPatches([In, MarshalAs(UnmanagedType.Interface)] IFeatureClass pFeatureClass, [In] int maxPatchSize, [In] int maxStripSize);
		/// <summary>
		/// pMaxRemainingNodeCount is a required VARIANT passed by ref; the new TIN comes back
		/// through an out ITin, and pbToleranceAchieved is an optional In/Out VARIANT the caller
		/// can read after the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DecimateNodes([In, MarshalAs(UnmanagedType.Interface)] IEnvelope pAreaOfInterest, [In] double ZTolerance, [In] bool bCopyBreakline, [In, MarshalAs(UnmanagedType.Struct)] ref object pMaxRemainingNodeCount, [MarshalAs(UnmanagedType.Interface)] out ITin ppNewTin, [In, Out, Optional, MarshalAs(UnmanagedType.Struct)] ref object pbToleranceAchieved);
		/// <summary>
		/// Count-based form: the limit is a plain int, and the new TIN comes back through an out
		/// parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DecimateNodesByCount([In, MarshalAs(UnmanagedType.Interface)] IEnvelope pAreaOfInterest, [In] int maxRemainingNodeCount, [In] bool bCopyBreakline, [MarshalAs(UnmanagedType.Interface)] out ITin ppNewTin);
		/// <summary>
		/// Restricted; its parameters match DecimateNodes without bCopyBreakline.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Generalize([In, MarshalAs(UnmanagedType.Interface)] IEnvelope pAreaOfInterest, [In] double ZTolerance, [In, MarshalAs(UnmanagedType.Struct)] ref object pMaxRemainingNodeCount, [MarshalAs(UnmanagedType.Interface)] out ITin ppNewTin, [In, Out, Optional, MarshalAs(UnmanagedType.Struct)] ref object pbToleranceAchieved);
		/// <summary>
		/// Restricted; its parameters match DecimateNodesByCount without bCopyBreakline.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void GeneralizeByNodeCount([In, MarshalAs(UnmanagedType.Interface)] IEnvelope pAreaOfInterest, [In] int maxRemainingNodeCount, [MarshalAs(UnmanagedType.Interface)] out ITin ppNewTin);
		/// <summary>
		/// Returns every hit as one multipoint, where Locate returns a single point.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IMultipoint LocateMultiple([In, MarshalAs(UnmanagedType.Interface)] IRay pRay);
		/// <summary>
		/// Takes bare X and Y doubles and returns the Z directly.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern double InterpolateZ([In] double X, [In] double Y);
		/// <summary>
		/// pbIsOutsideDataArea is a required out bool; the three results are optional In/Out
		/// VARIANTs read back after the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetVolumeAndArea([In, MarshalAs(UnmanagedType.Interface)] IGeometry pAOI, [In] double referenceHeight, [In] esriPlaneReferenceType Type, out bool pbIsOutsideDataArea, [In, Out, Optional, MarshalAs(UnmanagedType.Struct)] ref object pVolume, [In, Out, Optional, MarshalAs(UnmanagedType.Struct)] ref object pSurfaceArea, [In, Out, Optional, MarshalAs(UnmanagedType.Struct)] ref object pProjectedArea);
		/// <summary>
		/// Takes a second surface and an AOI; results are written into the output feature class
		/// using the three BSTR field names.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Intersect([In, MarshalAs(UnmanagedType.Interface)] ITinSurface pReferenceSurface, [In, MarshalAs(UnmanagedType.Interface)] IGeometry pAOI, [In, MarshalAs(UnmanagedType.Interface)] IFeatureClass pOutFeatureClass, [In, MarshalAs(UnmanagedType.BStr)] string volumeFieldName, [In, MarshalAs(UnmanagedType.BStr)] string surfaceAreaFieldName, [In, MarshalAs(UnmanagedType.BStr)] string codeFieldName);
		/// <summary>
		/// The triangle index selects the face; the caller-made IVector3D receives the normal.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryTriangleNormal([In] int Triangle, [MarshalAs(UnmanagedType.Interface)] IVector3D pNormal);
		/// <summary>
		/// Fills the caller's IPoint instead of returning a new one as Locate does.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryLocate([In, MarshalAs(UnmanagedType.Interface)] IRay pRay, [In] int hint, [MarshalAs(UnmanagedType.Interface)] IPoint pLocation);
		/// <summary>
		/// The caller-made IGeometry receives the locations found within maxDistance.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryLocateWithinDistance([In, MarshalAs(UnmanagedType.Interface)] IRay pRay, [In] double maxDistance, [MarshalAs(UnmanagedType.Interface)] IGeometry pLocations);
		/// <summary>
		/// Returns a new ITin; all five arguments go in by value or as interface pointers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ITin Extract([In, MarshalAs(UnmanagedType.Interface)] IPolygon pBoundary, [In] esriTinEdgeType boundaryEdgeType, [In] int boundaryEdgeValue, [In] bool bConstrainedDelaunay, [In] bool bAllowEdgeSwapping);

		/// <summary>
		/// Returns a bool from the native side rather than throwing on a refusal; StopEditing
		/// returns one too.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool StartEditing();
		/// <summary>
		/// bSaveEdits is forwarded as given, and the bool result is the native answer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool StopEditing([In] bool bSaveEdits);
		/// <summary>
		/// The extent goes in as an interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InitNew([In, MarshalAs(UnmanagedType.Interface)] IEnvelope pExtent);
		/// <summary>
		/// Parameterless; ITinEdit's own SaveAs follows as an explicit member.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save();
		/// <summary>
		/// Explicit ITinEdit binding of the shared SaveAs signature.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITinEdit.SaveAs([In, MarshalAs(UnmanagedType.BStr)] string newName, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object pOverWrite);
		/// <summary>
		/// The point goes in by ref struct marked In, so it is read and not written back; returns
		/// an int from the native side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int AddWKSPointZ([In, ComAliasName("esriSystem.WKSPointZ")] ref WKSPointZ pPoint, [In] int vlue);
		/// <summary>
		/// Returns an int; the three-argument AddPointZ further down returns void and is chosen
		/// when a seed node is passed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int AddPointZ([In, MarshalAs(UnmanagedType.Interface)] IPoint pPoint, [In] int TagValue);
		/// <summary>
		/// pbUseShapeZ is an optional VARIANT; Type.Missing leaves it unspecified.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddShapeZ([In, MarshalAs(UnmanagedType.Interface)] IGeometry pShape, [In] esriTinSurfaceType Type, [In] int TagValue, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object pbUseShapeZ);
		/// <summary>
		/// Like AddShapeZ, but the optional VARIANT is pZ.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddShape([In, MarshalAs(UnmanagedType.Interface)] IGeometry pShape, [In] esriTinSurfaceType Type, [In] int TagValue, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object pZ);
		/// <summary>
		/// Query filter, height field and tag field all go in as interface pointers; pbUseShapeZ is
		/// an optional VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddFromFeatureClass([In, MarshalAs(UnmanagedType.Interface)] IFeatureClass pFeatureClass, [In, MarshalAs(UnmanagedType.Interface)] IQueryFilter pFilter, [In, MarshalAs(UnmanagedType.Interface)] IField pHeightField, [In, MarshalAs(UnmanagedType.Interface)] IField pTagValueField, [In] esriTinSurfaceType Type, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object pbUseShapeZ);
		/// <summary>
		/// Cursor-based variant of AddFromFeatureClass without a query filter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddFromFeatureCursor([In, MarshalAs(UnmanagedType.Interface)] IFeatureCursor pCursor, [In, MarshalAs(UnmanagedType.Interface)] IField pHeightField, [In, MarshalAs(UnmanagedType.Interface)] IField pTagValueField, [In] esriTinSurfaceType Type, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object pbUseShapeZ);
		/// <summary>
		/// pMaxPoints is an optional ref VARIANT; pbToleranceAchieved is an out VARIANT, so the
		/// caller passes an uninitialised object variable and reads it afterwards.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddFromPixelBlock([In] double xOrigin, [In] double yOrigin, [In] double xPixelSize, [In] double yPixelSize, [In, MarshalAs(UnmanagedType.Struct)] object valueForNoData, [In, MarshalAs(UnmanagedType.Struct)] object block, [In] double ZTolerance, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object pMaxPoints, [Optional, MarshalAs(UnmanagedType.Struct)] out object pbToleranceAchieved);
		/// <summary>
		/// Takes a node index; DeleteSelectedNodes and DeleteNodesOutsideDataArea below take no
		/// arguments.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteNode([In] int Index);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteSelectedNodes();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteNodesOutsideDataArea();
		/// <summary>
		/// Index plus new type; the setters below follow the same index-and-value pattern for Z and
		/// tags.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetEdgeType([In] int Index, [In] esriTinEdgeType Type);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetNodeZ([In] int Index, [In] double Z);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetNodeTagValue([In] int Index, [In] int Value);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetEdgeTagValue([In] int Index, [In] int Value);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetTriangleTagValue([In] int Index, [In] int Value);
		/// <summary>
		/// The seed triangle goes in as an interface pointer, with the new tag and the stop flag by
		/// value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PropagateTriangleTagValue([In, MarshalAs(UnmanagedType.Interface)] ITinTriangle pSeed, [In] int newTagValue, [In] bool bStopAtEnforcedEdge);
		/// <summary>
		/// Parameterless; the per-index inside and outside setters follow.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetTrianglesInsideDataArea();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetTriangleInsideDataArea([In] int Index);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetTriangleOutsideDataArea([In] int Index);
		/// <summary>
		/// Node, edge and triangle tag removal are separate parameterless calls.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteNodeTagValues();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteEdgeTagValues();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteTriangleTagValues();
		/// <summary>
		/// Parameterless call forwarded as is.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Refresh();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetSpatialReference([In, MarshalAs(UnmanagedType.Interface)] ISpatialReference pSpatialReference);
		/// <summary>
		/// The new extent goes in as an interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ResetExtent([In, MarshalAs(UnmanagedType.Interface)] IEnvelope pExtent);
		/// <summary>
		/// Public copy; ITinFeatureEdit binds the same signature to a restricted explicit member
		/// further down.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetToConstrainedDelaunay();
		/// <summary>
		/// Returns an int from the native side after taking index, type and tag.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int SwapEdge([In] int Index, [In] esriTinEdgeType Type, [In] int Tag);
		/// <summary>
		/// The clipping filter goes in as an ISpatialFilter pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddFrom3dMultipointFeatureClass([In, MarshalAs(UnmanagedType.Interface)] IFeatureClass pFeatureClass, [In, MarshalAs(UnmanagedType.Interface)] ISpatialFilter pClippingFilter);
		/// <summary>
		/// bOverWrite is a plain bool here, unlike the VARIANT pOverWrite of SaveAs.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SaveSnapshot([In, MarshalAs(UnmanagedType.BStr)] string Name, [In] bool bOverWrite);

		/// <summary>
		/// Selection members take an element type to choose between node, edge and triangle
		/// selections.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool HasSelection([In] esriTinElementType Type);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ClearSelection([In] esriTinElementType Type);
		/// <summary>
		/// The enumerator of elements goes in, and the action enum decides how it is applied.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetSelection([In, MarshalAs(UnmanagedType.Interface)] IEnumTinElement pElements, [In] esriTinSelectionType action);
		/// <summary>
		/// Returns an enumerator built by the native side for the chosen element type.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumTinElement GetSelection([In] esriTinElementType Type);
		/// <summary>
		/// bDataElementsOnly is forwarded as given; FlipSelection takes the same pair.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SelectAll([In] esriTinElementType Type, [In] bool bDataElementsOnly);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FlipSelection([In] esriTinElementType Type, [In] bool bDataElementsOnly);
		/// <summary>
		/// Polygon and envelope selection differ only in the shape argument; both take
		/// bPassThrough, bDataElementsOnly and an action.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SelectByArea([In] esriTinElementType Type, [In, MarshalAs(UnmanagedType.Interface)] IPolygon pArea, [In] bool bPassThrough, [In] bool bDataElementsOnly, [In] esriTinSelectionType action);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SelectByEnvelope([In] esriTinElementType Type, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope pEnvelope, [In] bool bPassThrough, [In] bool bDataElementsOnly, [In] esriTinSelectionType action);
		/// <summary>
		/// Per-index selection with an action enum; IsSelected reads back the per-index state.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetSelected([In] int Index, [In] esriTinElementType Type, [In] esriTinSelectionType action);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsSelected([In] int Index, [In] esriTinElementType Type);
		/// <summary>
		/// The caller-made IEnvelope receives the extent in place.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QuerySelectionExtent([In] esriTinElementType Type, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope pExtent);

		/// <summary>
		/// Returns the native bool, like StartEditing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool StartInMemoryEditing();
		/// <summary>
		/// Restricted explicit ITinFeatureEdit binding, separate from the public
		/// SetToConstrainedDelaunay.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		extern void ITinFeatureEdit.SetToConstrainedDelaunay();
		/// <summary>
		/// Overload taking an ITinFeatureSeed and two bools; the ITinEdge overload above takes a
		/// filter, and arity separates them.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPolyline ExtractPolyline([In, MarshalAs(UnmanagedType.Interface)] ITinFeatureSeed pSeed, [In] bool bGetZ, [In] bool bSkipDensifiedNodes);
		/// <summary>
		/// Overload taking an ITinFeatureSeed and two bools; the ITinElement overload above takes a
		/// filter and one bool, so the second argument's type separates them.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPolygon ExtractPolygon([In, MarshalAs(UnmanagedType.Interface)] ITinFeatureSeed pSeed, [In] bool bGetZ, [In] bool bSkipDensifiedNodes);
		/// <summary>
		/// Four-argument overload, adding bSkipDensifiedNodes to the three-argument one above.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ConvertToPolylines([MarshalAs(UnmanagedType.Interface)] IFeatureClass pFeatureClass, [In, MarshalAs(UnmanagedType.Interface)] ITinDynamicFilter pFilter, [In] bool bSkipDensifiedNodes, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object pFieldName);
		/// <summary>
		/// Five-argument overload, adding bSkipDensifiedNodes to the four-argument
		/// ConvertToPolygons above.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ConvertToPolygons([MarshalAs(UnmanagedType.Interface)] IFeatureClass pFeatureClass, [In, MarshalAs(UnmanagedType.Interface)] ITinDynamicFilter pFilter, [In] bool bStopAtEnforcedEdge, [In] bool bSkipDensifiedNodes, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object pFieldName);
		/// <summary>
		/// The Can members only return a bool and change nothing visible from managed code; each
		/// takes a spacing double.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanAdd([In, MarshalAs(UnmanagedType.Interface)] IGeometry pShape, [In] double spacing);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanReplace([In, MarshalAs(UnmanagedType.Interface)] IGeometry pShape, [In, MarshalAs(UnmanagedType.Interface)] ITinFeatureSeed pSeed, [In] double spacing);
		/// <summary>
		/// Restricted; spacing lacks an explicit In, but a by-value double travels in only either
		/// way.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern bool CanDisplace([In, MarshalAs(UnmanagedType.Interface)] ITinFeatureSeed pSeed, [In] double dx, [In] double dy, double spacing);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanMove([In, MarshalAs(UnmanagedType.Interface)] ITinFeatureSeed pSeed, [In] double dx, [In] double dy, double spacing);
		/// <summary>
		/// Origin point and angle go in; the answer is a bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanRotate([In, MarshalAs(UnmanagedType.Interface)] ITinFeatureSeed pSeed, [In, MarshalAs(UnmanagedType.Interface)] IPoint pOrigin, [In] double Angle, [In] double spacing);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanScalePolygon([In, MarshalAs(UnmanagedType.Interface)] ITinTriangle pSeed, [In, MarshalAs(UnmanagedType.Interface)] IPoint pOrigin, [In] double Scale, [In] double spacing);
		/// <summary>
		/// bClose and spacing are forwarded as given.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanAddVertex([In, MarshalAs(UnmanagedType.Interface)] IGeometry pPoly, [In, MarshalAs(UnmanagedType.Interface)] IPoint pNewPoint, [In] bool bClose, [In] double spacing);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanDeleteVertex([In, MarshalAs(UnmanagedType.Interface)] ITinNode pNode, [In, MarshalAs(UnmanagedType.Interface)] ITinFeatureSeed pSeed, [In] double spacing);
		/// <summary>
		/// The new location is a WKSPoint passed by ref struct marked In, so it is read and not
		/// written back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanMoveVertex([In, MarshalAs(UnmanagedType.Interface)] ITinNode pNode, [In, MarshalAs(UnmanagedType.Interface)] ITinFeatureSeed pSeed, [In, ComAliasName("esriSystem.WKSPoint")] ref WKSPoint pNewLocation, [In] double spacing);
		/// <summary>
		/// Void overload with a seed node; the two-argument AddPointZ returns an int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddPointZ([In, MarshalAs(UnmanagedType.Interface)] IPoint pPoint, [In] int TagValue, [MarshalAs(UnmanagedType.Interface)] ITinNode pSeed);
		/// <summary>
		/// Edge type, three tags and a seed triangle go in; AddPolygon below adds an optional pZ
		/// VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddPolygonZ([In, MarshalAs(UnmanagedType.Interface)] IPolygon pShape, [In] esriTinEdgeType Type, [In] int TagValue, [In] int edgeTagValue, [In] int NodeTagValue, [MarshalAs(UnmanagedType.Interface)] ITinTriangle pSeed);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddPolygon([In, MarshalAs(UnmanagedType.Interface)] IPolygon pShape, [In] esriTinEdgeType Type, [In] int TagValue, [In] int edgeTagValue, [In] int NodeTagValue, [MarshalAs(UnmanagedType.Interface)] ITinTriangle pSeed, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object pZ);
		/// <summary>
		/// Polyline counterparts with a seed edge; AddPolyline adds an optional pZ VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddPolylineZ([In, MarshalAs(UnmanagedType.Interface)] IPolyline pShape, [In] esriTinEdgeType Type, [In] int TagValue, [In] int NodeTagValue, [MarshalAs(UnmanagedType.Interface)] ITinEdge pSeed);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddPolyline([In, MarshalAs(UnmanagedType.Interface)] IPolyline pShape, [In] esriTinEdgeType Type, [In] int TagValue, [In] int NodeTagValue, [MarshalAs(UnmanagedType.Interface)] ITinEdge pSeed, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object pZ);
		/// <summary>
		/// The two bools choose whether edge and node tag values are set; the fields go in as
		/// interface pointers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddPolyObjects([In, MarshalAs(UnmanagedType.Interface)] IFeatureClass pFeatureClass, [In, MarshalAs(UnmanagedType.Interface)] IQueryFilter pFilter, [In, MarshalAs(UnmanagedType.Interface)] IField pHeightField, [In, MarshalAs(UnmanagedType.Interface)] IField pValueField, [In] bool bSetEdgeTagValue, [In] bool bSetNodeTagValue, [In] esriTinEdgeType Type);
		/// <summary>
		/// Seed-based overload of Delete; the parameterless IDataset Delete is a separate method.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Delete([In, MarshalAs(UnmanagedType.Interface)] ITinFeatureSeed pSeed);
		/// <summary>
		/// bGetNewZ is forwarded as given; Rotate and ScalePolygon take the same trailing flag.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Move([In, MarshalAs(UnmanagedType.Interface)] ITinFeatureSeed pSeed, [In] double dx, [In] double dy, [In] bool bGetNewZ);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Rotate([In, MarshalAs(UnmanagedType.Interface)] ITinFeatureSeed pSeed, [In, MarshalAs(UnmanagedType.Interface)] IPoint pOrigin, double Angle, [In] bool bGetNewZ);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ScalePolygon([In, MarshalAs(UnmanagedType.Interface)] ITinTriangle pSeed, [In, MarshalAs(UnmanagedType.Interface)] IPoint pOrigin, double Scale, [In] bool bGetNewZ);
		/// <summary>
		/// bKeepNodes and bZeroTag lack an explicit In but travel in as by-value bools.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveIslands([In, MarshalAs(UnmanagedType.Interface)] ITinTriangle pSeed, [In] double Area, bool bKeepNodes, bool bZeroTag);
		/// <summary>
		/// The common edge goes in as an interface pointer, with the new value and keep flag by
		/// value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Merge([In, MarshalAs(UnmanagedType.Interface)] ITinEdge pCommonEdge, [In] int newValue, [In] bool bKeepCommonNodes);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteVertex([In, MarshalAs(UnmanagedType.Interface)] ITinNode pNode, [In, MarshalAs(UnmanagedType.Interface)] ITinFeatureSeed pSeed);
		/// <summary>
		/// Same ref-struct location as CanMoveVertex, plus bGetNewZ.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void MoveVertex([In, MarshalAs(UnmanagedType.Interface)] ITinNode pNode, [In, MarshalAs(UnmanagedType.Interface)] ITinFeatureSeed pSeed, [In, ComAliasName("esriSystem.WKSPoint")] ref WKSPoint pNewLocation, [In] bool bGetNewZ);
		/// <summary>
		/// Hidden; pBehind and pFront are caller-made node objects filled in place.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern void QueryAdjacentVertices([In, MarshalAs(UnmanagedType.Interface)] ITinFeatureSeed pSeedEdge, [MarshalAs(UnmanagedType.Interface)] ITinNode pBehind, [MarshalAs(UnmanagedType.Interface)] ITinNode pFront);
		/// <summary>
		/// Returns a node enumerator built by the native side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumTinNode ClusterPoints([In, MarshalAs(UnmanagedType.Interface)] ITinNode pSeed, [In] double spacing, [In, MarshalAs(UnmanagedType.Interface)] ITinFilter pFilter);
		/// <summary>
		/// Returns the native answer for the given node object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsNodeShared([In, MarshalAs(UnmanagedType.Interface)] ITinNode pNode);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RefreshTagValues();

		/// <summary>
		/// Reset, Sleep and GetElapsedTime form a small timing group; Sleep takes its value as a
		/// double.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Reset();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Sleep([In] double Seconds);
		/// <summary>
		/// Returns a double; the unit is not stated by the signature.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern double GetElapsedTime();

		/// <summary>
		/// Clears the native log; SaveEditErrorLog writes it to the file named by a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ClearEditErrorLog();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SaveEditErrorLog([In, MarshalAs(UnmanagedType.BStr)] string fileName);

		// IGeoDataset members, as callers in other parts implement them.
		extern ESRI.ArcGIS.Geometry.ISpatialReference IGeoDataset.SpatialReference { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		/// <summary>
		/// The fourth explicit Extent; IGeoDataset also supplies the only SpatialReference getter,
		/// so both need an IGeoDataset cast.
		/// </summary>
		extern ESRI.ArcGIS.Geometry.IEnvelope IGeoDataset.Extent { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

		// IDataset members, as the interface declares them.
		extern ESRI.ArcGIS.Geodatabase.esriDatasetType IDataset.Type { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

		// IDataset members, as the interface declares them.
		extern string IDataset.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
		/// <summary>
		/// Returns an IName pointer; like Type and Name, it is explicit to IDataset.
		/// </summary>
		extern ESRI.ArcGIS.esriSystem.IName IDataset.FullName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
	    /// <summary>
	    /// Public, unlike most IDataset members here, so it can be read through a TinClass
	    /// reference.
	    /// </summary>
	    public virtual extern string Category { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	    /// <summary>
	    /// Public getter returning the workspace as a COM interface.
	    /// </summary>
	    public virtual extern IWorkspace Workspace { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Read-write property set; the setter's value crosses as an interface pointer marked In,
        /// so the native object receives the caller's property set object itself.
        /// </summary>
        public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet Metadata { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
}
