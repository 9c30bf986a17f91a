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
    /// Declares nothing callable. Code can test or cast a COM object against it, which calls
    /// QueryInterface with the given IID and throws when unsupported.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("E7655140-20F9-4FD1-9189-A0511E77B57A"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISchematicMapLayerFeature
    {
    }
}
