/*
 * Declares a managed view of an existing COM toolbar-control interface so that .NET code can call
 * the unmanaged control through the runtime's COM interop. It extends IToolbarControl and
 * redeclares every inherited member with new, because the vtable of a ComImport interface is built
 * only from the members it declares, in the order it declares them. AboutBox is the one member
 * declared without new. Calls reach the control either early-bound through that vtable or
 * late-bound through IDispatch by DispId, so both the declaration order and each DispId must match
 * the unmanaged type library.
 */
namespace ESRI.ArcGIS.Controls
{
	using System;
	using System.Runtime.InteropServices;
    /// <summary>
    /// The Guid is the interface identifier the runtime asks for through QueryInterface when a COM
    /// object is cast to this type, so changing it breaks every cast. ComImport tells the runtime
    /// that the implementation lives in unmanaged code.
    /// </summary>
    [TypeLibType(4160)]
    [Guid("397c5ed1-eb31-43ff-8345-835c92fd7074")]
    [ComImport()]
    public interface IToolbarControl2 : ESRI.ArcGIS.Controls.IToolbarControl
    {
        /// <summary>
        /// Removing or reordering any redeclaration in this interface shifts every later vtable
        /// slot, so early-bound calls would reach the wrong unmanaged method. Accessors marked
        /// InternalCall have no managed body; the runtime routes them to the COM object.
        /// </summary>
        [DispId(-504)]
        new ESRI.ArcGIS.Controls.esriControlsBorderStyle BorderStyle {[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(-504), TypeLibFunc((short)12)]get;[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(-504), TypeLibFunc((short)12)]set;}
        [DispId(-514)]
        new bool Enabled {[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(-514), TypeLibFunc((short)12)]get;[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(-514), TypeLibFunc((short)12)]set;}
        [DispId(-520)]
        new ESRI.ArcGIS.Controls.esriControlsAppearance Appearance {[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(-520), TypeLibFunc((short)12)]get;[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(-520), TypeLibFunc((short)12)]set;}
        [DispId(-521)]
        new ESRI.ArcGIS.Controls.esriControlsMousePointer MousePointer {[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(-521), TypeLibFunc((short)12)]get;[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(-521), TypeLibFunc((short)12)]set;}
        /// <summary>
        /// The getter's return value and the setter's argument are marshaled as COM interface
        /// pointers. ComAliasName only records the type-library alias of the stdole picture type.
        /// </summary>
        [ComAliasName("stdole.IPictureDisp")]
        [DispId(-522)]
        new stdole.IPictureDisp MouseIcon {[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(-522), TypeLibFunc((short)12)][return: MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IPictureDisp")]get;[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(-522), TypeLibFunc((short)12)][param: MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IPictureDisp")]set;}
        /// <summary>
        /// This property is read-only and carries the window handle as a 32-bit int.
        /// </summary>
        [DispId(-515)]
        new int hWnd {[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(-515)]get;}
        /// <summary>
        /// This is the only member without new, so it does not hide a member of IToolbarControl in
        /// the same way; its slot still follows the declaration order.
        /// </summary>
        [DispId(-552)]
        void AboutBox();
        /// <summary>
        /// The item is marshaled as a VARIANT, so callers can pass values of different COM types.
        /// C# compiles optional defaults into each call site, so omitted arguments are sent as 0,
        /// -1, false, 0 and IconOnly. The method returns an int.
        /// </summary>
        [DispId(1)]
        new int AddItem([MarshalAs(UnmanagedType.Struct), In()]object item, [In()]int SubType = 0, [In()]int index = -1, [In()]bool beginGroup = false, [In()]int GroupSpacing = 0, [In()]ESRI.ArcGIS.SystemUI.esriCommandStyles Style = ESRI.ArcGIS.SystemUI.esriCommandStyles.esriCommandStyleIconOnly);
        /// <summary>
        /// Takes a single integer index; RemoveAll below takes no arguments.
        /// </summary>
        [DispId(2)]
        new void Remove([In()]int index);
        [DispId(3)]
        new void RemoveAll();
        /// <summary>
        /// Returns the item at an integer index as an IToolbarItem interface.
        /// </summary>
        [DispId(4)]
        new ESRI.ArcGIS.Controls.IToolbarItem GetItem([In()]int index);
        /// <summary>
        /// A getter-only property whose accessor has no attributes of its own, unlike most members
        /// here.
        /// </summary>
        [DispId(5)]
        new int Count { get; }
        /// <summary>
        /// Callers that omit the arguments send index -1 and fullUpdate false.
        /// </summary>
        [DispId(6)]
        new void Update([In()]int index = -1, [In()]bool fullUpdate = false);
        /// <summary>
        /// This property has only a getter, and its result is marshaled as an IDispatch pointer.
        /// The same interface type is what SetBuddyControl accepts.
        /// </summary>
        [DispId(7)]
        new object Buddy {[return: MarshalAs(UnmanagedType.IDispatch)]get;}
        /// <summary>
        /// The getter's return value is marshaled as an interface pointer, and each accessor
        /// repeats DispId 8 so that late-bound get and put both resolve to it.
        /// </summary>
        [DispId(8)]
        new ESRI.ArcGIS.SystemUI.ITool CurrentTool {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(8)]get;[DispId(8)]
            set;}
        [DispId(9)]
        new bool ToolTips {[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(9), TypeLibFunc((short)12)]get;[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(9), TypeLibFunc((short)12)]set;}
        [DispId(10)]
        new ESRI.ArcGIS.Controls.esriControlsAppearance ItemAppearance {[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(10), TypeLibFunc((short)12)]get;[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(10), TypeLibFunc((short)12)]set;}
        [DispId(11)]
        new int UpdateInterval {[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(11), TypeLibFunc((short)12)]get;[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(11), TypeLibFunc((short)12)]set;}
        /// <summary>
        /// Takes the same VARIANT-marshaled argument as AddItem and returns an int.
        /// </summary>
        [DispId(12)]
        new int Find([MarshalAs(UnmanagedType.Struct), In()]object item);
        /// <summary>
        /// A settable interface-typed property declared in the same way as CurrentTool.
        /// </summary>
        [DispId(13)]
        new ESRI.ArcGIS.Controls.ICommandPool CommandPool {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(13)]get;[DispId(13)]
            set;}
        /// <summary>
        /// The default GroupSpacing here is 4, while AddItem's is 0. Callers that rely on the
        /// defaults therefore get different spacing from the two methods.
        /// </summary>
        [DispId(14)]
        new int AddToolbarDef([MarshalAs(UnmanagedType.Struct), In()]object ToolbarDef, [In()]int startIndex = -1, [In()]bool Group = false, [In()]int GroupSpacing = 4, [In()]ESRI.ArcGIS.SystemUI.esriCommandStyles Style = ESRI.ArcGIS.SystemUI.esriCommandStyles.esriCommandStyleIconOnly);
        [DispId(15)]
        new ESRI.ArcGIS.Controls.esriToolbarTextAlignment TextAlignment {[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(15), TypeLibFunc((short)12)]get;[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(15), TypeLibFunc((short)12)]set;}
        [DispId(16)]
        new bool LargeIcons {[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(16), TypeLibFunc((short)12)]get;[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(16), TypeLibFunc((short)12)]set;}
        [DispId(17)]
        new bool Customize {[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(17), TypeLibFunc((short)12)]get;[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(17), TypeLibFunc((short)12)]set;}
        /// <summary>
        /// Callers that omit finalIndex send -1.
        /// </summary>
        [DispId(18)]
        new void MoveItem([In()]int startIndex, [In()]int finalIndex = -1);
        /// <summary>
        /// Takes X and Y as ints and returns an int. The nearest flag defaults to false.
        /// </summary>
        [DispId(19)]
        new int HitTest([In()]int X, [In()]int Y, [In()]bool nearest = false);
        /// <summary>
        /// Each edge is passed by reference in both directions, so callers must supply initialized
        /// variables. The parameter order is Top, Left, Bottom, Right, and positional callers must
        /// follow it.
        /// </summary>
        [DispId(20)]
        new void GetItemRect([In()]int index, [In()][Out()]ref int Top, [In()][Out()]ref int Left, [In()][Out()]ref int Bottom, [In()][Out()]ref int Right);
        /// <summary>
        /// A settable interface-typed property with DispId 21 on both accessors.
        /// </summary>
        [DispId(21)]
        new ESRI.ArcGIS.SystemUI.IOperationStack OperationStack {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(21)]get;[DispId(21)]
            set;}
        /// <summary>
        /// The value is marshaled as a VARIANT in both directions, so any COM-compatible value can
        /// be stored and read back.
        /// </summary>
        [DispId(22)]
        new object CustomProperty {[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(22), TypeLibFunc((short)12)][return: MarshalAs(UnmanagedType.Struct)]get;[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(22), TypeLibFunc((short)12)][param: MarshalAs(UnmanagedType.Struct), In()]set;}
        /// <summary>
        /// The argument is marshaled as an IDispatch pointer, and it must be a COM-visible object
        /// for that marshaling to succeed.
        /// </summary>
        [DispId(23)]
        new void SetBuddyControl([In(), MarshalAs(UnmanagedType.IDispatch)]object pToolbarBuddy);
        [DispId(24)]
        new bool MenuTracking {[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(24), TypeLibFunc((short)12)]get;[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(24), TypeLibFunc((short)12)]set;}
        /// <summary>
        /// Like AddToolbarDef, this defaults GroupSpacing to 4. Callers that omit index send -1.
        /// </summary>
        [DispId(25)]
        new int AddMenuItem([MarshalAs(UnmanagedType.Struct), In()]object Menu, [In()]int index = -1, [In()]bool beginGroup = false, [In()]int GroupSpacing = 4);
        /// <summary>
        /// A read-only property whose result is marshaled as an IDispatch pointer.
        /// </summary>
        [DispId(26)]
        new object Object {[return: MarshalAs(UnmanagedType.IDispatch)]get;}
        [DispId(27)]
        new int KeyIntercept {[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(27), TypeLibFunc((short)12)]get;[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(27), TypeLibFunc((short)12)]set;}
        /// <summary>
        /// The color travels as a plain int; ComAliasName only marks it as the OLE_COLOR type from
        /// the library.
        /// </summary>
        [ComAliasName("esriSystem.OLE_COLOR")]
        [DispId(-501)]
        new int BackColor {[return: ComAliasName("esriSystem.OLE_COLOR")]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(-501), TypeLibFunc((short)12)]get;[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(-501), TypeLibFunc((short)12)]set;}
        [DispId(28)]
        new ESRI.ArcGIS.Controls.esriToolbarOrientation Orientation {[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(28), TypeLibFunc((short)12)]get;[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(28), TypeLibFunc((short)12)]set;}
        [DispId(29)]
        new bool ThemedDrawing {[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(29), TypeLibFunc((short)12)]get;[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(29), TypeLibFunc((short)12)]set;}
        /// <summary>
        /// Declared like BackColor as an int with an OLE_COLOR alias, but its accessors carry no
        /// TypeLibFunc flags.
        /// </summary>
        [ComAliasName("esriSystem.OLE_COLOR")]
        [DispId(30)]
        new int FadeColor {[return: ComAliasName("esriSystem.OLE_COLOR")]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(30)]get;[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(30)]
            set;}
        [DispId(31)]
        new ESRI.ArcGIS.Controls.esriToolbarFillDirection FillDirection {[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(31)]get;[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(31)]
            set;}
        [DispId(32)]
        new bool Transparent {[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(32)]get;[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(32)]
            set;}
        [DispId(33)]
        new bool ShowHiddenItems {[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(33)]get;[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(33)]
            set;}
        [DispId(34)]
        new int IconSize {[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(34)]get;[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(34)]
            set;}
        [DispId(35)]
        new bool AlignLeft {[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(35)]get;[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(35)]
            set;}
        /// <summary>
        /// The stream is marshaled as a COM interface pointer to the esriSystem IStream type, not
        /// as a .NET Stream.
        /// </summary>
        [DispId(36)]
        new void LoadItems([MarshalAs(UnmanagedType.Interface), In()]ESRI.ArcGIS.esriSystem.IStream pStream);
        /// <summary>
        /// Takes the same kind of interface-marshaled stream argument as LoadItems.
        /// </summary>
        [DispId(37)]
        new void SaveItems([MarshalAs(UnmanagedType.Interface), In()]ESRI.ArcGIS.esriSystem.IStream pStream);
    }
}
