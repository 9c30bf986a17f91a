/*
 * Wraps a COM terrain layer object so .NET code can call it. Every member is declared extern with
 * InternalCall, so no managed body runs and each call goes through the runtime to the COM object
 * underneath. Creating an instance with new activates the COM class named by the Guid attribute.
 * The managed class holds no fields; renderers, scale settings, connection and other state live in
 * that single COM object, whichever interface a caller views it through. Public virtual members
 * can be called on the class itself, while explicitly implemented ones need a cast to their
 * interface first.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
	/// <summary>
	/// CoClass object that represents a terrain layer
	/// </summary>
	[ComImport, ClassInterface(ClassInterfaceType.None), Guid("5C7C19DD-D2F0-4A31-9C70-F87E3A203C28"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class TerrainLayerClass : TerrainLayer, ESRI.ArcGIS.Geodatabase.IGeoDataset, ITerrainLayer, ITerrainLayer2, ILayer, ILayerInfo, IIdentify, ILayerExtensions, ILayerPosition, ESRI.ArcGIS.Display.IDisplayFilterManager, ILayerEffects, IDataLayer, IDataLayer2, ILayerDrawSetup, ESRI.ArcGIS.Geodatabase.IWorkspaceEvents2, ESRI.ArcGIS.esriSystem.IPersistStream, ILayerGeneralProperties, ILegendInfo, ESRI.ArcGIS.GeoDatabaseExtensions.ITerrainEditEvents, ESRI.ArcGIS.Display.IConnectionPointContainer, ILayerFields, ESRI.ArcGIS.Geodatabase.ITableFields
	{
        /// <summary>
        /// Explicit implementation, so it is readable only through an ILayer reference; the getter
        /// has no managed body and returns what the COM object reports.
        /// </summary>
        extern bool ESRI.ArcGIS.Carto.ILayer.Valid { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

		/// <summary>
		/// Marshaled as a BSTR in both directions; on the setter, In marks the string as input
		/// only, so no value is marshaled back into the caller's variable.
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
		/// Public and virtual, so it also serves as the matching read-only member of any listed
		/// interface not implemented explicitly here; ITerrainLayer2 gets its own setter-only
		/// SpatialReference further down.
		/// </summary>
		public virtual extern ESRI.ArcGIS.Geometry.ISpatialReference SpatialReference
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// The returned envelope arrives as a COM interface pointer wrapped for .NET, as the
		/// MarshalAs on the getter states.
		/// </summary>
		public virtual extern ESRI.ArcGIS.Geometry.IEnvelope Extent
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// This public Draw answers for listed interfaces without an explicit Draw; ILayer and
		/// ITerrainLayer2 each have their own explicit Draw below, so the declaration that runs
		/// depends on the reference type the caller holds.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Draw([In] ESRI.ArcGIS.esriSystem.esriDrawPhase DrawPhase, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.ISurface GetCurrentSurface();

		/// <summary>
		/// Index selects a renderer held by the COM object; when looping, take the bound from
		/// RendererCount, which is reachable only through an ITerrainLayer2 reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ITinRenderer GetRenderer([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddRenderer([In, MarshalAs(UnmanagedType.Interface)] ITinRenderer pRenderer);

		/// <summary>
		/// Unlike AddRenderer, this takes a position, so callers choose where the renderer sits in
		/// the list instead of taking whatever position AddRenderer gives it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InsertRenderer([In, MarshalAs(UnmanagedType.Interface)] ITinRenderer pRenderer, [In] int Index);

		/// <summary>
		/// Removal is by renderer reference, not by index, so the caller must pass an object it
		/// obtained from this layer, for example through GetRenderer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteRenderer([In, MarshalAs(UnmanagedType.Interface)] ITinRenderer pRenderer);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ClearRenderers();

		/// <summary>
		/// Same shape as ILayer.Name but a separate explicit member; a call made through an
		/// ITerrainLayer2 reference lands here, not in the ILayer version.
		/// </summary>
		extern string ITerrainLayer2.Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		extern bool ITerrainLayer2.Valid
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// No MarshalAs on this getter, yet the result still marshals as a COM interface, since
		/// that is the default for interface-typed return values.
		/// </summary>
		extern ESRI.ArcGIS.Geometry.IEnvelope ESRI.ArcGIS.Carto.ILayer.AreaOfInterest { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		extern ESRI.ArcGIS.Geometry.IEnvelope ITerrainLayer2.AreaOfInterest
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Doubles are blittable, so this and the other numeric members need no MarshalAs
		/// attribute.
		/// </summary>
		extern double ITerrainLayer2.MinimumScale
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern double ITerrainLayer2.MaximumScale
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// Distinct from ILayer.Visible near the end of the class; each interface reaches its own
		/// explicit member.
		/// </summary>
		extern bool ITerrainLayer2.Visible
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern bool ITerrainLayer2.ShowTips
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// A parameterized property: C# reaches it with indexer syntax on an ITerrainLayer2
		/// reference, for example layer[x, y, tolerance], and receives a string marshaled from a
		/// BSTR.
		/// </summary>
		extern string ITerrainLayer2.this[[In] double x, [In] double y, [In] double Tolerance]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern bool ITerrainLayer2.Cached
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// Typed int while Draw's phase parameter is esriDrawPhase, so callers cast between the two
		/// when comparing.
		/// </summary>
		extern int ITerrainLayer2.SupportedDrawPhases
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Setter only on this interface; reading the spatial reference goes through the public
		/// getter declared near the top.
		/// </summary>
		extern ESRI.ArcGIS.Geometry.ISpatialReference ITerrainLayer2.SpatialReference
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITerrainLayer2.Draw([In] ESRI.ArcGIS.esriSystem.esriDrawPhase DrawPhase, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel);

		/// <summary>
		/// The terrain is passed and returned as a COM interface pointer; setting it replaces the
		/// dataset this layer works on.
		/// </summary>
		extern ESRI.ArcGIS.GeoDatabaseExtensions.ITerrain ITerrainLayer2.Terrain
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ESRI.ArcGIS.Geodatabase.ISurface ITerrainLayer2.GetCurrentSurface();

		/// <summary>
		/// Read-only count that bounds the Index argument of GetRenderer and InsertRenderer.
		/// </summary>
		extern int ITerrainLayer2.RendererCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ITinRenderer ITerrainLayer2.GetRenderer([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITerrainLayer2.AddRenderer([In, MarshalAs(UnmanagedType.Interface)] ITinRenderer pRenderer);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITerrainLayer2.InsertRenderer([In, MarshalAs(UnmanagedType.Interface)] ITinRenderer pRenderer, [In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITerrainLayer2.DeleteRenderer([In, MarshalAs(UnmanagedType.Interface)] ITinRenderer pRenderer);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITerrainLayer2.ClearRenderers();

		extern string ITerrainLayer2.DisplayField
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		extern bool ITerrainLayer2.ScaleSymbols
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern bool ITerrainLayer2.UseOverviewTerrain
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// Plain boolean flag whose effect is decided inside the COM object.
		/// </summary>
		extern bool ITerrainLayer2.AutoLOR
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// Read-only: callers can check this flag but cannot set it through this interface.
		/// </summary>
		extern bool ITerrainLayer2.PyramidHonored
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Settable target, while CurrentResolution below is read-only, so callers set one and read
		/// the other.
		/// </summary>
		extern double ITerrainLayer2.TargetResolution
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern double ITerrainLayer2.CurrentResolution
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern bool ITerrainLayer2.ShowResolution
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern bool ITerrainLayer2.LockCurrentSurface
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// Paired with PointBudget below: this flag switches the budget on, and PointBudget holds
		/// its int value.
		/// </summary>
		extern bool ITerrainLayer2.UsePointBudget
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern int ITerrainLayer2.PointBudget
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern double ITerrainLayer2.AnalysisToolsResolution
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// Explicit ILayer version of Draw; with the public Draw and the ITerrainLayer2 Draw, this
		/// class declares three Draw entry points with the same parameters.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ILayer.Draw([In] ESRI.ArcGIS.esriSystem.esriDrawPhase DrawPhase, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel);

		/// <summary>
		/// The geometry goes in as an interface pointer and the results come back as an IArray,
		/// which the caller must cast element by element.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IArray Identify([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pGeom);

		/// <summary>
		/// Any object is accepted and passed as its IUnknown pointer, so the parameter type itself
		/// demands no particular interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddExtension([In, MarshalAs(UnmanagedType.IUnknown)] object ext);

		/// <summary>
		/// Removal is by position, although AddExtension takes the object itself.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveExtension([In] int Index);

		public virtual extern bool UsesFilter
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		public virtual extern ESRI.ArcGIS.Display.IDisplayFilter DisplayFilter
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// The optional repair name is an IName interface pointer; the bool result is the COM
		/// object's answer for the connection attempt.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Connect([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IName pOptRepairName);

		extern ESRI.ArcGIS.esriSystem.IName IDataLayer2.DataSourceName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// Parameterized getter taking an IName; through an IDataLayer2 reference it reads with
		/// indexer syntax, layer[name].
		/// </summary>
		extern bool IDataLayer2.this[[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IName Name]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Explicit IDataLayer2 counterpart of the public Connect above, with the same parameter
		/// and return types.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IDataLayer2.Connect([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IName pOptRepairName);

		/// <summary>
		/// String marshaled as a BSTR both ways; it is reachable only through IDataLayer2.
		/// </summary>
		extern string IDataLayer2.RelativeBase
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Disconnect();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool InWorkspace([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace Workspace);

		/// <summary>
		/// Takes esriViewDrawPhase, a different enum from the esriDrawPhase used by Draw, so the
		/// phase values are not interchangeable.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void BeforeDraw([In] esriViewDrawPhase viewPhase, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AfterDraw([In] esriViewDrawPhase viewPhase, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel);

		/// <summary>
		/// This handler and the three after it are public virtual methods, so they implement the
		/// matching IWorkspaceEvents2 members implicitly.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnCreateDataset([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDataset Dataset);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnRenameDataset([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDataset Dataset, [In, MarshalAs(UnmanagedType.BStr)] string oldName, [In, MarshalAs(UnmanagedType.BStr)] string newName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnDeleteDataset([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDataset Dataset);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnModifyDataset([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDataset Dataset);

		/// <summary>
		/// Under the COM IPersistStream contract, this returns the class identifier that is stored
		/// ahead of the layer's data so the object can be recreated before Load runs.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		/// <summary>
		/// Under the IPersistStream contract, this is called on a newly created object to restore
		/// state from the stream in place of fresh setup.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

		/// <summary>
		/// fClearDirty is a COM BOOL carried as int; under IPersistStream a nonzero value asks the
		/// object to clear its dirty state once it has written to the stream.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

		/// <summary>
		/// Under IPersistStream, this reports an upper bound on the bytes Save would write,
		/// returned through the out struct.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

		/// <summary>
		/// This handler and the five below are public, so they implement the ITerrainEditEvents
		/// members implicitly; each build handler receives the affected envelope.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnBuild([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pExtent);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnUndoBuild([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pExtent);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnRedoBuild([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pExtent);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnReconcile();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnUndoReconcile();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnRedoReconcile();

		/// <summary>
		/// The enumerator comes back through the out parameter, following the COM connection-point
		/// container pattern.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EnumConnectionPoints([MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IEnumConnectionPoints ppEnum);

		/// <summary>
		/// riid is passed by ref to match the COM reference-to-IID parameter; the matching
		/// connection point comes back through ppCP.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FindConnectionPoint([In] ref Guid riid, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IConnectionPoint ppCP);

		/// <summary>
		/// This public method and FindField serve listed interfaces that lack explicit versions;
		/// ITableFields gets its own explicit get_FieldInfo and FindField below.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IFieldInfo get_FieldInfo([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int FindField([In, MarshalAs(UnmanagedType.BStr)] string FieldName);

		/// <summary>
		/// Reachable only through an ITableFields reference; it bounds the Index passed to
		/// get_Field and get_FieldInfo.
		/// </summary>
		extern int ESRI.ArcGIS.Geodatabase.ITableFields.FieldCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ESRI.ArcGIS.Geodatabase.IField ESRI.ArcGIS.Geodatabase.ITableFields.get_Field([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ESRI.ArcGIS.Geodatabase.IFieldInfo ESRI.ArcGIS.Geodatabase.ITableFields.get_FieldInfo([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int ESRI.ArcGIS.Geodatabase.ITableFields.FindField([In, MarshalAs(UnmanagedType.BStr)] string FieldName);
        /// <summary>
        /// The ILayer view of visibility, separate from ITerrainLayer2.Visible above.
        /// </summary>
        extern bool ESRI.ArcGIS.Carto.ILayer.Visible { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Explicit IDataLayer version; IDataLayer2 has its own explicit DataSourceName above, and
        /// both pass an IName.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IName ESRI.ArcGIS.Carto.IDataLayer.DataSourceName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Public, so it answers for any listed interface declaring a short Transparency that is
        /// not implemented explicitly.
        /// </summary>
        public virtual extern short Transparency { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// The IName parameter has no MarshalAs attribute, so it marshals as a COM interface by
        /// default, the same as the IDataLayer2 indexer's explicit attribute.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_DataSourceSupported(ESRI.ArcGIS.esriSystem.IName Name);
	}
}
