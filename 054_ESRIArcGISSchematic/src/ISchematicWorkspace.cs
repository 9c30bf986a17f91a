// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Schematic
{
    /// <summary>
    /// Declares no members. A cast succeeds only when the COM object returns an interface for this
    /// IID from QueryInterface; otherwise an exception is raised.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("6DC40D50-DBAE-4A9C-A827-D98F67FCD5FE"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISchematicWorkspace
    {
    }
}
