/*
 * Wraps a native COM object whose class ID is the Guid below: `new` makes the runtime create that
 * object, and every member is extern with no managed body. Each call therefore goes straight to
 * the object's ICommand or ITool implementation. The ICommand members give a host the command's
 * text, help and image and deliver OnCreate and OnClick. The ITool members carry mouse, key,
 * context-menu, refresh and deactivation events. No state is kept on the managed side.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// With ClassInterfaceType.None no class interface is generated, so COM callers reach this
    /// object only through the interfaces it lists.
    /// </summary>
    [Guid("30DBCBEF-951E-4904-89DE-5A5F1AF571EE")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ControlsGenericGetPositionToolClass : ControlsGenericGetPositionTool, ESRI.ArcGIS.SystemUI.ICommand, ESRI.ArcGIS.SystemUI.ITool
    {
        public virtual extern bool Enabled { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern bool Checked { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// BStr marshaling turns the native BSTR into a managed string on return.
        /// </summary>
        public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string Caption { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string Tooltip { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string Message { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string HelpFile { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern int HelpContextID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The OLE_HANDLE alias marks this int as a native handle value, not a count, and it passes
        /// through unchanged.
        /// </summary>
        public virtual extern int Bitmap { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("esriSystem.OLE_HANDLE")] get; }
        public virtual extern string Category { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Hook is marshaled as an IDispatch pointer, so the object passed must be reachable
        /// through IDispatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnCreate([MarshalAs(UnmanagedType.IDispatch), In] object Hook);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnClick();
        public virtual extern int Cursor { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("esriSystem.OLE_HANDLE")] get; }
        /// <summary>
        /// All four arguments are plain ints copied in; nothing in managed code checks their range.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnMouseDown([In] int button, [In] int shift, [In] int x, [In] int y);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnMouseMove([In] int button, [In] int shift, [In] int x, [In] int y);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnMouseUp([In] int button, [In] int shift, [In] int x, [In] int y);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnDblClick();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnKeyDown([In] int keyCode, [In] int shift);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnKeyUp([In] int keyCode, [In] int shift);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool OnContextMenu([In] int x, [In] int y);
        /// <summary>
        /// hdc is a native device-context handle carried as an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh([In, ComAliasName("esriSystem.OLE_HANDLE")] int hdc);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Deactivate();
    }
}
