/*
 * Declares a managed class through which .NET code can create a COM traversal-result object with
 * new and call it through the interfaces it lists. Every member is extern with InternalCall and
 * has no managed body, so the runtime forwards each call to the COM object created for the class
 * GUID. Public members serve the base interfaces. Explicit implementations give INAResult2,
 * INATraversalResultEdit2 and INATraversalResultQuery2 their own entries for matching operations.
 * Strings cross as BSTRs, object arguments as COM interface pointers, and a failing HRESULT from a
 * call surfaces as an exception.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.NetworkAnalyst
{
	/// <summary>
	/// ComImport with ClassInterfaceType.None gives the class no interface of its own, so callers
	/// reach the object only through the listed interfaces. The GUID selects which registered COM
	/// class the runtime creates, and FCanCreate marks it as creatable.
	/// </summary>
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("68225260-EEB3-4DBD-B2B1-75F83EFFC972")]
	[ClassInterface(ClassInterfaceType.None)]
	public class NATraversalResultClass : NATraversalResult, INAResult, INAResult2, INATraversalResult, INATraversalResultEdit, INATraversalResultEdit2, INATraversalResultQuery, INATraversalResultQuery2, ESRI.ArcGIS.esriSystem.IPersistStream
	{
		/// <summary>
		/// Implicitly implements Initialize for INAResult. Calls made through an INAResult2
		/// reference reach the explicit INAResult2.Initialize below instead, because an explicit
		/// implementation takes precedence for its own interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Initialize([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.Interface)] INAContext NAContext, [In] bool isScratch);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void EmptyAll();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void INAResult2.Initialize([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.Interface)] INAContext NAContext, [In] bool isScratch);
		/// <summary>
		/// OutputProperties is declared only explicitly, so it is read through an INAResult2
		/// reference, not through the class. The same holds for every explicit member in this
		/// class.
		/// </summary>
		extern ESRI.ArcGIS.esriSystem.IPropertySet INAResult2.OutputProperties
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// The only member here with both a getter and a setter; [param: In] marks the assigned
		/// value as passed into the COM object only.
		/// </summary>
		extern bool INAResult2.HasValidResult
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void INAResult2.EmptyAll();
		/// <summary>
		/// The class declares no public Name or NAContext property, so both are read only after
		/// casting to INAResult2.
		/// </summary>
		extern string INAResult2.Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		extern INAContext INAResult2.NAContext
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// One of two Create overloads. Overload resolution picks this one for (string,
		/// INAContextHelper, bool) arguments and the other for three IFields followed by a bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Create([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.Interface)] INAContextHelper NAContextHelper, [In] bool isScratch);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void InitializeEx([In][MarshalAs(UnmanagedType.Interface)] INAContextHelper NAContextHelper);
		/// <summary>
		/// SpecialName flags this as a property accessor, yet C# code calls it as an ordinary
		/// method, get_SourceByName(name). get_SourceByID below works the same way, keyed by an int
		/// source ID.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual INATraversalResultSource get_SourceByName([In][MarshalAs(UnmanagedType.BStr)] string Name);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual INATraversalResultSource get_SourceByID([In] int SourceID);
		/// <summary>
		/// The source travels as an interface pointer. The managed class holds no fields, so
		/// whatever AddSource records is kept by the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void AddSource([In][MarshalAs(UnmanagedType.Interface)] INATraversalResultSource resultSource);
		/// <summary>
		/// The three IFields arguments and the hasMs flag are passed through unchanged. Nothing in
		/// the managed class inspects them before the COM call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Create([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFields junctionFields, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFields edgeFields, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFields simpleTurnFields, [In] bool hasMs);
		/// <summary>
		/// StartEditing and StopEditing here are the public, implicit members. Their
		/// INATraversalResultEdit2 counterparts are declared explicitly further down.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void StartEditing();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void StopEditing();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void InferGeometry([In][MarshalAs(UnmanagedType.BStr)] string SourceName, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Envelope, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel);
		/// <summary>
		/// Returns an int with no managed checking of SourceID, SourceOID or Point. Any validation
		/// or failure comes from the COM call, with a failure raised as an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual int CreateJunction([In] int SourceID, [In] int SourceOID, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);
		/// <summary>
		/// fromJunctionID and toJunctionID have the same int type that CreateJunction returns, so
		/// its results can be passed straight in. FromPosition and ToPosition are doubles passed by
		/// value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual int CreateEdge([In] int SourceID, [In] int SourceOID, [In] double FromPosition, [In] double ToPosition, [In] int fromJunctionID, [In] int toJunctionID, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPolyline polyline);
		/// <summary>
		/// fromEdgeID and toEdgeID have the same int type that CreateEdge returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual int CreateSimpleTurn([In] int SourceID, [In] int SourceOID, [In] int fromEdgeID, [In] int toEdgeID);
		/// <summary>
		/// The Write*Buffer methods take an IFeatureBuffer plus the same arguments as their Create
		/// counterparts. They return nothing, so no ID comes back to the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void WriteJunctionBuffer([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureBuffer featureBuffer, [In] int SourceID, [In] int SourceOID, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void WriteEdgeBuffer([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureBuffer featureBuffer, [In] int SourceID, [In] int SourceOID, [In] double FromPosition, [In] double ToPosition, [In] int fromJunctionID, [In] int toJunctionID, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPolyline polyline);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void WriteSimpleTurnBuffer([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureBuffer featureBuffer, [In] int SourceID, [In] int SourceOID, [In] int fromEdgeID, [In] int toEdgeID);
		/// <summary>
		/// Explicit INATraversalResultEdit2 members with the same signatures as the public ones
		/// above. They run only when called through an INATraversalResultEdit2 reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void INATraversalResultEdit2.StartEditing();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void INATraversalResultEdit2.StopEditing();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void INATraversalResultEdit2.InferGeometry([In][MarshalAs(UnmanagedType.BStr)] string SourceName, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Envelope, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int INATraversalResultEdit2.CreateJunction([In] int SourceID, [In] int SourceOID, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int INATraversalResultEdit2.CreateEdge([In] int SourceID, [In] int SourceOID, [In] double FromPosition, [In] double ToPosition, [In] int fromJunctionID, [In] int toJunctionID, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPolyline polyline);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int INATraversalResultEdit2.CreateSimpleTurn([In] int SourceID, [In] int SourceOID, [In] int fromEdgeID, [In] int toEdgeID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void INATraversalResultEdit2.WriteJunctionBuffer([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureBuffer featureBuffer, [In] int SourceID, [In] int SourceOID, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void INATraversalResultEdit2.WriteEdgeBuffer([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureBuffer featureBuffer, [In] int SourceID, [In] int SourceOID, [In] double FromPosition, [In] double ToPosition, [In] int fromJunctionID, [In] int toJunctionID, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPolyline polyline);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void INATraversalResultEdit2.WriteSimpleTurnBuffer([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureBuffer featureBuffer, [In] int SourceID, [In] int SourceOID, [In] int fromEdgeID, [In] int toEdgeID);
		/// <summary>
		/// Each Ex method matches its non-Ex counterpart, with an extra int EID inserted directly
		/// after SourceOID. For example, CreateEdgeEx(s, o, e, 0.0, 1.0, j1, j2, line) is
		/// CreateEdge(s, o, 0.0, 1.0, j1, j2, line) plus e.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual int CreateJunctionEx([In] int SourceID, [In] int SourceOID, [In] int EID, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual int CreateEdgeEx([In] int SourceID, [In] int SourceOID, [In] int EID, [In] double FromPosition, [In] double ToPosition, [In] int fromJunctionID, [In] int toJunctionID, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPolyline polyline);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual int CreateSimpleTurnEx([In] int SourceID, [In] int SourceOID, [In] int EID, [In] int fromEdgeID, [In] int toEdgeID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void WriteJunctionBufferEx([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureBuffer featureBuffer, [In] int SourceID, [In] int SourceOID, [In] int EID, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void WriteEdgeBufferEx([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureBuffer featureBuffer, [In] int SourceID, [In] int SourceOID, [In] int EID, [In] double FromPosition, [In] double ToPosition, [In] int fromJunctionID, [In] int toJunctionID, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPolyline polyline);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void WriteSimpleTurnBufferEx([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureBuffer featureBuffer, [In] int SourceID, [In] int SourceOID, [In] int EID, [In] int fromEdgeID, [In] int toEdgeID);
		/// <summary>
		/// Returns an IFeatureCursor over elements found from Element. The element-type and
		/// direction enums are passed by value, and recycle is passed through unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual ESRI.ArcGIS.Geodatabase.IFeatureCursor SearchConnected([In][MarshalAs(UnmanagedType.Interface)] INATraversalResultElement Element, [In] ESRI.ArcGIS.Geodatabase.esriNetworkElementType searchedElementType, [In] ESRI.ArcGIS.Geodatabase.esriRelDirection searchedDirection, [In] bool recycle);
		/// <summary>
		/// An indexer keyed by network element type that returns an IFeatureClass. It exists only
		/// on INATraversalResultQuery2, so it is used as ((INATraversalResultQuery2)result)[type].
		/// </summary>
		extern ESRI.ArcGIS.Geodatabase.IFeatureClass INATraversalResultQuery2.this[[In] ESRI.ArcGIS.Geodatabase.esriNetworkElementType networkElementType]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// The INATraversalResultQuery2 copy of SearchConnected, with the same parameters as the
		/// public one, which serves the base query interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ESRI.ArcGIS.Geodatabase.IFeatureCursor INATraversalResultQuery2.SearchConnected([In][MarshalAs(UnmanagedType.Interface)] INATraversalResultElement Element, [In] ESRI.ArcGIS.Geodatabase.esriNetworkElementType searchedElementType, [In] ESRI.ArcGIS.Geodatabase.esriRelDirection searchedDirection, [In] bool recycle);
		/// <summary>
		/// Each FieldName getter returns a BSTR that the runtime converts to a managed string. All
		/// nine are explicit, so they are read through an INATraversalResultQuery2 reference.
		/// </summary>
		extern string INATraversalResultQuery2.ElementIDFieldName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		extern string INATraversalResultQuery2.SourceIDFieldName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		extern string INATraversalResultQuery2.SourceOIDFieldName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		extern string INATraversalResultQuery2.FromPositionFieldName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		extern string INATraversalResultQuery2.ToPositionFieldName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		extern string INATraversalResultQuery2.FromJunctionIDFieldName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		extern string INATraversalResultQuery2.ToJunctionIDFieldName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		extern string INATraversalResultQuery2.FromEdgeIDFieldName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		extern string INATraversalResultQuery2.ToEdgeIDFieldName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		/// <summary>
		/// Starts the IPersistStream members. GetClassID fills the out Guid supplied by the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void GetClassID(out Guid pClassID);
		/// <summary>
		/// Declared as void, so the runtime turns a failing HRESULT into an exception and does not
		/// return success codes to the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void IsDirty();
		/// <summary>
		/// Load and Save exchange state with the caller's IStream, which travels as an interface
		/// pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Load([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
		/// <summary>
		/// fClearDirty is an int here, not a bool, so the caller passes a numeric flag.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Save([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
		/// <summary>
		/// pcbSize receives an _ULARGE_INTEGER struct through an out parameter, not a managed long.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
	}
}
