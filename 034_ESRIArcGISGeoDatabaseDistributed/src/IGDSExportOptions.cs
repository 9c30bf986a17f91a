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
    /// A COM interface with no members, known only by its GUID. Through this declaration an object
    /// can be cast to it or passed to IGeoDataServer's export methods, but nothing can be called on
    /// it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("9E48761D-BF33-4D5E-AD60-DADF10A60407"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGDSExportOptions
    {
    }
}
