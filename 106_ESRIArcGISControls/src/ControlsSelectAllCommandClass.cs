/*
 * Binds a native COM command into .NET through extern InternalCall members. Every call is
 * forwarded to the COM object created from the class ID below, and no state is kept in managed
 * code. Besides the ICommand members it implements IToolSelectedLayer, whose LayerIndex property
 * can be both read and written.
 */
namespace ESRI.ArcGIS.Controls
{
    using ESRI.ArcGIS.SystemUI;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Creating this class with new instantiates the COM coclass by its Guid. With no class
    /// interface, members are reached through ICommand and IToolSelectedLayer.
    /// </summary>
    [ComImport, Guid("f862d156-bc40-4be0-8a3e-97b66bb89140"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ControlsSelectAllCommandClass : ControlsSelectAllCommand, ICommand, IToolSelectedLayer
    {
        public virtual extern bool Enabled { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        public virtual extern bool Checked { [MethodImpl(MethodImplOptions.InternalCall)] get; }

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
        /// This is the only writable member in this class. Both accessors forward to the COM
        /// object, which holds the value.
        /// </summary>
        public virtual extern int LayerIndex { [MethodImpl(MethodImplOptions.InternalCall)]
[param: In] set; [MethodImpl(MethodImplOptions.InternalCall)]
get; }

        /// <summary>
        /// Hook is marshaled as an IDispatch pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnCreate([In, MarshalAs(UnmanagedType.IDispatch)] object Hook);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnClick();
    }
}
