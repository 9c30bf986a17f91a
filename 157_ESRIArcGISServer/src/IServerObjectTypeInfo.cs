// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Server
{
    /// <summary>
    /// Carries only the name of one server object type, read as a BSTR.
    /// IServerObjectManager.GetTypeInfos returns an enumerator over such entries.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("358669E3-7B6D-4420-8C70-E308EAE34DA1"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IServerObjectTypeInfo
    {
        string Name { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
