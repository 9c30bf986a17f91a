/*
 * Declares the managed wrapper class for a COM toolbar control. Every member is extern and has no
 * managed body, so each call goes through the interop layer to the underlying COM object, which
 * holds all toolbar state. The same operations can be reached in three ways: the public virtual
 * methods, which carry dispatch IDs, and the explicit implementations of IToolbarControl and
 * IToolbarControl2, where the second repeats the first and adds appearance and item-stream
 * members. Properties exist only as explicit interface members, so callers must cast to one of
 * those interfaces to read or set them. Events come through the connection-point members near the
 * end, and persistence through the stream members after them.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Controls
{
	/// <summary>
	/// Because of ComImport with this Guid, writing new ToolbarControlClass() asks COM to activate
	/// the class registered under that CLSID, so construction throws a COMException when no such
	/// class is registered. ClassInterfaceType.None means no class interface is generated, and
	/// clients use the listed interfaces instead. The ComSourceInterfaces string is a list of event
	/// interface names separated by null characters and closed by a double null; here it names a
	/// single interface. Together with IToolbarControlEvents_Event, this lets managed handlers
	/// attach with += and be wired to the object's connection points.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("B7D4358E-3CBC-11D6-AA09-00104BB6FC1C")]
	[ComSourceInterfaces("ESRI.ArcGIS.Controls.IToolbarControlEvents\0\0")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class ToolbarControlClass : IToolbarControlDefault, ToolbarControl, IToolbarControlEvents_Event, IToolbarControl, IToolbarControl2, ESRI.ArcGIS.Display.IConnectionPointContainer, ESRI.ArcGIS.Geodatabase.IPersistStreamInit, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.ISupportErrorInfo
	{
		/// <summary>
		/// DispId -552 is the standard OLE dispatch ID for an About box, so containers that call
		/// that ID late-bound reach this method.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(-552)]
		public virtual extern void AboutBox();

		/// <summary>
		/// The item is marshalled as a VARIANT, so any value the COM object accepts can be passed.
		/// The optional values are copied into each caller at compile time, so changing them here
		/// has no effect on callers until those callers are recompiled. GroupSpacing defaults to 0
		/// here but to 4 in AddToolbarDef and AddMenuItem, so moving a call between these methods
		/// changes spacing unless the value is passed explicitly.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1)]
		public virtual extern int AddItem([In] [MarshalAs(UnmanagedType.Struct)] object item, [In] int SubType = 0, [In] int index = -1, [In] bool beginGroup = false, [In] int GroupSpacing = 0, [In] ESRI.ArcGIS.SystemUI.esriCommandStyles Style = ESRI.ArcGIS.SystemUI.esriCommandStyles.esriCommandStyleIconOnly);

		/// <summary>
		/// Takes a position rather than an item; to remove by item, get the position from Find
		/// first and pass that.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(2)]
		public virtual extern void Remove([In] int index);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(3)]
		public virtual extern void RemoveAll();

		/// <summary>
		/// The result is marshalled as a COM interface, so callers receive a runtime-callable
		/// wrapper for IToolbarItem.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(4)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IToolbarItem GetItem([In] int index);

		/// <summary>
		/// Both arguments are optional; with no arguments the call passes index -1 and fullUpdate
		/// false.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(6)]
		public virtual extern void Update([In] int index = -1, [In] bool fullUpdate = false);

		/// <summary>
		/// Takes the same VARIANT-marshalled item form as AddItem and returns an int position from
		/// the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(12)]
		public virtual extern int Find([In] [MarshalAs(UnmanagedType.Struct)] object item);

		/// <summary>
		/// The grouping flag here is named Group, while AddItem and AddMenuItem call it beginGroup,
		/// so named-argument calls must use the name of the method being called. The default
		/// startIndex of -1 matches the default index of the other add methods.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(14)]
		public virtual extern int AddToolbarDef([In] [MarshalAs(UnmanagedType.Struct)] object ToolbarDef, [In] int startIndex = -1, [In] bool Group = false, [In] int GroupSpacing = 4, [In] ESRI.ArcGIS.SystemUI.esriCommandStyles Style = ESRI.ArcGIS.SystemUI.esriCommandStyles.esriCommandStyleIconOnly);

		/// <summary>
		/// Only startIndex is required; finalIndex falls back to -1 when omitted.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(18)]
		public virtual extern void MoveItem([In] int startIndex, [In] int finalIndex = -1);

		/// <summary>
		/// Takes X and Y as plain ints and returns an int; nearest is false unless given.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(19)]
		public virtual extern int HitTest([In] int X, [In] int Y, [In] bool nearest = false);

		/// <summary>
		/// All four bounds are ref, so C# requires each one to be assigned before the call, for
		/// example int t = 0, l = 0, b = 0, r = 0; GetItemRect(i, ref t, ref l, ref b, ref r). The
		/// order is Top, Left, Bottom, Right, not the Left, Top, Right, Bottom order of most
		/// rectangle types, so passing arguments by position in the usual order swaps the axes.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(20)]
		public virtual extern void GetItemRect([In] int index, [In] [Out] ref int Top, [In] [Out] ref int Left, [In] [Out] ref int Bottom, [In] [Out] ref int Right);

		/// <summary>
		/// The argument is marshalled as IDispatch, so the object passed must be exposable to COM
		/// through IDispatch. The Buddy property has only a getter, so this method is the one way
		/// to set it.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(23)]
		public virtual extern void SetBuddyControl([In] [MarshalAs(UnmanagedType.IDispatch)] object pToolbarBuddy);

		/// <summary>
		/// The menu goes across as a VARIANT like the item in AddItem, and GroupSpacing defaults to
		/// 4 as in AddToolbarDef.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(25)]
		public virtual extern int AddMenuItem([In] [MarshalAs(UnmanagedType.Struct)] object Menu, [In] int index = -1, [In] bool beginGroup = false, [In] int GroupSpacing = 4);

		/// <summary>
		/// Reads from a COM IStream supplied by the caller; the stream's current position is
		/// whatever the caller left it at.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(36)]
		public virtual extern void LoadItems([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pStream);

		/// <summary>
		/// Writes into the caller's IStream. IToolbarControl has no matching member, so this and
		/// LoadItems can be reached only through this public method or IToolbarControl2.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(37)]
		public virtual extern void SaveItems([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pStream);

		/// <summary>
		/// From here on, members are explicit implementations of IToolbarControl and can be reached
		/// only through a cast, for example ((IToolbarControl)toolbar).BorderStyle. FBindable marks
		/// a property that sends change notifications for data binding, and FRequestEdit marks one
		/// that asks the container for permission through OnRequestEdit before a change.
		/// </summary>
		extern esriControlsBorderStyle IToolbarControl.BorderStyle
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[param: In]
			set;
		}

		/// <summary>
		/// Has the same bindable, request-edit get and set pair as BorderStyle; the value crosses
		/// as a bool.
		/// </summary>
		extern bool IToolbarControl.Enabled
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[param: In]
			set;
		}

		/// <summary>
		/// Uses the same esriControlsAppearance enum type as ItemAppearance, but the two are
		/// separate properties.
		/// </summary>
		extern esriControlsAppearance IToolbarControl.Appearance
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[param: In]
			set;
		}

		/// <summary>
		/// Has the same bindable, request-edit accessor pair as the other appearance properties.
		/// </summary>
		extern esriControlsMousePointer IToolbarControl.MousePointer
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[param: In]
			set;
		}

		/// <summary>
		/// The value is an OLE picture interface, not a System.Drawing image, so a managed image
		/// must be converted to IPictureDisp before it is assigned.
		/// </summary>
		[ComAliasName("stdole.IPictureDisp")]
		extern stdole.IPictureDisp IToolbarControl.MouseIcon
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[return: ComAliasName("stdole.IPictureDisp")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			[param: ComAliasName("stdole.IPictureDisp")]
			set;
		}

		/// <summary>
		/// Read-only, with no TypeLibFunc flags, so it sends no binding notifications.
		/// </summary>
		extern int IToolbarControl.hWnd
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// The explicit members carry no PreserveSig, so a failing HRESULT from the COM object is
		/// raised as an exception instead of being returned.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IToolbarControl.AboutBox();

		/// <summary>
		/// Has the same optional values as the public AddItem, including a GroupSpacing of 0, so
		/// calls through the interface and through the class behave alike when arguments are
		/// omitted.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int IToolbarControl.AddItem([In] [MarshalAs(UnmanagedType.Struct)] object item, [In] int SubType = 0, [In] int index = -1, [In] bool beginGroup = false, [In] int GroupSpacing = 0, [In] ESRI.ArcGIS.SystemUI.esriCommandStyles Style = ESRI.ArcGIS.SystemUI.esriCommandStyles.esriCommandStyleIconOnly);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IToolbarControl.Remove([In] int index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IToolbarControl.RemoveAll();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IToolbarItem IToolbarControl.GetItem([In] int index);

		/// <summary>
		/// Count has only a getter and no public counterpart; read it through an interface cast.
		/// </summary>
		extern int IToolbarControl.Count
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Defaults match the public Update: index -1 and fullUpdate false.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IToolbarControl.Update([In] int index = -1, [In] bool fullUpdate = false);

		/// <summary>
		/// Read-only, marshalled as IDispatch; the value is set through SetBuddyControl.
		/// </summary>
		extern object IToolbarControl.Buddy
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}

		/// <summary>
		/// The tool crosses as a COM interface in both directions, and the setter has no
		/// FRequestEdit flag, so setting it sends no OnRequestEdit request.
		/// </summary>
		extern ESRI.ArcGIS.SystemUI.ITool IToolbarControl.CurrentTool
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		extern bool IToolbarControl.ToolTips
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[param: In]
			set;
		}

		extern esriControlsAppearance IToolbarControl.ItemAppearance
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[param: In]
			set;
		}

		/// <summary>
		/// Holds a plain int; the shown code sets no unit or range for it.
		/// </summary>
		extern int IToolbarControl.UpdateInterval
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[param: In]
			set;
		}

		/// <summary>
		/// Has the same VARIANT-marshalled item parameter and int result as the public Find.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int IToolbarControl.Find([In] [MarshalAs(UnmanagedType.Struct)] object item);

		/// <summary>
		/// Gets and sets a COM interface reference with no binding flags.
		/// </summary>
		extern ICommandPool IToolbarControl.CommandPool
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// Here too the grouping flag is named Group and GroupSpacing defaults to 4.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int IToolbarControl.AddToolbarDef([In] [MarshalAs(UnmanagedType.Struct)] object ToolbarDef, [In] int startIndex = -1, [In] bool Group = false, [In] int GroupSpacing = 4, [In] ESRI.ArcGIS.SystemUI.esriCommandStyles Style = ESRI.ArcGIS.SystemUI.esriCommandStyles.esriCommandStyleIconOnly);

		extern esriToolbarTextAlignment IToolbarControl.TextAlignment
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[param: In]
			set;
		}

		extern bool IToolbarControl.LargeIcons
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[param: In]
			set;
		}

		/// <summary>
		/// Has the same bindable, request-edit bool accessor pair as Enabled and ToolTips.
		/// </summary>
		extern bool IToolbarControl.Customize
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[param: In]
			set;
		}

		/// <summary>
		/// Has the same signature and optional finalIndex of -1 as the public MoveItem.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IToolbarControl.MoveItem([In] int startIndex, [In] int finalIndex = -1);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int IToolbarControl.HitTest([In] int X, [In] int Y, [In] bool nearest = false);

		/// <summary>
		/// Has the same Top, Left, Bottom, Right ref order as the public GetItemRect.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IToolbarControl.GetItemRect([In] int index, [In] [Out] ref int Top, [In] [Out] ref int Left, [In] [Out] ref int Bottom, [In] [Out] ref int Right);

		/// <summary>
		/// Gets and sets a COM interface reference without binding notifications.
		/// </summary>
		extern ESRI.ArcGIS.SystemUI.IOperationStack IToolbarControl.OperationStack
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// Marshalled as a VARIANT, so any value that converts to a VARIANT can be stored and is
		/// returned as object.
		/// </summary>
		extern object IToolbarControl.CustomProperty
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}

		/// <summary>
		/// The interface form of SetBuddyControl, which is again the only way to set Buddy.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IToolbarControl.SetBuddyControl([In] [MarshalAs(UnmanagedType.IDispatch)] object pToolbarBuddy);

		extern bool IToolbarControl.MenuTracking
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[param: In]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int IToolbarControl.AddMenuItem([In] [MarshalAs(UnmanagedType.Struct)] object Menu, [In] int index = -1, [In] bool beginGroup = false, [In] int GroupSpacing = 4);

		/// <summary>
		/// Read-only and marshalled as IDispatch.
		/// </summary>
		extern object IToolbarControl.Object
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}

		/// <summary>
		/// Holds a plain int with binding and request-edit flags.
		/// </summary>
		extern int IToolbarControl.KeyIntercept
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[param: In]
			set;
		}

		/// <summary>
		/// IToolbarControl2 repeats every IToolbarControl member and then adds more. Each explicit
		/// implementation is a separate interface slot, but all of them lead to the same COM object
		/// behind this wrapper.
		/// </summary>
		extern esriControlsBorderStyle IToolbarControl2.BorderStyle
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[param: In]
			set;
		}

		extern bool IToolbarControl2.Enabled
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[param: In]
			set;
		}

		extern esriControlsAppearance IToolbarControl2.Appearance
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[param: In]
			set;
		}

		extern esriControlsMousePointer IToolbarControl2.MousePointer
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[param: In]
			set;
		}

		[ComAliasName("stdole.IPictureDisp")]
		extern stdole.IPictureDisp IToolbarControl2.MouseIcon
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[return: ComAliasName("stdole.IPictureDisp")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			[param: ComAliasName("stdole.IPictureDisp")]
			set;
		}

		extern int IToolbarControl2.hWnd
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IToolbarControl2.AboutBox();

		/// <summary>
		/// GroupSpacing again defaults to 0 here, unlike the add-definition and add-menu methods.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int IToolbarControl2.AddItem([In] [MarshalAs(UnmanagedType.Struct)] object item, [In] int SubType = 0, [In] int index = -1, [In] bool beginGroup = false, [In] int GroupSpacing = 0, [In] ESRI.ArcGIS.SystemUI.esriCommandStyles Style = ESRI.ArcGIS.SystemUI.esriCommandStyles.esriCommandStyleIconOnly);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IToolbarControl2.Remove([In] int index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IToolbarControl2.RemoveAll();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IToolbarItem IToolbarControl2.GetItem([In] int index);

		/// <summary>
		/// As with IToolbarControl, Count has only a getter.
		/// </summary>
		extern int IToolbarControl2.Count
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IToolbarControl2.Update([In] int index = -1, [In] bool fullUpdate = false);

		/// <summary>
		/// Has only a getter; set the buddy through SetBuddyControl.
		/// </summary>
		extern object IToolbarControl2.Buddy
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}

		extern ESRI.ArcGIS.SystemUI.ITool IToolbarControl2.CurrentTool
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		extern bool IToolbarControl2.ToolTips
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[param: In]
			set;
		}

		extern esriControlsAppearance IToolbarControl2.ItemAppearance
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[param: In]
			set;
		}

		extern int IToolbarControl2.UpdateInterval
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[param: In]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int IToolbarControl2.Find([In] [MarshalAs(UnmanagedType.Struct)] object item);

		extern ICommandPool IToolbarControl2.CommandPool
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// Has the same Group parameter name and GroupSpacing default of 4 as the other
		/// AddToolbarDef forms.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int IToolbarControl2.AddToolbarDef([In] [MarshalAs(UnmanagedType.Struct)] object ToolbarDef, [In] int startIndex = -1, [In] bool Group = false, [In] int GroupSpacing = 4, [In] ESRI.ArcGIS.SystemUI.esriCommandStyles Style = ESRI.ArcGIS.SystemUI.esriCommandStyles.esriCommandStyleIconOnly);

		extern esriToolbarTextAlignment IToolbarControl2.TextAlignment
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[param: In]
			set;
		}

		extern bool IToolbarControl2.LargeIcons
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[param: In]
			set;
		}

		extern bool IToolbarControl2.Customize
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[param: In]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IToolbarControl2.MoveItem([In] int startIndex, [In] int finalIndex = -1);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int IToolbarControl2.HitTest([In] int X, [In] int Y, [In] bool nearest = false);

		/// <summary>
		/// Has the same ref order, Top, Left, Bottom, Right, so every form of GetItemRect needs its
		/// arguments in that order.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IToolbarControl2.GetItemRect([In] int index, [In] [Out] ref int Top, [In] [Out] ref int Left, [In] [Out] ref int Bottom, [In] [Out] ref int Right);

		extern ESRI.ArcGIS.SystemUI.IOperationStack IToolbarControl2.OperationStack
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		extern object IToolbarControl2.CustomProperty
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}

		/// <summary>
		/// Takes the same IDispatch-marshalled argument as the other SetBuddyControl forms.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IToolbarControl2.SetBuddyControl([In] [MarshalAs(UnmanagedType.IDispatch)] object pToolbarBuddy);

		extern bool IToolbarControl2.MenuTracking
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[param: In]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int IToolbarControl2.AddMenuItem([In] [MarshalAs(UnmanagedType.Struct)] object Menu, [In] int index = -1, [In] bool beginGroup = false, [In] int GroupSpacing = 4);

		extern object IToolbarControl2.Object
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}

		extern int IToolbarControl2.KeyIntercept
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[param: In]
			set;
		}

		/// <summary>
		/// OLE_COLOR travels as an int; ColorTranslator.ToOle and ColorTranslator.FromOle convert
		/// between it and System.Drawing.Color.
		/// </summary>
		[ComAliasName("esriSystem.OLE_COLOR")]
		extern int IToolbarControl2.BackColor
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[return: ComAliasName("esriSystem.OLE_COLOR")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[param: In]
			[param: ComAliasName("esriSystem.OLE_COLOR")]
			set;
		}

		/// <summary>
		/// The properties from here down exist only on IToolbarControl2, so code holding only an
		/// IToolbarControl reference must cast to reach them.
		/// </summary>
		extern esriToolbarOrientation IToolbarControl2.Orientation
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[param: In]
			set;
		}

		extern bool IToolbarControl2.ThemedDrawing
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[param: In]
			set;
		}

		/// <summary>
		/// Also an OLE_COLOR int, but unlike BackColor it has no TypeLibFunc flags, so setting it
		/// sends no binding or request-edit notifications.
		/// </summary>
		[ComAliasName("esriSystem.OLE_COLOR")]
		extern int IToolbarControl2.FadeColor
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("esriSystem.OLE_COLOR")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: ComAliasName("esriSystem.OLE_COLOR")]
			set;
		}

		/// <summary>
		/// This and the properties down to AlignLeft carry no TypeLibFunc flags, so none of them
		/// send binding notifications.
		/// </summary>
		extern esriToolbarFillDirection IToolbarControl2.FillDirection
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern bool IToolbarControl2.Transparent
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern bool IToolbarControl2.ShowHiddenItems
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// Holds a plain int; the shown code sets no unit or range for it.
		/// </summary>
		extern int IToolbarControl2.IconSize
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern bool IToolbarControl2.AlignLeft
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// Only IToolbarControl2 declares LoadItems and SaveItems among the two toolbar interfaces.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IToolbarControl2.LoadItems([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pStream);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IToolbarControl2.SaveItems([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pStream);

		/// <summary>
		/// Returns an enumerator over the object's connection points through an out parameter; a
		/// failing HRESULT is raised as an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EnumConnectionPoints([MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IEnumConnectionPoints ppEnum);

		/// <summary>
		/// riid is passed by ref only to match the COM signature that takes a pointer to a GUID.
		/// When the object has no connection point for that interface, the failing HRESULT becomes
		/// an exception rather than a null ppCP.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FindConnectionPoint([In] ref Guid riid, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IConnectionPoint ppCP);

		/// <summary>
		/// Public form of GetClassID; the explicit IPersist.GetClassID below is a separate slot
		/// reached only by casting to IPersist.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		/// <summary>
		/// Declared void with no PreserveSig, so only a failing HRESULT is seen, as an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		/// <summary>
		/// Under the IPersistStreamInit contract, an object is initialised once, either by Load
		/// from a stream or by InitNew, before it is used.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pStm);

		/// <summary>
		/// fClearDirty is an int, not a bool, so pass 1 to clear the dirty flag after writing or 0
		/// to leave it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pStm, [In] int fClearDirty);

		/// <summary>
		/// Returns a _ULARGE_INTEGER struct through an out parameter; under IPersistStreamInit it
		/// gives an upper bound on the bytes Save would write, so it can be used to size a stream
		/// first.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pCbSize);

		/// <summary>
		/// InitNew is the alternative to Load for first-time initialisation; calling both on the
		/// same object breaks the IPersistStreamInit contract.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InitNew();

		/// <summary>
		/// Reached only through a cast to IPersist; it has the same out-Guid signature as the
		/// public GetClassID.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.esriSystem.IPersist.GetClassID(out Guid pClassID);

		/// <summary>
		/// Takes the interface ID by ref and returns void, so only a failing HRESULT from this
		/// query is seen, as an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
	}
}
