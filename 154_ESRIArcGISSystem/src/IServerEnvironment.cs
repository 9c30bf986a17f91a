// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// Gives server code access to the native log; this getter is the interface's only slot.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("46991C13-2645-43A2-A0C1-26C4E564F56A"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IServerEnvironment
    {
        /// <summary>
        /// The returned ILog declares no members here. Cast it to ILog2 to write entries; the cast
        /// runs QueryInterface on the native object.
        /// </summary>
        ILog Log { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
