// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// Empty COM interface keyed by GUID. A direct cast throws InvalidCastException when the object
    /// lacks this interface.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("96F8A63A-5C5C-4276-B39F-B7251900099B"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IPMFTitleTextElement
    {
    }
}
