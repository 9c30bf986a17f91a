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
    /// Empty COM interface import: a cast requests this GUID from the object through
    /// QueryInterface, but the type exposes no methods or properties to C# callers.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("163FE1C5-F6DB-4086-8D0E-6545D0755451"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IHatchDefinition
    {
    }
}
