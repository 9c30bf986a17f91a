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
    /// Declares a COM import interface with no members. The FOleAutomation flag marks it
    /// automation-compatible, and converting an object to it succeeds only if the object answers
    /// QueryInterface for this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("779E784A-240E-4A66-9716-0FAE6EA7094C"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDimensionShape
    {
    }
}
