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
    /// No members are declared. The runtime resolves this type against a COM object purely by GUID
    /// when it is cast or queried.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("CF9D2220-26E6-4985-AC78-2E107F2A6D50"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMobileServer
    {
    }
}
