/*
 * Declares a managed wrapper for a COM coclass that offers command behaviour through ICommand and
 * IMissingCommand. Every member is extern with InternalCall, so it has no managed body and the CLR
 * forwards each call to the COM object made from the class GUID. ClassInterfaceType.None means no
 * class interface is generated, so callers reach the members through those interfaces or this
 * type.
 */
namespace ESRI.ArcGIS.Controls
{
    using ESRI.ArcGIS.SystemUI;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport together with FCanCreate lets a plain new create the underlying COM object from
    /// this CLSID.
    /// </summary>
    [ComImport, Guid("77007CB1-0F8A-49EF-91E5-54F640CEE7C2"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class MissingCommandClass : MissingCommand, ICommand, IMissingCommand
    {
        /// <summary>
        /// Both strings are marshaled to COM as BSTRs. The first is named for clicks and the second
        /// for tooltips.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetErrorMessage([In, MarshalAs(UnmanagedType.BStr)] string clickMessage, [In, MarshalAs(UnmanagedType.BStr)] string tooltipMessage);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnClick();
        public virtual extern string Category { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Hook is marshaled as IDispatch, so the object passed must be reachable through that
        /// interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnCreate([In, MarshalAs(UnmanagedType.IDispatch)] object Hook);
        public virtual extern bool Enabled { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern bool Checked { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string Caption { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string Tooltip { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string Message { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string HelpFile { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern int HelpContextID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The value is an OLE_HANDLE carried as a 32-bit int, not a managed image object.
        /// </summary>
        public virtual extern int Bitmap { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("esriSystem.OLE_HANDLE")] get; }
    }
}
