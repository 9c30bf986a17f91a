// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Server
{
    /// <summary>
    /// Describes one extension type by its name alone, read as a BSTR.
    /// IServerObjectManager2.GetExtensionTypeInfos returns an enumerator over such entries for a
    /// server object type.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("FCCFBEF3-9D85-4E51-AACF-14B8342E65D1"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IServerObjectExtensionTypeInfo
    {
        string Name { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
