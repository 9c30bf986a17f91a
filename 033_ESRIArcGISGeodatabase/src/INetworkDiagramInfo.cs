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
    /// Declares an interface identity only; casting a COM wrapper to it triggers QueryInterface for
    /// this GUID, and nothing else is available.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("CB4E4CED-057B-4DCD-A6DC-CC76939AB169"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INetworkDiagramInfo
    {
    }
}
