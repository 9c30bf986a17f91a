// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Location
{
    /// <summary>
    /// Empty COM import; its only use from C# is type identity, with each cast to it becoming a
    /// QueryInterface call for this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("DA0D2264-E5E9-4DD3-B124-7BA4681D62B8"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IReferenceDataField
    {
    }
}
