// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Schematic
{
    /// <summary>
    /// ComImport interface carrying only its IID and automation flag; with no members declared, it
    /// serves as a typed handle whose identity is checked through QueryInterface.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("4CE6286A-564A-4004-BF8B-A536D1F8747B"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INgValues
    {
    }
}
