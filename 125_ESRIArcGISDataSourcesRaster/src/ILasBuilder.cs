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
    /// Declares no members, so a reference of this type offers nothing to call after QueryInterface
    /// accepts this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("479F235E-4698-46DA-9240-986EBF2992BB"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ILasBuilder
    {
    }
}
