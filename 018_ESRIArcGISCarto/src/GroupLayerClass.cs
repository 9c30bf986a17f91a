/*
 * Wraps a native group layer for .NET. The class holds no managed fields or logic, and every
 * accessor and method is an extern InternalCall that COM interop forwards to the native object
 * named by the Guid attribute. Creating the class with new makes COM create that object; callers
 * then use the public virtual members or cast to one of the listed interfaces. Where several
 * interfaces declare the same member, such as Draw or UsesFilter, explicit implementations keep
 * one slot per interface, so a call goes to the slot of the interface the reference is typed as.
 * Child layers go in and out through Add, Delete and Clear, and are read back through Count and
 * get_Layer.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{

	/// <summary>
	/// ESRI.ArcGIS.Carto.GroupLayerClass
	/// CoClass for GroupLayer that represents an ordered collection of layers that are often treated as a single layer.<br></br>
	/// See <see cref="ESRI.ArcGIS.Carto.GroupLayer"/> for member details.
	/// </summary>
	/// <seealso cref="ESRI.ArcGIS.Carto.GroupLayer"/>
	[ComImport]
	[Guid("EDAD6647-1810-11D1-86AE-0000F8751720")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComSourceInterfaces("ESRI.ArcGIS.Carto.ILayerEvents\0\0")]
	public class GroupLayerClass : GroupLayer, IGroupLayer, ILayerEvents_Event, ICompositeLayer, ILayer, ILayer2, ILayerPosition, ESRI.ArcGIS.Geodatabase.IGeoDataset, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IPersist, IIdentify, IIdentify2, ILayerInfo, ESRI.ArcGIS.Display.IDisplayAdmin, ESRI.ArcGIS.Display.IDisplayAdmin2, ESRI.ArcGIS.Display.IMapLevel, ISymbolLevels, ESRI.ArcGIS.Display.IConnectionPointContainer, IPublishLayer, ILayerDrawingProperties, ILayerExtensions, ILayerGeneralProperties, ILayerMasking, ILevelMasking, ILayerSymbologyExtents, ILayerEffects, ESRI.ArcGIS.Display.IDisplayFilterManager
	{
        /// <summary>
        /// Read-only from .NET: no setter is declared, so this value can only come from the native
        /// layer.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Geometry.IEnvelope AreaOfInterest { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Both accessors forward to the native object, so a value written here is read back from
        /// COM state, not from a managed field.
        /// </summary>
        public virtual extern bool Cached { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        public virtual extern bool DrawingPropsDirty { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        public virtual extern bool Expanded { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Setter only: a spatial reference can be assigned under this name but not read back, and
        /// reads go through SpatialReference further down.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Geometry.ISpatialReference ILayer_SpatialReference { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Read-only, unlike MaximumScale and MinimumScale below, which accept writes as well.
        /// </summary>
        public virtual extern double LastMaximumScale { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        public virtual extern double LastMinimumScale { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        public virtual extern string LayerDescription { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        public virtual extern double LayerWeight { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Read-only: the set object itself comes from the native layer each time the getter runs.
        /// </summary>
        public virtual extern ESRI.ArcGIS.esriSystem.ISet MaskedLayers { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        public virtual extern double MaximumScale { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        public virtual extern double MinimumScale { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        public virtual extern string Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Setter only, so the current value cannot be read back under this name.
        /// </summary>
        public virtual extern double Scale { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        public virtual extern bool ShowTips { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        public virtual extern bool UseMasking { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        public virtual extern bool Valid { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        public virtual extern bool Visible { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// A COM property that takes an argument, written as a get_ and set_ method pair because a
        /// C# property other than an indexer cannot take parameters. Pass the same ILayer to both
        /// methods to read and replace the masking set of that layer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] public virtual extern ESRI.ArcGIS.esriSystem.ISet get_MaskingLayers([System.Runtime.InteropServices.In] ILayer Layer);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] public virtual extern void set_MaskingLayers([System.Runtime.InteropServices.In] ILayer Layer, [System.Runtime.InteropServices.In] ESRI.ArcGIS.esriSystem.ISet Value);
        /// <summary>
        /// Takes a point and a tolerance and returns the tip string from the native layer. ILayer2
        /// keeps its own slot for the same call further down.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] public virtual extern string get_TipText([System.Runtime.InteropServices.In] double x, [System.Runtime.InteropServices.In] double y, [System.Runtime.InteropServices.In] double Tolerance);
		/// <summary>
		/// Explicit ILayer slot: code holding an ILayer reference reaches this property, not the
		/// public Name, though both forward to the native object.
		/// </summary>
		extern string ESRI.ArcGIS.Carto.ILayer.Name
		{
			// The native BSTR result is marshalled into a .NET string on return.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
			// The .NET string is marshalled to a BSTR and passed inward only.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			set;
		}

		#region Methods

		/// <summary>
		/// Adds a layer to GroupLayer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Add([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer Layer);
		/// <summary>
		/// Clears the GroupLayer, removing all child layers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Clear();
		/// <summary>
		/// Counterpart of Add. It takes the child layer reference itself rather than an index.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Delete([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer Layer);
		/// <summary>
		/// The public Draw, used when the reference is typed as the class. The ILayer and ILayer2
		/// slots below serve interface-typed callers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Draw([In] ESRI.ArcGIS.esriSystem.esriDrawPhase DrawPhase, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel);
		/// <summary>
		/// Returns the class identifier that a loader uses to recreate the object before calling
		/// Load on it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out System.Guid pClassID);
		/// <summary>
		/// Reports the largest number of bytes Save may write, so a caller can size the stream in
		/// advance.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
		/// <summary>
		/// The IIdentify form: a geometry alone, with no way to cancel the search.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IArray Identify([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pGeom);
		/// <summary>
		/// The IIdentify2 form adds an ITrackCancel, so a long identify over many child layers can
		/// be stopped by the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IArray Identify([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pGeom, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
		/// <summary>
		/// One step of the persistence sequence, together with GetClassID, GetSizeMax, Save and
		/// Load.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();
		/// <summary>
		/// Reads state from the stream at its current position. The stream must hold what Save
		/// wrote for this class, in the same order.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
		/// <summary>
		/// A nonzero fClearDirty resets the dirty flag after writing. Zero leaves it set, for
		/// example when a copy is saved.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

		/// <summary>
		/// Explicit ILayer slot with the same signature as the public Draw. It is kept apart so
		/// that calls through ILayer bind here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ILayer.Draw([In] ESRI.ArcGIS.esriSystem.esriDrawPhase DrawPhase, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel);
		/// <summary>
		/// A separate ILayer2 slot for the same drawing call. ILayer2 is declared as its own
		/// interface, so it needs its own entry.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ILayer2.Draw([In] ESRI.ArcGIS.esriSystem.esriDrawPhase DrawPhase, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel);
		/// <summary>
		/// IPersist slot for GetClassID. It is needed because the class lists both IPersist and
		/// IPersistStream, and each has its own entry.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.esriSystem.IPersist.GetClassID(out System.Guid pClassID);
		/// <summary>
		/// Lists the connection points the native object offers, including the event source named
		/// in the ComSourceInterfaces attribute.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EnumConnectionPoints([MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IEnumConnectionPoints ppEnum);
		/// <summary>
		/// riid is passed by reference as COM requires. An interface the object does not support
		/// comes back as a failing HRESULT, which .NET raises as an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FindConnectionPoint([In] ref System.Guid riid, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IConnectionPoint ppCP);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PrepareForPublishing();
		/// <summary>
		/// Any COM object can be passed here, because it is marshalled as IUnknown rather than as a
		/// typed interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddExtension([In] [MarshalAs(UnmanagedType.IUnknown)] object ext);
		/// <summary>
		/// Removes by position, whereas AddExtension takes the object itself.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveExtension([In] int Index);
		/// <summary>
		/// Acts on one layer at a time. It is the counterpart of set_MaskingLayers for that layer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ClearMasking([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer Layer);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ExpandRegionForSymbols([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay pDisplay, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pRegion);

		#endregion

		#region Properties

		/// <summary>
		/// Getter only. Writes go through ILayer_SpatialReference or the ILayer2.SpatialReference
		/// slot.
		/// </summary>
		public virtual extern ESRI.ArcGIS.Geometry.ISpatialReference SpatialReference
		{
			// The native interface pointer is marshalled back as a .NET reference to the same COM
			// object.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Read-only. The envelope is produced by the native layer on each read.
		/// </summary>
		public virtual extern ESRI.ArcGIS.Geometry.IEnvelope Extent
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Public form of UsesFilter. IDisplayAdmin2 and IDisplayFilterManager each get their own
		/// explicit slot below.
		/// </summary>
		public virtual extern bool UsesFilter
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Explicit IDisplayAdmin2 slot, reached only through a reference of that interface type.
		/// </summary>
		extern bool ESRI.ArcGIS.Display.IDisplayAdmin2.UsesFilter
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Read-only flag, supplied by the native layer.
		/// </summary>
		public virtual extern bool RequiresBanding
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Read-only flag, supplied by the native layer.
		/// </summary>
		public virtual extern bool DoesBlending
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Read and write both forward to the native object. No range is checked on the managed
		/// side.
		/// </summary>
		public virtual extern int MapLevel
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// Explicit IDisplayFilterManager slot: the third UsesFilter entry, reached only through
		/// that interface.
		/// </summary>
		extern bool ESRI.ArcGIS.Display.IDisplayFilterManager.UsesFilter
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// The filter passes through as a COM interface in both directions, so the getter returns a
		/// reference to the native filter object.
		/// </summary>
		public virtual extern ESRI.ArcGIS.Display.IDisplayFilter DisplayFilter
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		#endregion

		// ILayer2 members, as the interface declares them.
		extern string ILayer2.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
		/// <summary>
		/// The ILayer2 members below repeat public ones so that callers holding an ILayer2
		/// reference bind to that interface's own slots.
		/// </summary>
		extern bool ILayer2.Valid { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		extern double ILayer2.MinimumScale { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
		extern double ILayer2.MaximumScale { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
		extern bool ILayer2.Visible { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
		extern bool ILayer2.ShowTips { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
		/// <summary>
		/// ILayer2 form of get_TipText. Its BSTR result is marshalled to a .NET string.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		extern string ILayer2.get_TipText([System.Runtime.InteropServices.In] double x, [System.Runtime.InteropServices.In] double y, [System.Runtime.InteropServices.In] double Tolerance);
		extern bool ILayer2.Cached { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
		/// <summary>
		/// There is no public counterpart, so this value can only be reached by casting to ILayer2.
		/// </summary>
		extern int ILayer2.SupportedDrawPhases { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

		/// <summary>
		/// Setter only, like ILayer_SpatialReference above. The getter exists only as the public
		/// SpatialReference.
		/// </summary>
		extern ESRI.ArcGIS.Geometry.ISpatialReference ILayer2.SpatialReference { [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
	    /// <summary>
	    /// Number of child layers. Use it with get_Layer to walk the children in order.
	    /// </summary>
	    public virtual extern int Count { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	    /// <summary>
	    /// Returns the child layer at Index. Read Count first, because the native layer owns the
	    /// valid range.
	    /// </summary>
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	    public virtual extern ILayer get_Layer(int Index);
        /// <summary>
        /// Explicit ILayer slot for Visible, kept apart from the public and ILayer2 forms.
        /// </summary>
        extern bool ESRI.ArcGIS.Carto.ILayer.Visible { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// A short value, read and written straight through to the native layer with no managed
        /// range check.
        /// </summary>
        public virtual extern short Transparency { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
	}
}
