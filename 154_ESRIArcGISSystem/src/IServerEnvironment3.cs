// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// Exposes only the server property set, whose getter fills this interface's single slot,
    /// separate from IServerEnvironment2.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("535869E8-4C7D-4060-95E3-4574B846E615"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IServerEnvironment3
    {
        IPropertySet Properties { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
