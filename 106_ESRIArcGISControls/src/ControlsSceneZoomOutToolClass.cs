/*
 * Binds a native COM tool into .NET. Every member is extern with InternalCall, so the runtime's
 * COM interop layer forwards each property read or method call to the object created from the
 * class ID below. The class has no fields, so all state lives in the COM object. Callers reach the
 * command members through ICommand, which include OnCreate taking a Hook object. Pointer, key,
 * context-menu, refresh and deactivate calls go through ITool.
 */
namespace ESRI.ArcGIS.Controls
{
    using ESRI.ArcGIS.SystemUI;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid makes the new operator create the COM object by that class ID.
    /// FCanCreate marks the coclass creatable, and ClassInterfaceType.None means no class interface
    /// is generated, so callers use the listed interfaces.
    /// </summary>
    [ComImport, Guid("f6f85407-fbd0-467c-9ba4-ec1d2646432c"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class ControlsSceneZoomOutToolClass : ControlsSceneZoomOutTool, ICommand, ITool
    {
        public virtual extern bool Enabled { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        public virtual extern bool Checked { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)]
[return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// Like the other string getters, the value arrives as a COM BSTR and the marshaler
        /// converts it to a .NET string.
        /// </summary>
        public virtual extern string Caption { [MethodImpl(MethodImplOptions.InternalCall)]
[return: MarshalAs(UnmanagedType.BStr)] get; }

        public virtual extern string Tooltip { [MethodImpl(MethodImplOptions.InternalCall)]
[return: MarshalAs(UnmanagedType.BStr)] get; }

        public virtual extern string Message { [MethodImpl(MethodImplOptions.InternalCall)]
[return: MarshalAs(UnmanagedType.BStr)] get; }

        public virtual extern string HelpFile { [MethodImpl(MethodImplOptions.InternalCall)]
[return: MarshalAs(UnmanagedType.BStr)] get; }

        public virtual extern int HelpContextID { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Returns a native handle as an int tagged OLE_HANDLE, not a managed image.
        /// </summary>
        public virtual extern int Bitmap { [MethodImpl(MethodImplOptions.InternalCall)]
[return: ComAliasName("esriSystem.OLE_HANDLE")] get; }

        public virtual extern string Category { [MethodImpl(MethodImplOptions.InternalCall)]
[return: MarshalAs(UnmanagedType.BStr)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnCreate([In, MarshalAs(UnmanagedType.IDispatch)] object Hook);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnClick();
        /// <summary>
        /// The three mouse handlers share one signature: button, shift, x and y, each passed in by
        /// value as a 32-bit integer.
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
        /// hdc carries a native device-context handle as an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh([In, ComAliasName("esriSystem.OLE_HANDLE")] int hdc);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Deactivate();
        public virtual extern int Cursor { [MethodImpl(MethodImplOptions.InternalCall)]
[return: ComAliasName("esriSystem.OLE_HANDLE")] get; }
    }
}
