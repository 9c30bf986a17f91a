/*
 * COM interface for showing, docking and querying one dockable window; it is IUnknown-based, so
 * its three methods are reached by vtable slot in the order written here.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    ///IDockableWindow Interface.
    ///</summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.Guid("3EE6D0C3-E3F2-11D3-A679-0008C7DF97B9")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface IDockableWindow {
        
        void Show([System.Runtime.InteropServices.In] bool Show);

        bool IsVisible();

        /// <summary>
        /// The esriDockFlags value crosses COM as its underlying integer.
        /// </summary>
        void Dock([System.Runtime.InteropServices.In] esriDockFlags dockFlags);
    }
}
