/*
 * Supplies a managed handle to a native COM command that implements ICommand. `new` creates the
 * object the Guid names, and each extern member calls straight into it, so the description
 * properties and the OnCreate and OnClick calls are served natively and nothing is cached here.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// ComImport plus FCanCreate means the runtime creates this object through COM, and no member
    /// has a managed body.
    /// </summary>
    [Guid("B90E6188-654F-48A9-903F-9B0E7234E99C")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ControlsGlobeFlickerCommandClass : ControlsGlobeFlickerCommand, ESRI.ArcGIS.SystemUI.ICommand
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
        /// The OLE_HANDLE alias marks Bitmap as a native handle returned in an int.
        /// </summary>
        public virtual extern int Bitmap { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("esriSystem.OLE_HANDLE")] get; }
        public virtual extern string Category { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// The hook must expose IDispatch, since it is marshaled as that interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnCreate([MarshalAs(UnmanagedType.IDispatch), In] object Hook);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnClick();
    }
}
