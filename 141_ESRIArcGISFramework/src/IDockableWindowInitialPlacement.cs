// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Framework
{
    /// <summary>
    /// The four members are read-only getters taking slots in declared order.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("D0295C34-055F-40CA-A93B-DAD7B37CF281"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDockableWindowInitialPlacement
    {
        /// <summary>
        /// Height is the first slot and Width the second, so their order must stay as written.
        /// </summary>
        int Height { get; }

        int Width { get; }

        /// <summary>
        /// DockPosition is returned as an esriDockFlags value.
        /// </summary>
        esriDockFlags DockPosition { get; }

        /// <summary>
        /// Neighbor is an esriSystem UID, returned as an interface pointer and wrapped by the
        /// runtime.
        /// </summary>
        UID Neighbor { [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
