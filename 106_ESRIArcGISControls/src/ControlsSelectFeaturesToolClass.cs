/*
 * Wraps a native COM tool for .NET callers. Each member is extern with InternalCall, so the
 * runtime forwards reads and calls to the COM object built from the class ID below, and the class
 * keeps no managed fields. Through ICommand it offers caption, help, bitmap and click members.
 * Through ITool it takes mouse, key, context-menu, refresh and deactivate calls from the host.
 */
namespace ESRI.ArcGIS.Controls
{
    using ESRI.ArcGIS.SystemUI;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid lets new create the COM object. FCanCreate marks the coclass
    /// creatable, and ClassInterfaceType.None means callers go through ICommand or ITool.
    /// </summary>
    [ComImport, Guid("d03c898a-7aff-411d-9ccf-4038b6726c26"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ControlsSelectFeaturesToolClass : ControlsSelectFeaturesTool, ICommand, ITool
    {
        public virtual extern bool Enabled { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        public virtual extern bool Checked { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// String getters return a COM BSTR that the marshaler turns into a .NET string.
        /// </summary>
        public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)]
[return: MarshalAs(UnmanagedType.BStr)] get; }

        public virtual extern string Caption { [MethodImpl(MethodImplOptions.InternalCall)]
[return: MarshalAs(UnmanagedType.BStr)] get; }

        public virtual extern string Tooltip { [MethodImpl(MethodImplOptions.InternalCall)]
[return: MarshalAs(UnmanagedType.BStr)] get; }

        public virtual extern string Message { [MethodImpl(MethodImplOptions.InternalCall)]
[return: MarshalAs(UnmanagedType.BStr)] get; }

        public virtual extern string HelpFile { [MethodImpl(MethodImplOptions.InternalCall)]
[return: MarshalAs(UnmanagedType.BStr)] get; }

        public virtual extern int HelpContextID { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        public virtual extern int Bitmap { [MethodImpl(MethodImplOptions.InternalCall)]
[return: ComAliasName("esriSystem.OLE_HANDLE")] get; }

        public virtual extern string Category { [MethodImpl(MethodImplOptions.InternalCall)]
[return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// Hook crosses into COM as an IDispatch pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnCreate([In, MarshalAs(UnmanagedType.IDispatch)] object Hook);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnClick();
        /// <summary>
        /// Mouse handlers take button, shift, x and y as by-value 32-bit integers.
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
        /// <summary>
        /// The returned bool comes from the COM object, and nothing here interprets it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool OnContextMenu([In] int x, [In] int y);
        /// <summary>
        /// hdc is a native device-context handle carried as an int tagged OLE_HANDLE.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh([In, ComAliasName("esriSystem.OLE_HANDLE")] int hdc);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Deactivate();
        /// <summary>
        /// Cursor returns a native handle as an int, not a managed Cursor object.
        /// </summary>
        public virtual extern int Cursor { [MethodImpl(MethodImplOptions.InternalCall)]
[return: ComAliasName("esriSystem.OLE_HANDLE")] get; }
    }
}
