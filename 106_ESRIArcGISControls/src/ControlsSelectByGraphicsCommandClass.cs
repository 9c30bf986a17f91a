/*
 * Binds a native COM command into .NET. Its members are extern InternalCall declarations that
 * forward each property read and call to the COM object created from the class ID below. It
 * implements only ICommand, so unlike the tool classes it takes no mouse or key calls, just
 * OnCreate with a hook and OnClick.
 */
namespace ESRI.ArcGIS.Controls
{
    using ESRI.ArcGIS.SystemUI;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is the COM class ID used when the class is instantiated. ClassInterfaceType.None
    /// leaves ICommand as the way to call it.
    /// </summary>
    [ComImport, Guid("96d70805-3745-4a5d-903b-63247bae3d09"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ControlsSelectByGraphicsCommandClass : ControlsSelectByGraphicsCommand, ICommand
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
        /// An int carrying a native OLE_HANDLE.
        /// </summary>
        public virtual extern int Bitmap { [MethodImpl(MethodImplOptions.InternalCall)]
[return: ComAliasName("esriSystem.OLE_HANDLE")] get; }

        public virtual extern string Category { [MethodImpl(MethodImplOptions.InternalCall)]
[return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// The hook object must be passable as IDispatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnCreate([In, MarshalAs(UnmanagedType.IDispatch)] object Hook);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnClick();
    }
}
