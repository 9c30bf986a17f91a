#pragma warning disable 1591

namespace ESRI.ArcGIS.Carto
{

	/// <summary>
	/// ComImport with this Guid means that constructing the class with new asks COM to create the
	/// native object. ClassInterfaceType.None means no class interface is generated, so callers
	/// work through the listed interfaces. The members cover an indexed list of IGraphicElement
	/// objects, plus XML and stream persistence.
	/// </summary>
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.Guid("9D696B29-B311-4F2B-80A9-3B67C289EAC6")]
	[System.Runtime.InteropServices.ComImport]
	public class GraphicElementsClass : ESRI.ArcGIS.Carto.GraphicElements, ESRI.ArcGIS.Carto.IGraphicElements, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IXMLVersionSupport, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IPersist
	{
		/// <summary>
		/// Managed code never checks Index, so an out-of-range value is handled by the native list,
		/// and any failing result is raised as an exception.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern  void Remove([System.Runtime.InteropServices.In] int Index);
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern  void RemoveAll();
		/// <summary>
		/// Add takes no position, unlike Insert below, so the native list decides where the element
		/// goes. The element crosses as a COM interface pointer to the object the caller holds.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern  void Add([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IGraphicElement Element);
		/// <summary>
		/// Index comes before Element to keep the COM argument order; changing the order of these
		/// parameters would marshal the values into the wrong slots.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern  void Insert([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IGraphicElement Element);
		/// <summary>
		/// Writes state into the IXMLSerializeData the caller supplies; Deserialize below reads
		/// state back from the same kind of object, so the two are used as a pair.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern  void Serialize([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern  void Deserialize([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
		/// <summary>
		/// Read-only; BStr marshaling turns the returned COM BSTR into a managed string.
		/// </summary>
		public virtual extern  string MinNamespaceSupported {
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}
		/// <summary>
		/// Hands back this object's CLSID through the out Guid, as IPersist requires, so stored
		/// data can record which class to create again on load.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern  void GetClassID(out System.Guid pClassID);
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern  void IsDirty();
		/// <summary>
		/// Under the IPersistStream contract, Load restores state from the stream at the point
		/// where an earlier Save wrote it, so reads and writes must stay in the same order.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern  void Load([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
		/// <summary>
		/// fClearDirty is a COM BOOL carried as an int: nonzero asks the object to clear its dirty
		/// state after writing, and 0 leaves it unchanged.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern  void Save([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [System.Runtime.InteropServices.In] int fClearDirty);
		/// <summary>
		/// Reports through _ULARGE_INTEGER the largest number of bytes Save might write, so a
		/// caller can size a stream before saving.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern  void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
		#region Explicit Interface Implementation
		/// <summary>
		/// An explicit implementation takes precedence over the public GetClassID for calls made
		/// through IPersist, which gives that interface its own extern entry.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.esriSystem.IPersist.GetClassID(out System.Guid pClassID);
		#endregion
	}
	/// <summary>
	/// Wraps a snap environment that holds a set of IGraphicSnap agents used when snapping shapes.
	/// It implements both IGraphicSnapEnvironment and IGraphicSnapEnvironment2. The public snap and
	/// agent methods serve the first interface, and the second interface's members are explicit.
	/// SnapTolerance, SnapAgentOrder, SnapAgentCount and the indexer can only be reached after
	/// casting to IGraphicSnapEnvironment2.
	/// </summary>
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[System.Runtime.InteropServices.Guid("56FD87F7-DDCE-11D1-8778-0000F8751720")]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.ComImport]
	public class GraphicSnapEnvironmentClass : ESRI.ArcGIS.Carto.GraphicSnapEnvironment, ESRI.ArcGIS.Carto.IGraphicSnapEnvironment, ESRI.ArcGIS.Carto.IGraphicSnapEnvironment2, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IPersist
	{
		/// <summary>
		/// Has no return value or out parameter. The geometry is passed as an interface pointer to
		/// the same object the caller holds.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern  void SnapShape([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Shape);
		/// <summary>
		/// Clears the agent set in a single call. Agents must then be added again before snapping
		/// has any agents to use.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern  void ClearSnapAgents();
		/// <summary>
		/// Agents cross as IGraphicSnap interface pointers; the native environment holds the set.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern  void AddSnapAgent([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IGraphicSnap SnapAgent);
		/// <summary>
		/// Names the agent by object, not by index. To delete by position, read the agent through
		/// the IGraphicSnapEnvironment2 indexer first and pass that result here.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern  void DeleteSnapAgent([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IGraphicSnap SnapAgent);
		#region Explicit Interface Implementation
		/// <summary>
		/// Explicit duplicate of SnapShape. A call made through IGraphicSnapEnvironment2 lands here
		/// rather than on the public method, but both reach the same native object.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Carto.IGraphicSnapEnvironment2.SnapShape([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Shape);
		/// <summary>
		/// A read-write double that can only be reached through IGraphicSnapEnvironment2. The In on
		/// the setter marks the value as going into the native object only.
		/// </summary>
		extern  double ESRI.ArcGIS.Carto.IGraphicSnapEnvironment2.SnapTolerance {
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In]
			set;
		}
		/// <summary>
		/// The setter takes a whole esriSystem IArray. Code that needs a new order builds and
		/// assigns an array; there is no call that moves a single agent.
		/// </summary>
		extern  ESRI.ArcGIS.esriSystem.IArray ESRI.ArcGIS.Carto.IGraphicSnapEnvironment2.SnapAgentOrder {
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			set;
		}
		/// <summary>
		/// Read-only count of agents. Use it with the indexer below to walk the agents in a loop.
		/// </summary>
		extern  int ESRI.ArcGIS.Carto.IGraphicSnapEnvironment2.SnapAgentCount {
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// A get-only indexer that returns one IGraphicSnap by position. Nothing on the managed
		/// side limits Index, so any out-of-range handling is left to the native call.
		/// </summary>
		extern  ESRI.ArcGIS.Carto.IGraphicSnap ESRI.ArcGIS.Carto.IGraphicSnapEnvironment2.this[[System.Runtime.InteropServices.In] int Index] {
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// This method and the two below mirror the public agent methods. A caller holding the
		/// object as IGraphicSnapEnvironment2 reaches them here, and both routes act on the same
		/// native agent set.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern  void ESRI.ArcGIS.Carto.IGraphicSnapEnvironment2.ClearSnapAgents();
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern  void ESRI.ArcGIS.Carto.IGraphicSnapEnvironment2.AddSnapAgent([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IGraphicSnap SnapAgent);
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern  void ESRI.ArcGIS.Carto.IGraphicSnapEnvironment2.DeleteSnapAgent([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IGraphicSnap SnapAgent);
		#endregion
		/// <summary>
		/// Works like SnapShape but also passes an IElement ahead of the geometry. The element
		/// comes first and the shape second in the COM argument order.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern  void SnapShapeEx([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IElement pElement, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Shape);
		/// <summary>
		/// Returns the CLSID that a persisted snap environment records, so the right class can be
		/// created when the stream is read back.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern  void GetClassID(out System.Guid pClassID);
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern  void IsDirty();
		/// <summary>
		/// Restores the snap environment from a stream at the point where an earlier Save wrote it.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern  void Load([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
		/// <summary>
		/// A nonzero fClearDirty clears the dirty state after writing; 0 leaves it unchanged.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern  void Save([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [System.Runtime.InteropServices.In] int fClearDirty);
		/// <summary>
		/// Gives the upper bound on the bytes Save writes, so a stream can be sized first.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern  void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
		#region Explicit Interface Implementation
		/// <summary>
		/// Calls made through IPersist resolve to this explicit entry instead of the public
		/// GetClassID above.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.esriSystem.IPersist.GetClassID(out System.Guid pClassID);
		#endregion
	}
	/// <summary>
	/// Wraps a creatable IGraphicsLayerScale object that can be copied through IClone and saved
	/// through IPersistStream. Here GetClassID is public for IPersist and explicit for
	/// IPersistStream, the reverse of the two classes above, so each interface still has its own
	/// entry.
	/// </summary>
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.Guid("85C3DAC6-6578-11D3-9FBA-00C04F6BC6A5")]
	[System.Runtime.InteropServices.ComImport]
	public class GraphicsLayerScaleClass : ESRI.ArcGIS.Carto.GraphicsLayerScale, ESRI.ArcGIS.Carto.IGraphicsLayerScale, ESRI.ArcGIS.esriSystem.IClone, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream
	{
		/// <summary>
		/// The result is typed as IClone, so the caller casts it back to IGraphicsLayerScale or
		/// another interface it needs. The result is a separate COM object from this one.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern  ESRI.ArcGIS.esriSystem.IClone Clone();
		/// <summary>
		/// Copies state from src into this existing object. Clone makes a new object; Assign
		/// changes the receiver.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern  void Assign([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);
		/// <summary>
		/// Takes another IClone and returns a managed bool converted from the native result; the
		/// comparison itself is done natively.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern  bool IsEqual([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
		/// <summary>
		/// Has the same signature as IsEqual, but it is a separate native comparison, so the two
		/// results can differ for the same pair of objects.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern  bool IsIdentical([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern  void GetClassID(out System.Guid pClassID);
		#region Explicit Interface Implementation
		/// <summary>
		/// Calls made through IPersistStream resolve to this explicit entry instead of the public
		/// GetClassID.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out System.Guid pClassID);
		#endregion
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern  void IsDirty();
		/// <summary>
		/// Reads the scale state back from a stream written by Save, following the IPersistStream
		/// contract.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern  void Load([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
		/// <summary>
		/// A nonzero fClearDirty clears the dirty state after writing; 0 leaves it unchanged.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern  void Save([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [System.Runtime.InteropServices.In] int fClearDirty);
		/// <summary>
		/// Reports the largest byte count Save might need through _ULARGE_INTEGER.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern  void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
	}
	/// <summary>
	/// Wraps a graphics sub-layer. It combines layer drawing, an element container with z-order
	/// control, barrier queries, connection points for events, and layer information. Unlike the
	/// other three classes, it has no TypeLibType attribute. ILayer's Valid and Name are explicit,
	/// so they are reached only by casting to ILayer, while Visible and AreaOfInterest are public.
	/// </summary>
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.Guid("D3A9D37D-EC3C-40C7-87B6-7057AEB605F2")]
	[System.Runtime.InteropServices.ComImport]
	public class GraphicsSubLayerClass : ESRI.ArcGIS.Carto.GraphicsSubLayer, ESRI.ArcGIS.Display.IConnectionPointContainer, ESRI.ArcGIS.Carto.ILayer, ESRI.ArcGIS.Carto.IGraphicsLayer, ESRI.ArcGIS.Carto.IGraphicsLayerScale, ESRI.ArcGIS.Carto.IGraphicsContainer, ESRI.ArcGIS.Carto.IBarrierProperties, ESRI.ArcGIS.Carto.IBarrierProperties2, ESRI.ArcGIS.Carto.ILayerEvents, ESRI.ArcGIS.Carto.ILayerGeneralProperties, ESRI.ArcGIS.Carto.ILayerInfo
	{
        /// <summary>
        /// A read-only flag that can only be reached by casting to ILayer.
        /// </summary>
        extern bool ESRI.ArcGIS.Carto.ILayer.Valid { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

		/// <summary>
		/// The getter and setter both use BStr marshaling, which converts between a managed string
		/// and a COM BSTR. The setter passes the string in only.
		/// </summary>
		extern string ESRI.ArcGIS.Carto.ILayer.Name
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// Part of the standard COM IConnectionPointContainer. It returns an enumerator over the
		/// object's connection points through an out parameter, and a caller uses those points to
		/// subscribe to outgoing events.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern  void EnumConnectionPoints([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IEnumConnectionPoints ppEnum);
		/// <summary>
		/// riid is ref with In, so the Guid is passed by address but not copied back. It names the
		/// outgoing interface whose connection point the caller wants.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern  void FindConnectionPoint([System.Runtime.InteropServices.In] ref System.Guid riid, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IConnectionPoint ppCP);
		/// <summary>
		/// Draws a single esriDrawPhase on the given display. TrackCancel is passed through so that
		/// the caller's tracker can cancel the work.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern  void Draw([System.Runtime.InteropServices.In] ESRI.ArcGIS.esriSystem.esriDrawPhase DrawPhase, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel);
		/// <summary>
		/// Receives the containing screen display. Deactivate below takes no argument, so the
		/// native object holds on to what it needs between the two calls.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern  void Activate([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.IScreenDisplay containerScreen);
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern  void Deactivate();
		/// <summary>
		/// Next and Reset form an element cursor whose position is kept in the native object. Call
		/// Reset to start again from the beginning; each Next then returns the following IElement.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern  ESRI.ArcGIS.Carto.IElement Next();
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern  void Reset();
		/// <summary>
		/// zorder is a plain int passed in, and its meaning is decided by the native container.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern  void AddElement([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IElement Element, [System.Runtime.InteropServices.In] int zorder);
		/// <summary>
		/// Adds every element in the collection with one shared zorder, rather than one call per
		/// element.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern  void AddElements([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IElementCollection Elements, [System.Runtime.InteropServices.In] int zorder);
		/// <summary>
		/// Removes a single element, which is named by object rather than by position.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern  void DeleteElement([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IElement Element);
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern  void DeleteAllElements();
		/// <summary>
		/// The two group moves take their arguments in a different order: MoveElementToGroup takes
		/// the element then the group, while MoveElementFromGroup takes the group then the element,
		/// plus a zorder for where the element goes back into the container.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern  void MoveElementToGroup([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IElement Element, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IGroupElement group);
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern  void MoveElementFromGroup([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IGroupElement group, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IElement Element, [System.Runtime.InteropServices.In] int zorder);
		/// <summary>
		/// Searches around a point within Tolerance and returns the matches as an IEnumElement that
		/// the caller walks.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern  ESRI.ArcGIS.Carto.IEnumElement LocateElements([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint point, [System.Runtime.InteropServices.In] double Tolerance);
		/// <summary>
		/// Searches by an envelope instead of a point and tolerance, and returns the same kind of
		/// element enumerator.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern  ESRI.ArcGIS.Carto.IEnumElement LocateElementsByEnvelope([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope envelope);
		/// <summary>
		/// frameObject is marshaled as a VARIANT, so a managed object of any type is converted and
		/// the native search decides what matches.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern  ESRI.ArcGIS.Carto.IFrameElement FindFrame([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object frameObject);
		/// <summary>
		/// Takes an element the container already holds and passes it back to the native side after
		/// its properties have changed.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern  void UpdateElement([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IElement Element);
		/// <summary>
		/// Returns the order of the given elements as a VARIANT, which managed code sees only as an
		/// object. PutElementOrder below takes the same kind of VARIANT.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		public virtual extern  object GetElementOrder([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IEnumElement Elements);
		/// <summary>
		/// Applies an element order passed as a VARIANT, which is the same marshaled shape that
		/// GetElementOrder returns.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern  void PutElementOrder([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object order);
		/// <summary>
		/// This method and the three below change z-order for a whole IEnumElement at once rather
		/// than for a single element.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern  void BringToFront([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IEnumElement Elements);
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern  void SendToBack([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IEnumElement Elements);
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern  void SendBackward([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IEnumElement Elements);
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern  void BringForward([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IEnumElement Elements);
		/// <summary>
		/// Extent carries the Optional attribute, so the COM metadata marks it as optional.
		/// QueryBarriers below needs an Extent and also takes a TrackCancel.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern  void Barriers([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometryCollection pBarriers, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.Optional] ESRI.ArcGIS.Geometry.IEnvelope Extent);
		/// <summary>
		/// Fills pBarriers with barrier geometry within Extent. TrackCancel lets a long query be
		/// cancelled by the caller's tracker.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern  void QueryBarriers([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometryCollection pBarriers, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Extent, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel);
		/// <summary>
		/// An ILayerEvents member that receives the new visibility state as a bool.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern  void VisibilityChanged([System.Runtime.InteropServices.In] bool currentState);
        /// <summary>
        /// A public read-write property whose get and set each forward to the native layer.
        /// </summary>
        public virtual extern bool Visible { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
	    /// <summary>
	    /// A read-only envelope returned as a COM interface pointer; there is no setter.
	    /// </summary>
	    public virtual extern ESRI.ArcGIS.Geometry.IEnvelope AreaOfInterest { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	}
}
#pragma warning restore 1591
