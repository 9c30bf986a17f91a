// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GeoDatabaseUI
{
    [ComImport]
    [Guid("E89DD8BE-D006-407A-BACD-91AFF5E2EBC5")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITableDataCallback
    {
    }
}
