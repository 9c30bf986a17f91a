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
    /// Imports a COM interface whose body is empty; beyond the IUnknown slots its vtable holds
    /// nothing, so no call can be made through it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("A3E208EE-3541-4B1B-9763-9F203AEC9BB8"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IBuildSeamlinesParameters
    {
    }
}
