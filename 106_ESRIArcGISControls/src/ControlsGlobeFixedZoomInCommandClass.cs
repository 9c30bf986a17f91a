/*
 * Exposes a native COM command that implements ICommand alone. `new` creates the object named by
 * the Guid, and each extern member forwards to it, so the descriptive properties, OnCreate and
 * OnClick all run natively with nothing stored in managed code.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// Being ComImport and creatable, this class has no managed implementation; the attributes only
    /// identify and create the native object.
    /// </summary>
    [Guid("88FADCB0-6B06-42E2-8C5C-D5FC0AAEB9CC")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ControlsGlobeFixedZoomInCommandClass : ControlsGlobeFixedZoomInCommand, ESRI.ArcGIS.SystemUI.ICommand
    {
        public virtual extern bool Enabled { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern bool Checked { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string Caption { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string Tooltip { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string Message { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string HelpFile { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern int HelpContextID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The OLE_HANDLE alias shows this int is a native handle to be passed on as is.
        /// </summary>
        public virtual extern int Bitmap { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("esriSystem.OLE_HANDLE")] get; }
        public virtual extern string Category { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// The hook is marshaled as IDispatch, so the argument needs an IDispatch interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnCreate([MarshalAs(UnmanagedType.IDispatch), In] object Hook);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnClick();
    }
}
