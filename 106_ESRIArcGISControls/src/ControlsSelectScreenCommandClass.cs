/*
 * Binds a native COM command into .NET with extern InternalCall members, so the runtime forwards
 * every property read and method call to the COM object created from the class ID below. Only
 * ICommand is implemented, covering display and help properties, OnCreate with a hook, and
 * OnClick.
 */
namespace ESRI.ArcGIS.Controls
{
    using ESRI.ArcGIS.SystemUI;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Instantiating the class with new creates the COM coclass by this Guid. Without a class
    /// interface, members are called through ICommand.
    /// </summary>
    [ComImport, Guid("38de4528-8c40-4cd1-a763-a03a4a055360"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ControlsSelectScreenCommandClass : ControlsSelectScreenCommand, ICommand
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

        /// <summary>
        /// Returns an OLE_HANDLE as an int, not a managed image.
        /// </summary>
        public virtual extern int Bitmap { [MethodImpl(MethodImplOptions.InternalCall)]
[return: ComAliasName("esriSystem.OLE_HANDLE")] get; }

        public virtual extern string Category { [MethodImpl(MethodImplOptions.InternalCall)]
[return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// Hook is marshaled as an IDispatch pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnCreate([In, MarshalAs(UnmanagedType.IDispatch)] object Hook);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnClick();
    }
}
