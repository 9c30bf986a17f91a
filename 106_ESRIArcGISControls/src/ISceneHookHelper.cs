// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// IUnknown-based interface whose single member is Hook. SceneHookHelperClass implements it
    /// with matching marshaling.
    /// </summary>
    [Guid("E3E869D0-529B-4043-8157-25B6D3EB44FD")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISceneHookHelper
    {
        /// <summary>
        /// The getter and setter both move the hook across as an IDispatch pointer, so the object
        /// is handed over through its IDispatch interface.
        /// </summary>
        object Hook { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.IDispatch)] set; }
    }
}
