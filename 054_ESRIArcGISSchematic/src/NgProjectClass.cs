/*
 * Declares the runtime wrapper for a COM class identified by its GUID, so managed code can create
 * and drive a schematic project object. Every member is an extern InternalCall with no managed
 * body: the runtime forwards each call to the COM object. Strings are marshalled as BSTRs,
 * interface parameters as COM interface pointers, and object values as VARIANTs or IDispatch. The
 * class exposes no class interface of its own, so callers reach its members through the interfaces
 * it lists. Events come from the two source interfaces named in ComSourceInterfaces and are
 * subscribed to through the matching _Event interfaces, while the connection point methods give
 * the raw COM route.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;

namespace ESRI.ArcGIS.Schematic
{
	/// <summary>
	/// ComImport marks the type as defined in COM, so the runtime creates the object from the CLSID
	/// in the Guid attribute instead of running a managed constructor, and FCanCreate records that
	/// the COM class is creatable. The ComSourceInterfaces string lists the event interfaces as
	/// null-separated names, ended by a double null.
	/// </summary>
	[ComImport]
	[ComSourceInterfaces("ESRI.ArcGIS.Schematic.INgProjectEvents\0ESRI.ArcGIS.Schematic.ISchematicAlgorithmEvents\0\0")]
	[Guid("9B334D6F-D75F-11D4-8262-00500487CC1A")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class NgProjectClass : NgProject, INgProject, INgProjectEvents_Event, INgProjectBuilder, INgProjectAlgorithm, INgProjectAnalyst, INgProjectTool, INgProjectViews, ESRI.ArcGIS.esriSystem.ISupportErrorInfo, ESRI.ArcGIS.Display.IConnectionPointContainer, ISchematicAlgorithmEvents, ISchematicAlgorithmEvents_Event
	{
		/// <summary>
		/// Explicit implementation, reachable only through an ISchematicAlgorithmEvents reference.
		/// That keeps it apart from the public AfterExecuteAlgorithm overload further down, which
		/// takes an INgView instead of an ILayer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Schematic.ISchematicAlgorithmEvents.AfterExecuteAlgorithm([In, MarshalAs(UnmanagedType.Interface)] global::ESRI.ArcGIS.Carto.ILayer Layer, [In, MarshalAs(UnmanagedType.Interface)] ISchematicAlgorithm SchematicAlgorithm);
		/// <summary>
		/// CanExecute is passed by reference in both directions, so the value the COM side leaves
		/// in it is what the caller reads after the call returns. Unlike the public
		/// BeforeExecuteAlgorithm further down, this overload returns nothing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Schematic.ISchematicAlgorithmEvents.BeforeExecuteAlgorithm([In, MarshalAs(UnmanagedType.Interface)] global::ESRI.ArcGIS.Carto.ILayer Layer, [In, MarshalAs(UnmanagedType.Interface)] ISchematicAlgorithm SchematicAlgorithm, [In, Out] ref bool CanExecute);

		/// <summary>
		/// FHidden keeps the member out of type library browsers. The DispId gives late-bound
		/// IDispatch callers a fixed number for it, and the ids on the following members run upward
		/// from this one, with gaps.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[DispId(1610743813)]
		public virtual extern void Initialize([In, MarshalAs(UnmanagedType.BStr)] string fName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743814)]
		public virtual extern void Terminate();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743815)]
		public virtual extern void AddDataSource([In, MarshalAs(UnmanagedType.Interface)] INgDataSource DataSource);

		/// <summary>
		/// userProcedures is marshalled as IDispatch, so the managed object passed here must be
		/// exposable to COM through IDispatch. AddUserAttributes below has the same shape for
		/// attribute sets.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743816)]
		public virtual extern void AddUserProcedures([In, MarshalAs(UnmanagedType.IDispatch)] object userProcedures, [In, MarshalAs(UnmanagedType.BStr)] string proceduresSetName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743817)]
		public virtual extern void AddUserAttributes([In, MarshalAs(UnmanagedType.IDispatch)] object userAttributes, [In, MarshalAs(UnmanagedType.BStr)] string attributesSetName);

		/// <summary>
		/// Both flags default to true. C# optional defaults are compiled into the call site, so a
		/// caller that omits them passes true for each.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743818)]
		public virtual extern void Open([In] bool RestoreSession = true, [In] bool selectIfNotSet = true);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743819)]
		public virtual extern void Close();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743820)]
		public virtual extern void OpenDiagramForm();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743821)]
		public virtual extern void UnselectAll();

		/// <summary>
		/// The Get lookups take a name as a BSTR and return a COM interface pointer, which the
		/// runtime wraps in a managed object. A failing HRESULT from the COM side surfaces as an
		/// exception, not as a return value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743822)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern INgDiagramType GetDiagramType([In, MarshalAs(UnmanagedType.BStr)] string dgTypeName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743823)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern INgElementType GetElementType([In, MarshalAs(UnmanagedType.BStr)] string eltTypeName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743824)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern INgFlagModel GetFlagModel([In, MarshalAs(UnmanagedType.BStr)] string flagModelName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743825)]
		public virtual extern esriNgInteractorMode GetInteractorMode();

		/// <summary>
		/// Only mode is required: typeToDigit defaults to null, which marshals as a null interface
		/// pointer, and digitType defaults to esriNgDigitNode.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743826)]
		public virtual extern void SetInteractorMode([In] esriNgInteractorMode mode, [In, MarshalAs(UnmanagedType.Interface)] INgElementType typeToDigit = null, [In] esriNgDigitType digitType = esriNgDigitType.esriNgDigitNode);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743827)]
		public virtual extern void SetTraceLevel([In] esriNgTraceLevel level);

		/// <summary>
		/// effValue is marshalled as a VARIANT, so it must be a value the runtime can convert to
		/// one. GetEffect hands an effect value back the same way, converted to object, and
		/// IsEffectSet answers with a bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743828)]
		public virtual extern void SetEffect([In] esriNgProjectEffect effect, [In, MarshalAs(UnmanagedType.Struct)] object effValue);

		/// <summary>
		/// diagType is an interface pointer of the type that GetDiagramType and CreateDiagramType
		/// return. Restore defaults to true when omitted.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743829)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern INgDiagram OpenDiagram([In, MarshalAs(UnmanagedType.Interface)] INgDiagramType diagType, [In, MarshalAs(UnmanagedType.BStr)] string diagramName, [In] bool Restore = true);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743830)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern INgPatternModel GetPatternModel([In, MarshalAs(UnmanagedType.BStr)] string patternModelName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743831)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetEffect([In] esriNgProjectEffect effect);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743832)]
		public virtual extern bool IsEffectSet([In] esriNgProjectEffect effect);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743833)]
		public virtual extern bool IsProjectOpen();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743834)]
		public virtual extern void BeginWaitCursor();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743835)]
		public virtual extern void EndWaitCursor();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743836)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern INgSymbol GetSymbol([In, MarshalAs(UnmanagedType.BStr)] string SymbolName);

		/// <summary>
		/// The event is described by four arguments: its name, a metatype enum, and object type and
		/// object name strings. CreateBehavior and GetBehaviors take the same name, metatype and
		/// object type combination.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743837)]
		public virtual extern void SendEvent([In, MarshalAs(UnmanagedType.BStr)] string evtName, [In] esriNgMetaType MetaType, [In, MarshalAs(UnmanagedType.BStr)] string ObjectType, [In, MarshalAs(UnmanagedType.BStr)] string objectName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743844)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern INgDataSource GetDataSource([In, MarshalAs(UnmanagedType.BStr)] string DataSourceName);

		/// <summary>
		/// The highlighting group mirrors the project effect group above: get, set, remove and
		/// test, keyed by an esriNgHighlightingEffectType, with values passed as VARIANTs.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743847)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetHighlightingEffect([In] esriNgHighlightingEffectType effect);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743848)]
		public virtual extern void SetHighlightingEffect([In] esriNgHighlightingEffectType effect, [In, MarshalAs(UnmanagedType.Struct)] object effValue);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743849)]
		public virtual extern void RemoveHighlightingEffect([In] esriNgHighlightingEffectType effect);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743850)]
		public virtual extern bool IsHighlightingEffectSet([In] esriNgHighlightingEffectType effect);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743853)]
		public virtual extern void RefreshToolbars();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743854)]
		public virtual extern void SetStatus([In, MarshalAs(UnmanagedType.BStr)] string status);

		/// <summary>
		/// Each Create method takes the new object's name as a BSTR and returns the created object
		/// as an interface pointer, matching what the corresponding Get lookup returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern INgFlagModel CreateFlagModel([In, MarshalAs(UnmanagedType.BStr)] string flagModelName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern INgPatternModel CreatePatternModel([In, MarshalAs(UnmanagedType.BStr)] string patternModelName, [In] esriNgPatternType Type, [In, MarshalAs(UnmanagedType.BStr)] string text);

		/// <summary>
		/// Parent defaults to null and createGroup to true, so a caller that gives only a name and
		/// a type gets those values.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern INgElementType CreateElementType([In, MarshalAs(UnmanagedType.BStr)] string eltTypeName, [In] esriNgElementTypeEnum Type, [In, MarshalAs(UnmanagedType.Interface)] INgElementType Parent = null, [In] bool createGroup = true);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern INgDiagramType CreateDiagramType([In, MarshalAs(UnmanagedType.BStr)] string diagTypeName, [In, MarshalAs(UnmanagedType.Interface)] INgDiagramType Parent = null);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern INgBehavior CreateBehavior([In, MarshalAs(UnmanagedType.BStr)] string evtName, [In] esriNgMetaType MetaType, [In, MarshalAs(UnmanagedType.BStr)] string ObjectType);

		/// <summary>
		/// Both arguments are optional and are marshalled as BSTRs.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In, MarshalAs(UnmanagedType.BStr)] string projectFilePath = "", [In, MarshalAs(UnmanagedType.BStr)] string ProjectFileName = "");

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern INgBehaviors GetBehaviors([In] esriNgMetaType MetaType, [In, MarshalAs(UnmanagedType.BStr)] string objTypeName = "");

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteDataSources();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteAttributeSets();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteProcedureSets();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ReplaceDataSource([In, MarshalAs(UnmanagedType.Interface)] INgDataSource oldDataSource, [In, MarshalAs(UnmanagedType.Interface)] INgDataSource newDataSource);

		/// <summary>
		/// The index comes back through an out parameter, not a return value. The colour components
		/// are passed as 16-bit shorts.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetColorIndex([In] short red, [In] short green, [In] short blue, out int colorIndex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetFontIndex([In, MarshalAs(UnmanagedType.BStr)] string fontName, out int fontIndex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ReloadSymbol([In, MarshalAs(UnmanagedType.BStr)] string SymbolName);

		/// <summary>
		/// Algorithms are keyed by a CLSID string. RemoveAlgorithm and GetAlgorithm take the same
		/// key, and RemoveAlgorithms takes none.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddAlgorithm([In, MarshalAs(UnmanagedType.BStr)] string CLSID, [In, MarshalAs(UnmanagedType.Interface)] ISchematicAlgorithm Algorithm);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveAlgorithm([In, MarshalAs(UnmanagedType.BStr)] string CLSID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveAlgorithms();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ISchematicAlgorithm GetAlgorithm([In, MarshalAs(UnmanagedType.BStr)] string CLSID);

		/// <summary>
		/// Traces use the same CLSID-keyed shape and the same ISchematicAlgorithm type as
		/// algorithms, but go through this separate set of methods.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddTrace([In, MarshalAs(UnmanagedType.BStr)] string CLSID, [In, MarshalAs(UnmanagedType.Interface)] ISchematicAlgorithm Algorithm);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveTrace([In, MarshalAs(UnmanagedType.BStr)] string CLSID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveTraces();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ISchematicAlgorithm GetTrace([In, MarshalAs(UnmanagedType.BStr)] string CLSID);

		/// <summary>
		/// Each mouse call carries the position three ways: integer screen coordinates, integer
		/// window coordinates and double user coordinates, along with button and shift as integers.
		/// MouseMove, MouseUp and DblClick share this parameter list.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void MouseDown([In, MarshalAs(UnmanagedType.Interface)] INgView View, [In] int button, [In] int shift, [In] int xScreen, [In] int yScreen, [In] int xWindow, [In] int yWindow, [In] double xUser, [In] double yUser);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void MouseMove([In, MarshalAs(UnmanagedType.Interface)] INgView View, [In] int button, [In] int shift, [In] int xScreen, [In] int yScreen, [In] int xWindow, [In] int yWindow, [In] double xUser, [In] double yUser);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void MouseUp([In, MarshalAs(UnmanagedType.Interface)] INgView View, [In] int button, [In] int shift, [In] int xScreen, [In] int yScreen, [In] int xWindow, [In] int yWindow, [In] double xUser, [In] double yUser);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DblClick([In, MarshalAs(UnmanagedType.Interface)] INgView View, [In] int button, [In] int shift, [In] int xScreen, [In] int yScreen, [In] int xWindow, [In] int yWindow, [In] double xUser, [In] double yUser);

		/// <summary>
		/// The key calls take only the view, a key code and a shift value; unlike the mouse calls,
		/// they carry no position.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void KeyDown([In, MarshalAs(UnmanagedType.Interface)] INgView View, [In] int keyCode, [In] int shift);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void KeyUp([In, MarshalAs(UnmanagedType.Interface)] INgView View, [In] int keyCode, [In] int shift);

		/// <summary>
		/// Both dimensions come back through out parameters: doubles here, and ints in
		/// GetScreenSize.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetPrintableArea(out double Width, out double Height);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetScreenSize(out int Width, out int Height);

		/// <summary>
		/// The corners come back as out interface pointers. SetTileArea takes the same two corners
		/// in, and UnsetTileArea takes no arguments.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetTileArea([MarshalAs(UnmanagedType.Interface)] out INgPoint upperLeftCorner, [MarshalAs(UnmanagedType.Interface)] out INgPoint lowerRightCorner);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetTileArea([In, MarshalAs(UnmanagedType.Interface)] INgPoint upperLeftCorner, [In, MarshalAs(UnmanagedType.Interface)] INgPoint lowerRightCorner);

		/// <summary>
		/// sessionName is optional in both RestoreSession and SaveSession.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RestoreSession([In, MarshalAs(UnmanagedType.BStr)] string sessionName = "");

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SaveSession([In, MarshalAs(UnmanagedType.BStr)] string sessionName = "");

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PrintSetup();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void TileViews([In] esriNgTileViewMode mode);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UnsetTileArea();

		/// <summary>
		/// Because the signature returns void, the COM HRESULT is not handed back to the caller; a
		/// failing one is raised as an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);

		/// <summary>
		/// EnumConnectionPoints returns an enumerator over the container's connection points
		/// through the out parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EnumConnectionPoints([MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IEnumConnectionPoints ppEnum);

		/// <summary>
		/// riid is the IID of an event interface, passed by reference as COM expects. The matching
		/// connection point comes back through ppCP.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FindConnectionPoint([In] ref Guid riid, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IConnectionPoint ppCP);

		/// <summary>
		/// Public overload taking an INgView. It is distinct from the explicit
		/// ISchematicAlgorithmEvents member, which takes an ILayer and a ref bool; this one gives
		/// its answer as a bool return value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool BeforeExecuteAlgorithm([In, MarshalAs(UnmanagedType.Interface)] INgView View, [In, MarshalAs(UnmanagedType.Interface)] ISchematicAlgorithm algo);

		/// <summary>
		/// Counterpart of the overload above, with no result. Two AfterExecuteAlgorithm members can
		/// coexist because the other one is an explicit interface implementation with different
		/// parameter types.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AfterExecuteAlgorithm([In, MarshalAs(UnmanagedType.Interface)] INgView View, [In, MarshalAs(UnmanagedType.Interface)] ISchematicAlgorithm algo);
	}
}
