// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Server
{
    /// <summary>
    /// Enumerates IServerObjectExtensionTypeInfo items with Count, Next and Reset in that vtable
    /// order, so it matches the other two server enumerators slot for slot.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("327CEA9E-B7AE-4B31-A005-2815B43A1F88"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IEnumServerObjectExtensionTypeInfo
    {
        int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)] IServerObjectExtensionTypeInfo Next();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();
    }
}
