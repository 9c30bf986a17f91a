// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// It defines no members, so code can only check or cast an object to it by GUID. Any members
    /// added would need the native vtable order to be called correctly.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("4438476B-A405-45B0-8139-6C0BCBBB395E"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IThreadedJob
    {
    }
}
