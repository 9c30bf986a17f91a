/*
 * Runtime-callable wrapper for the globe COM control: every member is extern with InternalCall, so
 * the CLR forwards each call to the native object and marshals arguments and results as the
 * attributes direct. Creating an instance activates the coclass by the CLSID in its Guid
 * attribute. The globe view, camera, display and current tool all live in the native object and
 * are reached through the IGlobeControl members. The same object also serves as a buddy for
 * table-of-contents and toolbar controls, raises events through the listed source interfaces, and
 * is saved or restored through the stream persistence methods.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.GlobeCore;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.TOCControl;
using ESRI.ArcGIS.ToolbarControl;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.GlobeControl
{
	/// <summary>
	/// ComImport with FCanCreate lets a plain new activate the native object. ComSourceInterfaces
	/// lists the event source interfaces as a null-separated string ending in a double null, which
	/// the CLR reads to connect the delegate-based event interfaces to the native connection
	/// points. ClassInterfaceType.None means no class interface is generated, so late-bound callers
	/// see only the listed interfaces.
	/// </summary>
	[ComImport]
	[Guid("3D389650-DC2D-4B05-9669-5EB732781BEB")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComSourceInterfaces("ESRI.ArcGIS.GlobeControl.IGlobeControlEvents\0ESRI.ArcGIS.TOCControl.ITOCBuddyEvents, ESRI.ArcGIS.TOCControl, Version=9.3.0.1770, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0")]
	[ClassInterface(ClassInterfaceType.None)]
	public class GlobeControlClass : IGlobeControlDefault, GlobeControl, IGlobeControlEvents_Event, ITOCBuddy, ITOCBuddy2, IGlobeControl, IToolbarBuddy, ESRI.ArcGIS.TOCControl.IConnectionPointContainer, ESRI.ArcGIS.TOCControl.IPersistStreamInit, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.ISupportErrorInfo, ITOCBuddyEvents_Event
	{
		/// <summary>
		/// DispId -552 is the standard ActiveX AboutBox dispatch ID, so containers can find the
		/// about dialog without knowing this control's type library.
		/// </summary>
		[DispId(-552)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void AboutBox();
		/// <summary>
		/// PreserveSig keeps the native signature as written, so the marshaler turns no failing
		/// HRESULT from this call into an exception.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void Load3dFile([MarshalAs(UnmanagedType.BStr), In] string filename);
		/// <summary>
		/// PreserveSig here takes the native return value directly as the bool result instead of
		/// reading an out parameter.
		/// </summary>
		[DispId(8)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern bool Check3dFile([MarshalAs(UnmanagedType.BStr), In] string filename);
		/// <summary>
		/// This public method satisfies ITOCBuddy. The explicit ITOCBuddy2 version below routes
		/// calls made through that interface to its own native slot.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IActiveView GetActiveView();
		/// <summary>
		/// The buddy table of contents passes the map in question and gets back a scale that it can
		/// pass to IsLayerVisibleAtScale.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern double GetScale([MarshalAs(UnmanagedType.Interface), In] IBasicMap pBasicMap);
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern IActiveView ITOCBuddy2.GetActiveView();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern double ITOCBuddy2.GetScale([MarshalAs(UnmanagedType.Interface), In] IBasicMap pBasicMap);
		/// <summary>
		/// Lets a table-of-contents control tell the globe that a layer's check box was toggled, so
		/// the native control can update what it draws.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void LayerVisibilityChanged([MarshalAs(UnmanagedType.Interface), In] IBasicMap pBasicMap, [MarshalAs(UnmanagedType.Interface), In] ILayer pLayer, [In] bool visibility);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsLayerValid([MarshalAs(UnmanagedType.Interface), In] ILayer pLayer);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsLayerVisibleAtScale([MarshalAs(UnmanagedType.Interface), In] ILayer pLayer, [In] double scale);
		/// <summary>
		/// OLE_COLOR is marshaled as an unsigned 32-bit value. ComAliasName is only type-library
		/// metadata and does not change marshaling.
		/// </summary>
		[ComAliasName("stdole.OLE_COLOR")]
		extern uint IGlobeControl.BackColor
		{
			// FBindable with FRequestEdit marks a data-bound property, so the control asks its
			// container for permission before a change and reports the change afterwards. The same
			// pair is used on the other appearance properties below.
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[return: ComAliasName("stdole.OLE_COLOR")]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: ComAliasName("stdole.OLE_COLOR"), In]
			set;
		}
		extern ESRI.ArcGIS.TOCControl.esriControlsBorderStyle IGlobeControl.BorderStyle
		{
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		extern bool IGlobeControl.Enabled
		{
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		extern ESRI.ArcGIS.TOCControl.esriControlsAppearance IGlobeControl.Appearance
		{
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		extern ESRI.ArcGIS.TOCControl.esriControlsMousePointer IGlobeControl.MousePointer
		{
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		[ComAliasName("stdole.IPictureDisp")]
		extern stdole.IPictureDisp IGlobeControl.MouseIcon
		{
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[return: ComAliasName("stdole.IPictureDisp")]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IPictureDisp")]
			set;
		}
		/// <summary>
		/// Native window handle of the control, read-only and narrowed to a 32-bit int by this
		/// declaration.
		/// </summary>
		extern int IGlobeControl.hWnd
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IGlobeControl.AboutBox();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IGlobeControl.Load3dFile([MarshalAs(UnmanagedType.BStr), In] string filename);
		/// <summary>
		/// The globe, display, viewer and camera are all owned by the native control. These getters
		/// return interface pointers to its live objects, not snapshots.
		/// </summary>
		extern IGlobe IGlobeControl.Globe
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		extern IGlobeDisplay IGlobeControl.GlobeDisplay
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}
		extern IGlobeViewer IGlobeControl.GlobeViewer
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		extern IGlobeCamera IGlobeControl.GlobeCamera
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}
		/// <summary>
		/// IToolbarBuddy.CurrentTool further down is a separate explicit implementation that a
		/// toolbar control uses to set the active tool through its own interface.
		/// </summary>
		extern ITool IGlobeControl.CurrentTool
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}
		extern bool IGlobeControl.Navigate
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IGlobeControl.Check3dFile([MarshalAs(UnmanagedType.BStr), In] string filename);
		/// <summary>
		/// Marshaled as a VARIANT, so any value that fits in a VARIANT can be stored here.
		/// </summary>
		extern object IGlobeControl.CustomProperty
		{
			[return: MarshalAs(UnmanagedType.Struct)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Struct)]
			set;
		}
		extern string IGlobeControl.DocumentFilename
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}
		/// <summary>
		/// Returned as an IDispatch pointer for late-bound automation callers.
		/// </summary>
		extern object IGlobeControl.Object
		{
			[return: MarshalAs(UnmanagedType.IDispatch)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		extern bool IGlobeControl.OverrideBackColor
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		extern esriGlobeTipsType IGlobeControl.ShowGlobeTips
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		extern esriTipStyle IGlobeControl.TipStyle
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		extern int IGlobeControl.TipDelay
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		extern int IGlobeControl.KeyIntercept
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		extern ITool IToolbarBuddy.CurrentTool
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}
		/// <summary>
		/// Without PreserveSig, a failing HRESULT from these connection-point methods is raised as
		/// a COMException, and the out parameter carries the result.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EnumConnectionPoints([MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.TOCControl.IEnumConnectionPoints ppEnum);
		/// <summary>
		/// The riid is passed by reference as a REFIID. Passing an event interface ID that the
		/// object does not source makes the native call fail.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FindConnectionPoint([In] ref Guid riid, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.TOCControl.IConnectionPoint ppCP);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();
		/// <summary>
		/// Under the IPersistStreamInit contract, a caller uses either Load or InitNew once to
		/// initialise the object before using it, not both.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.TOCControl.IStream pstm);
		/// <summary>
		/// fClearDirty is a COM BOOL, so any nonzero value asks the object to clear its dirty state
		/// after a successful save.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.TOCControl.IStream pstm, [In] int fClearDirty);
		/// <summary>
		/// Reports an upper bound on the bytes that Save would write, as a 64-bit unsigned
		/// structure, so a caller can size a stream in advance.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.TOCControl._ULARGE_INTEGER pCbSize);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InitNew();
		/// <summary>
		/// Explicit IPersist implementation that shares the CLSID query with the public GetClassID,
		/// which serves IPersistStreamInit.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.esriSystem.IPersist.GetClassID(out Guid pClassID);
		/// <summary>
		/// Tells COM error handling whether the interface named by riid supplies rich error
		/// information through IErrorInfo when one of its calls fails.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
	}
}
