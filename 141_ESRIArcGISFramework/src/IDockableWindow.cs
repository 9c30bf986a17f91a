// Written from its callers; shape as the copy in part 100 (interop.ESRI.ArcGIS.ArcMap.cs), whose file also holds types of other libraries.
namespace ESRI.ArcGIS.Framework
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
        
        /// <summary>
        /// Slot order is fixed by declaration: Show, IsVisible, Dock, Caption get and set, Name,
        /// then UserData. Moving a member shifts every later call.
        /// </summary>
        void Show([System.Runtime.InteropServices.In] bool Show);

        /// <summary>
        /// IsVisible is declared as a method rather than a property, so it takes one slot and has
        /// no setter.
        /// </summary>
        bool IsVisible();

        /// <summary>
        /// The esriDockFlags value is passed by value as the enum's underlying integer.
        /// </summary>
        void Dock([System.Runtime.InteropServices.In] esriDockFlags dockFlags);
            /// <summary>
            /// Caption is marshaled as a BSTR in both directions, and its setter slot follows the
            /// getter.
            /// </summary>
            string Caption { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
        /// <summary>
        /// Name has only a getter, so there is no way to rename through this interface.
        /// </summary>
        string Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// UserData comes back as a VARIANT (UnmanagedType.Struct on object). The runtime converts
        /// it to a managed object, for example a string for a BSTR or null for VT_EMPTY.
        /// </summary>
        object UserData { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] get; }
    }
}
