// Written from its callers; GUID generated here.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GISClient
{
    /// <summary>
    /// Methods are called by vtable slot in declaration order. Putting get_ClientProxyCLSID above
    /// get_Type would make each call reach the other native method.
    /// </summary>
    [ComImport]
    [Guid("A72B22C4-084C-47FE-8E91-F4175CE06C4F")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IServerObjectDescription
    {
        /// <summary>
        /// A property getter declared as a plain method. The BSTR it returns becomes a .NET string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_Type();

        /// <summary>
        /// Returns a UID object chosen by the given connection type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.esriSystem.UID get_ClientProxyCLSID([In] esriAGSConnectionType connType);
    }
}
