// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Server
{
    /// <summary>
    /// Enumerates IServerObjectTypeInfo items: Count is available before iterating, Next yields one
    /// interface pointer per call, and Reset starts the walk again.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("EF93BB14-85A8-4F3B-A07B-D951F28C6462"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IEnumServerObjectTypeInfo
    {
        int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)] IServerObjectTypeInfo Next();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();
    }
}
