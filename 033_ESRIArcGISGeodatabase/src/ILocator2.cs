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
    /// Declares just a GUID for QueryInterface; with no members, it can serve only for type tests
    /// or for passing references typed this way.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("156C395B-0768-4F57-B09E-700908A66D7D"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ILocator2
    {
    }
}
