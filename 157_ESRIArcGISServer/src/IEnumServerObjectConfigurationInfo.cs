// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Server
{
    /// <summary>
    /// Enumerates IServerObjectConfigurationInfo items: Count gives the total up front, Next
    /// returns one item at a time, and Reset rewinds. IEnumServerObjectTypeInfo and
    /// IEnumServerObjectExtensionTypeInfo share this layout.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("704AFD80-94D9-4635-BCC3-355F1A4B7C4A"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IEnumServerObjectConfigurationInfo
    {
        int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)] IServerObjectConfigurationInfo Next();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();
    }
}
