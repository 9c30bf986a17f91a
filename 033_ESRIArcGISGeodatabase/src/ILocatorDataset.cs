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
    /// Holds an interface identity and nothing else: casting a COM wrapper to it asks the object
    /// for this GUID, and no members exist.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("D02E2DDA-E3DD-4100-B71C-F5F9D55396A4"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ILocatorDataset
    {
    }
}
