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
    /// Declares nothing. A COM object can be cast to it only if QueryInterface for this Guid
    /// succeeds.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("D5273FED-8991-4425-A4B1-AD53C3A58E01"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDEMapServer
    {
    }
}
