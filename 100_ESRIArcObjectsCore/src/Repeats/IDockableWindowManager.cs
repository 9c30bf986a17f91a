/*
 * Looks up a dockable window by UID and hands back its IDockableWindow, the interface whose Show,
 * IsVisible and Dock methods then act on that window.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    ///IDockableWindowManager Interface.
    ///</summary>
    ///<Remarks>Manager for a collection of dockable windows.
    /// </Remarks>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.Guid("3EE6D0C2-E3F2-11D3-A679-0008C7DF97B9")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface IDockableWindowManager {
        
        /// <summary>
        /// The UID goes over as a COM interface pointer and the result comes back wrapped for .NET;
        /// a failing HRESULT is thrown as an exception.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IDockableWindow GetDockableWindow([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] UID dockWnd);
    }
}
