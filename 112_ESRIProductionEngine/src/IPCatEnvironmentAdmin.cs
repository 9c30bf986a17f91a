// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Stores the product catalog environment's state (e.g. the active entry).
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("878D79F3-4D67-46C6-9A3A-E1385E5E9A44"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IPCatEnvironmentAdmin
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SavePCatEnvironment();
    }
}
