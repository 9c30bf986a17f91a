/*
 * Declares managed proxies for two COM layer coclasses, a TIN layer and a WMTS layer, and several
 * enums of HRESULT error codes and option values. Each class is marked ComImport with a fixed
 * Guid, so `new` creates the COM object by that class id, and every extern InternalCall member has
 * no managed body: the runtime forwards the call to the COM object and marshals arguments as the
 * MarshalAs attributes say. Many members appear twice, once as a public virtual method callable on
 * the class and once as an explicit interface implementation reached only through a cast to that
 * interface. The classes keep no managed fields, so all layer state lives in the COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Carto{
/// <summary>
/// ClassInterfaceType.None means no class interface is generated, so clients reach members through
/// the listed interfaces. TypeLibType 2 is the FCanCreate flag, which marks the coclass as
/// creatable. ComSourceInterfaces names ILayerEvents as the outgoing event interface; the double
/// null ends that list. Handlers added through ILayerEvents_Event are wired up through the
/// connection points that FindConnectionPoint exposes.
/// </summary>
[ComImport, ClassInterface(ClassInterfaceType.None), Guid("FE308F38-BDCA-11D1-A523-0000F8774F0F"), ComSourceInterfaces("ESRI.ArcGIS.Carto.ILayerEvents\0\0"), TypeLibType((short)2)]public class TinLayerClass:TinLayer, ITinLayer2, ILayerEvents_Event, ILayer, IGeoDataset, ILegendInfo, IPersistStream, ILayerInfo, IIdentify, IDisplayAdmin, IDisplayFilterManager, ILayerEffects, ILayerFields, ITableFields, IDataLayer, IDataLayer2, ESRI.ArcGIS.Display.IConnectionPointContainer, ILayerDrawingProperties, ILayerPosition, ILayerExtensions, IPublishLayer, ILayerGeneralProperties{
        /// <summary>
        /// The getter is reachable only through an ILayer reference, because it is an explicit
        /// interface implementation.
        /// </summary>
        extern bool ESRI.ArcGIS.Carto.ILayer.Valid { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

		/// <summary>
		/// The name crosses the COM boundary as a BSTR in both directions.
		/// </summary>
		extern string ESRI.ArcGIS.Carto.ILayer.Name
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
			// In marks the value as flowing only into the COM object. Nothing is copied back.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			set;
		}
/// <summary>
/// A call on a TinLayerClass reference binds to this public Draw. A call through an ILayer
/// reference goes to the explicit ILayer.Draw declared below. The display and the cancel tracker
/// are passed as COM interface pointers, and the managed side does no handling of its own.
/// </summary>
[MethodImpl(MethodImplOptions.InternalCall)]public virtual extern void Draw([In]esriDrawPhase DrawPhase, [In][MarshalAs(UnmanagedType.Interface)]IDisplay Display, [In][MarshalAs(UnmanagedType.Interface)]ITrackCancel TrackCancel);
/// <summary>
/// Index is marshaled as a plain 32-bit int with no managed check. Any rule on its range belongs to
/// the COM object.
/// </summary>
[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]public virtual extern ITinRenderer GetRenderer([In]int Index);
[MethodImpl(MethodImplOptions.InternalCall)]public virtual extern void AddRenderer([In][MarshalAs(UnmanagedType.Interface)]ITinRenderer Renderer);
/// <summary>
/// Unlike AddRenderer, the caller chooses the position. Index is passed through unchanged.
/// </summary>
[MethodImpl(MethodImplOptions.InternalCall)]public virtual extern void InsertRenderer([In][MarshalAs(UnmanagedType.Interface)]ITinRenderer Renderer, [In]int Index);
/// <summary>
/// The renderer is identified by interface reference, not by position. The caller needs the same
/// COM object it added or fetched, not an index.
/// </summary>
[MethodImpl(MethodImplOptions.InternalCall)]public virtual extern void DeleteRenderer([In][MarshalAs(UnmanagedType.Interface)]ITinRenderer Renderer);
/// <summary>
/// Takes no arguments, so the whole renderer list is emptied in one call rather than through
/// repeated DeleteRenderer calls.
/// </summary>
[MethodImpl(MethodImplOptions.InternalCall)]public virtual extern void ClearRenderers();
/// <summary>
/// The explicit ILayer implementation has the same signature as the public Draw. Which one runs
/// depends on the static type of the reference used.
/// </summary>
[MethodImpl(MethodImplOptions.InternalCall)]extern void ILayer.Draw([In]esriDrawPhase DrawPhase, [In][MarshalAs(UnmanagedType.Interface)]IDisplay Display, [In][MarshalAs(UnmanagedType.Interface)]ITrackCancel TrackCancel);
/// <summary>
/// Exposed as a get_ method here and as a property through IGeoDataset further down. Both return
/// the COM spatial reference as an interface pointer.
/// </summary>
[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]public virtual extern ISpatialReference get_SpatialReference();
[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]public virtual extern IEnvelope get_Extent();
/// <summary>
/// Per IPersistStream, this yields the class id stored with persisted data, so the right coclass
/// can be created before Load reads the stream.
/// </summary>
[MethodImpl(MethodImplOptions.InternalCall)]public virtual extern void GetClassID(out Guid pClassID);
[MethodImpl(MethodImplOptions.InternalCall)]public virtual extern void IsDirty();
/// <summary>
/// Load reads state from a stream that Save wrote earlier, so the stream must be positioned at data
/// this class wrote.
/// </summary>
[MethodImpl(MethodImplOptions.InternalCall)]public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)]IStream pstm);
/// <summary>
/// Under IPersistStream, a nonzero fClearDirty clears the dirty flag after writing, and zero leaves
/// it set. The flag is an int, not a bool, so any nonzero value counts.
/// </summary>
[MethodImpl(MethodImplOptions.InternalCall)]public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)]IStream pstm, [In]int fClearDirty);
/// <summary>
/// Reports, through a 64-bit unsigned COM struct, the largest byte count Save may write. Callers
/// can size a stream from it before saving.
/// </summary>
[MethodImpl(MethodImplOptions.InternalCall)]public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
/// <summary>
/// The probe geometry goes in as a COM interface pointer, and the results come back as an IArray,
/// not a typed list. Callers must query each element for the interface they need.
/// </summary>
[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]public virtual extern IArray Identify([In][MarshalAs(UnmanagedType.Interface)]IGeometry pGeom);
[MethodImpl(MethodImplOptions.InternalCall)]public virtual extern bool get_UsesFilter();
/// <summary>
/// The read-only interface property for IDisplayFilterManager sits beside the public get_UsesFilter
/// method, so the value can be read either way.
/// </summary>
extern bool IDisplayFilterManager.UsesFilter{[MethodImpl(MethodImplOptions.InternalCall)]get;}
[MethodImpl(MethodImplOptions.InternalCall)]public virtual extern void set_DisplayFilter([In][MarshalAs(UnmanagedType.Interface)]IDisplayFilter DisplayFilter);
[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]public virtual extern IDisplayFilter get_DisplayFilter();
/// <summary>
/// The field-info lookup is public here. The ITableFields copy below is explicit, so the static
/// type of the reference picks which one is bound.
/// </summary>
[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]public virtual extern IFieldInfo get_FieldInfo([In]int Index);
[MethodImpl(MethodImplOptions.InternalCall)]public virtual extern int FindField([In][MarshalAs(UnmanagedType.BStr)]string FieldName);
/// <summary>
/// FieldCount and get_Field are reachable only through an ITableFields cast. The class has no
/// public field count.
/// </summary>
extern int ITableFields.FieldCount{[MethodImpl(MethodImplOptions.InternalCall)]get;}
[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]extern IField ITableFields.get_Field([In]int Index);
[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]extern IFieldInfo ITableFields.get_FieldInfo([In]int Index);
[MethodImpl(MethodImplOptions.InternalCall)]extern int ITableFields.FindField([In][MarshalAs(UnmanagedType.BStr)]string FieldName);
/// <summary>
/// Public Connect takes an optional repair name. The explicit IDataLayer2.Connect below shares the
/// parameter list, and each is bound according to the reference type.
/// </summary>
[MethodImpl(MethodImplOptions.InternalCall)]public virtual extern bool Connect([In][MarshalAs(UnmanagedType.Interface)]IName pOptRepairName);
extern IName IDataLayer2.DataSourceName{[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]get;[MethodImpl(MethodImplOptions.InternalCall)][param: In][param: MarshalAs(UnmanagedType.Interface)]set;}
/// <summary>
/// A C# indexer that stands for a parameterized COM property. It takes an IName and yields a bool,
/// and is usable only through an IDataLayer2 reference.
/// </summary>
extern bool IDataLayer2.this[[In][MarshalAs(UnmanagedType.Interface)]IName Name]{[MethodImpl(MethodImplOptions.InternalCall)]get;}
[MethodImpl(MethodImplOptions.InternalCall)]extern bool IDataLayer2.Connect([In][MarshalAs(UnmanagedType.Interface)]IName pOptRepairName);
extern string IDataLayer2.RelativeBase{[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]get;[MethodImpl(MethodImplOptions.InternalCall)][param: In][param: MarshalAs(UnmanagedType.BStr)]set;}
/// <summary>
/// Disconnect takes no arguments. Reconnecting later goes back through Connect, optionally with a
/// repair name.
/// </summary>
[MethodImpl(MethodImplOptions.InternalCall)]public virtual extern void Disconnect();
[MethodImpl(MethodImplOptions.InternalCall)]public virtual extern bool InWorkspace([In][MarshalAs(UnmanagedType.Interface)]IWorkspace Workspace);
/// <summary>
/// The standard IConnectionPointContainer pair, declared with the Display namespace's interface
/// types. Results arrive through out parameters, not return values.
/// </summary>
[MethodImpl(MethodImplOptions.InternalCall)]public virtual extern void EnumConnectionPoints([MarshalAs(UnmanagedType.Interface)]out ESRI.ArcGIS.Display.IEnumConnectionPoints ppEnum);
/// <summary>
/// riid is passed by reference as COM expects. It holds the interface id of the event interface
/// whose connection point is wanted.
/// </summary>
[MethodImpl(MethodImplOptions.InternalCall)]public virtual extern void FindConnectionPoint([In]ref Guid riid, [MarshalAs(UnmanagedType.Interface)]out ESRI.ArcGIS.Display.IConnectionPoint ppCP);
/// <summary>
/// The extension is marshaled as a raw IUnknown, so any COM-visible object can be passed.
/// </summary>
[MethodImpl(MethodImplOptions.InternalCall)]public virtual extern void AddExtension([In][MarshalAs(UnmanagedType.IUnknown)]object ext);
/// <summary>
/// Removal is by position, while adding is by object. Callers must know the index the extension
/// occupies.
/// </summary>
[MethodImpl(MethodImplOptions.InternalCall)]public virtual extern void RemoveExtension([In]int Index);

    // IGeoDataset members, as the interface declares them.
    extern ESRI.ArcGIS.Geometry.ISpatialReference IGeoDataset.SpatialReference { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
    extern ESRI.ArcGIS.Geometry.IEnvelope IGeoDataset.Extent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
/// <summary>
/// Two members share this line: the publishing preparation method, and the Visible property with
/// COM-forwarded get and set accessors.
/// </summary>
[MethodImpl(MethodImplOptions.InternalCall)]public virtual extern void PrepareForPublishing();        public virtual extern bool Visible { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// The IDataLayer data source name is reachable only through an IDataLayer cast.
        /// IDataLayer2.DataSourceName above is a separate explicit implementation.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IName ESRI.ArcGIS.Carto.IDataLayer.DataSourceName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Transparency is a 16-bit short. The managed side applies no range check.
        /// </summary>
        public virtual extern short Transparency { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// A get_ method taking an IName, public and callable without a cast, next to the
        /// IDataLayer2 indexer that has the same parameter and result types.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_DataSourceSupported(ESRI.ArcGIS.esriSystem.IName Name);
    /// <summary>
    /// Read-only. The envelope comes straight from the COM object.
    /// </summary>
    public virtual extern ESRI.ArcGIS.Geometry.IEnvelope AreaOfInterest { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
}
/// <summary>
/// A WMTS layer proxy built the same way as the TIN layer. It also lists IDataset, IDisplayTable
/// and ISecureLayer/ISecureLayer2, and does not list IIdentify or the field interfaces, so casts to
/// those fail here.
/// </summary>
[ComImport, Guid("61C743A1-8317-416A-8317-10964DADC6AD"), ClassInterface(ClassInterfaceType.None), TypeLibType((short)2), ComSourceInterfaces("ESRI.ArcGIS.Carto.ILayerEvents\0\0")]public class WMTSLayerClass:WMTSLayer, IWMTSLayer, ILayerEvents_Event, ILayer, IGeoDataset, IPersistStream, ILayerDrawingProperties, ILayerEffects, ILayerInfo, ILayerGeneralProperties, ILayerExtensions, IDisplayTable, IDataset, IDataLayer, ILegendInfo, ILayerPosition, IDisplayAdmin2, IPublishLayer, ISecureLayer, ISecureLayer2{
    /// <summary>
    /// Subsets is reachable only through an IDataset reference. The public get_Subsets method
    /// further down offers the same result type without a cast.
    /// </summary>
    extern ESRI.ArcGIS.Geodatabase.IEnumDataset ESRI.ArcGIS.Geodatabase.IDataset.Subsets { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// BrowseName is both an explicit IDataset property and the public
        /// get_BrowseName/set_BrowseName pair below. Either path reaches the COM object.
        /// </summary>
        extern string ESRI.ArcGIS.Geodatabase.IDataset.BrowseName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Read-only, and only through an IDisplayTable cast. The selection set belongs to the COM
        /// object.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.ISelectionSet ESRI.ArcGIS.Carto.IDisplayTable.DisplaySelectionSet { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        extern bool ESRI.ArcGIS.Carto.ILayer.Valid { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Public and read-only, so the display table can be read without casting to IDisplayTable.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Geodatabase.ITable DisplayTable { [MethodImpl(MethodImplOptions.InternalCall)] get; }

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
/// This public Connect names its argument a connection name. The explicit IDataLayer.Connect below
/// names it a repair name, and a call through IDataLayer goes there instead.
/// </summary>
[MethodImpl(MethodImplOptions.InternalCall)]public virtual extern bool Connect([In][MarshalAs(UnmanagedType.Interface)]IName pConnectionName);
/// <summary>
/// The connection interface is passed by ref with an In attribute.
/// </summary>
[MethodImpl(MethodImplOptions.InternalCall)]public virtual extern void WMTSConnection([In][MarshalAs(UnmanagedType.Interface)]ref ESRI.ArcGIS.GISClient.IWMTSConnection pConnection);
[MethodImpl(MethodImplOptions.InternalCall)]public virtual extern void Draw([In]esriDrawPhase DrawPhase, [In][MarshalAs(UnmanagedType.Interface)]IDisplay Display, [In][MarshalAs(UnmanagedType.Interface)]ITrackCancel TrackCancel);
[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]public virtual extern ISpatialReference get_SpatialReference();
[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]public virtual extern IEnvelope get_Extent();
[MethodImpl(MethodImplOptions.InternalCall)]public virtual extern void GetClassID(out Guid pClassID);
[MethodImpl(MethodImplOptions.InternalCall)]public virtual extern void IsDirty();
[MethodImpl(MethodImplOptions.InternalCall)]public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)]IStream pstm);
[MethodImpl(MethodImplOptions.InternalCall)]public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)]IStream pstm, [In]int fClearDirty);
[MethodImpl(MethodImplOptions.InternalCall)]public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
/// <summary>
/// As in the TIN layer, extensions go in as IUnknown and come out by index.
/// </summary>
[MethodImpl(MethodImplOptions.InternalCall)]public virtual extern void AddExtension([In][MarshalAs(UnmanagedType.IUnknown)]object ext);
[MethodImpl(MethodImplOptions.InternalCall)]public virtual extern void RemoveExtension([In]int Index);
/// <summary>
/// The query filter and recycling flag go straight to the COM object. The cursor comes back as an
/// interface pointer.
/// </summary>
[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]public virtual extern ICursor SearchDisplayTable([In][MarshalAs(UnmanagedType.Interface)]IQueryFilter pQueryFilter, [In]bool recycling);
/// <summary>
/// All four arguments are forwarded unchanged. The selection workspace is an interface pointer like
/// the filter.
/// </summary>
[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]public virtual extern ISelectionSet SelectDisplayTable([In][MarshalAs(UnmanagedType.Interface)]IQueryFilter pQueryFilter, [In]esriSelectionType selType, [In]esriSelectionOption selOption, [In][MarshalAs(UnmanagedType.Interface)]IWorkspace pSelWorkspace);
/// <summary>
/// IDataset exposes Name as get-only, while ILayer.Name has a setter. Renaming through IDataset
/// uses Rename instead.
/// </summary>
extern string IDataset.Name{[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]get;}
[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]public virtual extern IName get_FullName();
[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]public virtual extern string get_BrowseName();
[MethodImpl(MethodImplOptions.InternalCall)]public virtual extern void set_BrowseName([In][MarshalAs(UnmanagedType.BStr)]string Name);
[MethodImpl(MethodImplOptions.InternalCall)]public virtual extern esriDatasetType get_Type();
[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]public virtual extern string get_Category();
[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]public virtual extern IEnumDataset get_Subsets();
[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]public virtual extern IWorkspace get_Workspace();
[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]public virtual extern IPropertySet get_PropertySet();
[MethodImpl(MethodImplOptions.InternalCall)]public virtual extern bool CanCopy();
/// <summary>
/// The copy name travels as a BSTR and the target workspace as an interface pointer. The new
/// dataset is returned as IDataset.
/// </summary>
[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]public virtual extern IDataset Copy([In][MarshalAs(UnmanagedType.BStr)]string copyName, [In][MarshalAs(UnmanagedType.Interface)]IWorkspace copyWorkspace);
[MethodImpl(MethodImplOptions.InternalCall)]public virtual extern bool CanDelete();
[MethodImpl(MethodImplOptions.InternalCall)]public virtual extern void Delete();
[MethodImpl(MethodImplOptions.InternalCall)]public virtual extern bool CanRename();
/// <summary>
/// Rename sits alongside CanRename, which reports as a bool whether this object allows renaming.
/// </summary>
[MethodImpl(MethodImplOptions.InternalCall)]public virtual extern void Rename([In][MarshalAs(UnmanagedType.BStr)]string Name);
/// <summary>
/// Reached only through an IDataLayer reference. A Connect call on the class reference binds to the
/// public overload above.
/// </summary>
[MethodImpl(MethodImplOptions.InternalCall)]extern bool IDataLayer.Connect([In][MarshalAs(UnmanagedType.Interface)]IName pOptRepairName);
[MethodImpl(MethodImplOptions.InternalCall)]public virtual extern bool get_UsesFilter();
[MethodImpl(MethodImplOptions.InternalCall)]public virtual extern bool get_RequiresBanding();
[MethodImpl(MethodImplOptions.InternalCall)]public virtual extern bool get_DoesBlending();
[MethodImpl(MethodImplOptions.InternalCall)]public virtual extern void PrepareForPublishing();
/// <summary>
/// bForceReconnect is a managed bool with no MarshalAs attribute, so it uses the default bool
/// marshaling.
/// </summary>
[MethodImpl(MethodImplOptions.InternalCall)]public virtual extern void ClearPassword(bool bForceReconnect);

    // IDataset members, as the interface declares them.
    extern ESRI.ArcGIS.Geodatabase.esriDatasetType IDataset.Type { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    // IDisplayAdmin2 members, as the interface declares them.
    extern bool IDisplayAdmin2.UsesFilter { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    // IGeoDataset members, as the interface declares them.
    extern ESRI.ArcGIS.Geometry.ISpatialReference IGeoDataset.SpatialReference { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
    extern ESRI.ArcGIS.Geometry.IEnvelope IGeoDataset.Extent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

    // IDataset members, as the interface declares them.
    extern ESRI.ArcGIS.esriSystem.IName IDataset.FullName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
    extern string ESRI.ArcGIS.Geodatabase.IDataset.Category { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    extern ESRI.ArcGIS.Geodatabase.IWorkspace ESRI.ArcGIS.Geodatabase.IDataset.Workspace { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
/// <summary>
/// The ISecureLayer2 copy of ClearPassword is explicit, so a call through that interface runs it
/// rather than the public one. The same line also declares the public DataSourceName property.
/// </summary>
[MethodImpl(MethodImplOptions.InternalCall)]extern void ISecureLayer2.ClearPassword(bool bForceReconnect);        public virtual extern ESRI.ArcGIS.esriSystem.IName DataSourceName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        public virtual extern bool Visible { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        public virtual extern short Transparency { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_DataSourceSupported(ESRI.ArcGIS.esriSystem.IName Name);
    public virtual extern ESRI.ArcGIS.Geometry.IEnvelope AreaOfInterest { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
}
/// <summary>
/// Values are HRESULTs with the severity bit set and facility 4 (FACILITY_ITF). 0x80040201 exceeds
/// int.MaxValue, so it is cast unchecked to int and stored as -2147220991.
/// </summary>
[Guid("86DE4A35-B4C5-4E7A-AA90-BFA1CE2ADE61")]public enum annoError{ANNO_E_UNSUPPORTED_VERSION=unchecked((int)0x80040201),ANNO_E_NULL_NOT_SUPPORTED=unchecked((int)0x80040202),ANNO_E_FONT_NOT_FOUND=unchecked((int)0x80040203),ANNO_E_INVALID_FONT_SIZE=unchecked((int)0x80040204),ANNO_E_INVALID_ANGLE=unchecked((int)0x80040205),ANNO_E_NO_SYM_OVERRIDE=unchecked((int)0x80040206),ANNO_E_INVALID_SYM_ID=unchecked((int)0x80040207)}
/// <summary>
/// These codes reuse the numbers in annoError. For example, 0x80040203 means
/// DIM_E_UNSUPPORTED_VERSION here and ANNO_E_FONT_NOT_FOUND there, so a raw HRESULT cannot be
/// mapped back without knowing which component returned it.
/// </summary>
[Guid("53813FD4-6964-11D4-80E4-00C04F601565")]public enum dimError{DIM_E_CONSTRUCTOR_TOOFEW_VERTICES=unchecked((int)0x80040201),DIM_E_CONSTRUCTOR_TOOMANY_VERTICES=unchecked((int)0x80040202),DIM_E_UNSUPPORTED_VERSION=unchecked((int)0x80040203)}
/// <summary>
/// Declaration order does not follow numeric order, with enumNoCategory = 4 listed between 8 and 3.
/// Code that sorts or iterates by value sees a different sequence than the listing.
/// </summary>
[Guid("2864C127-8778-4CF8-88F6-DD79E692078E")]public enum enumActionCategory{enumLayer=0,enumLayerMasterCollection=7,enumLayerSubCollection=8,enumNoCategory=4,enumRealtimeLayer=3,enumServer=1,enumServerDSDCollection=6,enumServerMasterCollection=5,enumService=2}
[Guid("2864C124-8778-4CF8-88F6-DD79E692078E")]public enum enumHighlightSuppression{enumActionTypeUnspecified=0,enumHighlight=1,enumSuppression=2}
/// <summary>
/// Zero is the unspecified trigger, so a default-initialized value means no trigger type was
/// chosen.
/// </summary>
[Guid("2864C126-8778-4CF8-88F6-DD79E692078E")]public enum enumTriggerType{enumTriggerTypeUnspecified=0,enumAttributeTrigger=1,enumLocationTrigger=2,enumDualTrigger=3,enumAlwaysTrigger=4}
/// <summary>
/// Zero is esriMapCacheCompress, which is also what an uninitialized field of this type holds.
/// </summary>
[Guid("7AC82347-49FD-43D8-BF28-15BE6C682ED3")]public enum esriCacheCompressionMode{esriMapCacheCompress=0,esriMapCacheDecompress=1,esriMapCacheDecompressCompactV2=2}
[Guid("08724314-30CB-44AF-9189-BE0AA4774AF2")]public enum esriCacheExporterMode{esriMapCacheExport=0,esriMapCacheImport=1}
/// <summary>
/// No member has the value 0, so default(esriDynamicLegendType) matches none of the named members
/// and must be set explicitly.
/// </summary>
[Guid("96FAC4AC-085A-4DE1-95D9-AA9546AD39DB")]public enum esriDynamicLegendType{esriDynamicLegendTypeCount=3,esriDynamicLegendTypeNone=1,esriDynamicLegendTypeVisibility=2}
}
