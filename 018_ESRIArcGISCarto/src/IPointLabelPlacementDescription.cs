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
    /// Memberless IUnknown interface. An is check against a COM object succeeds only when
    /// QueryInterface for this GUID does.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("A0FE9592-120A-492A-A126-233ECB7D5848"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IPointLabelPlacementDescription
    {
    }
}
