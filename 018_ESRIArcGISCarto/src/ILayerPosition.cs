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
    /// Identifies a COM interface by GUID. No members are declared, so any added later must follow
    /// the native vtable order after the three IUnknown slots.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("F01DE33F-AB57-46CD-BDD6-287F458943A3"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ILayerPosition
    {
    }
}
