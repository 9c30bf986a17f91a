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
    /// Declares an IUnknown-based COM interface with no members, flagged for OLE Automation;
    /// casting to it only tests support for this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("E6AD6976-BE88-417A-8463-08A89BAD9101"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRealTimeFeedManager
    {
    }
}
