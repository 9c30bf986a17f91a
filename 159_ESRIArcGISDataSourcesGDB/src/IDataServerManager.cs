// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.DataSourcesGDB
{
    [ComImport, Guid("49E93FF0-DCFA-411E-959D-A479275E0A58"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDataServerManager
    {
    }
}
