// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Framework
{
    /// <summary>
    /// The four members are read-only getters in slot order.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("C7864497-7263-4585-B6E1-21FD2AE306BB"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDocument
    {
            /// <summary>
            /// CommandBars and Accelerators come back as interface pointers, which the runtime
            /// wraps.
            /// </summary>
            ICommandBars CommandBars { [return: MarshalAs(UnmanagedType.Interface)] get; }
            IAcceleratorTable Accelerators { [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Title has no MarshalAs, so it uses the COM interface default for strings, which is BSTR.
        /// </summary>
        string Title { get; }
        /// <summary>
        /// The fully qualified name pins Parent to the Framework IApplication, not the ISGlobal
        /// one.
        /// </summary>
        ESRI.ArcGIS.Framework.IApplication Parent { get; }
    }
}
