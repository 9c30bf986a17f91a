// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// An empty COM interface; a cast to it runs QueryInterface for the Guid above, and it offers
    /// no members to call.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("0AB4B54D-2A28-4A50-ACEA-3547DA17AF2B"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDERasterCatalog
    {
    }
}
