// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GeoDatabaseDistributed
{
    /// <summary>
    /// A memberless COM interface identified by its GUID. IGeoDataServer's TableSearch and
    /// GetNextResultPortion return it, and callers can hold it, pass it or cast it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("D8901FD5-0F6E-42EF-80DD-530E5B2ACA3B"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGDSQueryResultPortion
    {
    }
}
