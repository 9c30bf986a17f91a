// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.DataSourcesFile
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("2CF460FD-9306-4689-9464-ED57AC0FE0F4"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ICoverage
    {
    }
}
