/*
 * Declares the COM contract for a command item. Read-only getters report its state, text, help
 * context, icon handle and category. OnCreate receives a hook object, and OnClick runs the
 * command.
 */
namespace ESRI.ArcGIS.SystemUI
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// It is bound through IUnknown, so the order of the members below is the native slot order and
    /// must not change.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("36B06538-4437-11D1-B970-080009EE4E51")]
    public interface ICommand
    {
        bool Enabled { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        bool Checked { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// String getters are marshaled as BSTRs, which the interop marshaler converts to managed
        /// strings and then frees.
        /// </summary>
        string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        string Caption { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        string Tooltip { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        string Message { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        string HelpFile { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        int HelpContextID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The ComAliasName marks Bitmap as an OLE_HANDLE, but it is carried as a 32-bit int.
        /// </summary>
        int Bitmap { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("esriSystem.OLE_HANDLE")] get; }
        string Category { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// The hook is marshaled as IDispatch, so callers must pass an object that COM can expose
        /// through that interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnCreate([In, MarshalAs(UnmanagedType.IDispatch)] object hook);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnClick();
    }
}
