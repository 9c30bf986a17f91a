// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.DataSourcesFile
{
    /// <summary>
    /// Being IUnknown-based, any members declared here would bind by vtable slot, so their order
    /// would have to match the native interface.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("1C81D3BB-3FDD-4304-8C31-55808E3854F6"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IArcInfoItem
    {
    }
}
