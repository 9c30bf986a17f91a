/*
 * Declares a control's dual COM interface. With no InterfaceType attribute it binds as dual, so
 * callers reach members either by vtable slot or through IDispatch by DispId. Members with
 * negative DispIds are the stock OLE control set, and each is flagged bindable and request-edit
 * except hWnd and AboutBox. The others, DispIds 1 to 16, load and check 3D files and expose the
 * globe, its display, viewer and camera, the current tool, tips and key handling. Every accessor
 * is runtime-implemented, so the native control does the work.
 */
namespace ESRI.ArcGIS.Controls
{
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.GlobeCore;
    using ESRI.ArcGIS.SystemUI;
    using stdole;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    /// <summary>
    /// Because the binding is dual, reordering, inserting or removing members shifts vtable slots
    /// and breaks early-bound calls, even when the DispIds stay the same.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("ED2F6541-0842-4D2F-AE77-87F46D758F38")]
    public interface IGlobeControl
    {
        /// <summary>
        /// Colour travels as an int aliased to OLE_COLOR; FBindable marks a property that sends
        /// change notifications, and FRequestEdit marks one that asks permission before changing.
        /// </summary>
        [DispId(-501), ComAliasName("esriSystem.OLE_COLOR")]
        int BackColor { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-501), TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)] [return: ComAliasName("esriSystem.OLE_COLOR")] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-501), TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)] [param: In, ComAliasName("esriSystem.OLE_COLOR")] set; }

        /// <summary>
        /// Carries the same stock flags as BackColor; values from the esriControlsBorderStyle
        /// enumeration cross as their underlying integer.
        /// </summary>
        [DispId(-504)]
        esriControlsBorderStyle BorderStyle { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit), DispId(-504)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit), DispId(-504)] [param: In] set; }

        [DispId(-514)]
        bool Enabled { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit), DispId(-514)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit), DispId(-514)] [param: In] set; }

        [DispId(-520)]
        esriControlsAppearance Appearance { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit), DispId(-520)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-520), TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)] [param: In] set; }

        [DispId(-521)]
        esriControlsMousePointer MousePointer { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit), DispId(-521)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit), DispId(-521)] [param: In] set; }

        /// <summary>
        /// The picture crosses as an IPictureDisp interface pointer in both directions, and the
        /// stdole alias is kept so the type-library signature matches.
        /// </summary>
        [DispId(-522), ComAliasName("stdole.IPictureDisp")]
        IPictureDisp MouseIcon { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-522), TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)] [return: MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IPictureDisp")] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-522), TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)] [param: In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IPictureDisp")] set; }

        /// <summary>
        /// Getter only, and without the bindable flags that the other stock properties carry.
        /// </summary>
        [DispId(-515)]
        int hWnd { [DispId(-515), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        /// <summary>
        /// Uses the stock about-box DispId, which IGlobeControlDefault also declares, so late-bound
        /// calls through either interface reach this member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-552)]
        void AboutBox();

        /// <summary>
        /// The path is marshalled as a BSTR; DispId 1 is shared with Load3dFile on
        /// IGlobeControlDefault, and Check3dFile takes the same BSTR but returns a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void Load3dFile([In, MarshalAs(UnmanagedType.BStr)] string fileName);

        /// <summary>
        /// Read-only, so the globe cannot be replaced through this property, whereas GlobeDisplay
        /// and GlobeCamera have setters.
        /// </summary>
        [DispId(2)]
        IGlobe Globe { [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(3)]
        IGlobeDisplay GlobeDisplay { [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// Read-only like Globe; the viewer comes back as an interface pointer.
        /// </summary>
        [DispId(4)]
        IGlobeViewer GlobeViewer { [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(5)]
        IGlobeCamera GlobeCamera { [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// Takes and returns an ITool interface pointer; a null reference is marshalled as a null
        /// interface pointer.
        /// </summary>
        [DispId(6)]
        ITool CurrentTool { [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        [DispId(7)]
        bool Navigate { [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }

        /// <summary>
        /// Shares DispId 8 with Check3dFile on IGlobeControlDefault, so a late-bound call through
        /// either interface resolves to the same member.
        /// </summary>
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool Check3dFile([In, MarshalAs(UnmanagedType.BStr)] string fileName);

        /// <summary>
        /// UnmanagedType.Struct marshals the value as a VARIANT, so any automation-compatible value
        /// can be passed in and read back as object.
        /// </summary>
        [DispId(9)]
        object CustomProperty { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }

        /// <summary>
        /// The name crosses as a BSTR in both directions.
        /// </summary>
        [DispId(10)]
        string DocumentFilename { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Returned as an IDispatch pointer rather than as a typed interface, so callers either use
        /// late binding or cast it.
        /// </summary>
        [DispId(11)]
        object Object { [DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }

        /// <summary>
        /// A plain bool that lacks the stock flags BackColor carries.
        /// </summary>
        [DispId(12)]
        bool OverrideBackColor { [DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }

        /// <summary>
        /// Enumeration values cross as their underlying integer, and TipStyle below does the same
        /// with esriTipStyle.
        /// </summary>
        [DispId(13)]
        esriGlobeTipsType ShowGlobeTips { [DispId(13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }

        [DispId(14)]
        esriTipStyle TipStyle { [DispId(14), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(14), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }

        [DispId(15)]
        int TipDelay { [DispId(15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }

        /// <summary>
        /// TipDelay and KeyIntercept are plain ints passed by value in both directions.
        /// </summary>
        [DispId(16)]
        int KeyIntercept { [DispId(16), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(16), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
    }
}
