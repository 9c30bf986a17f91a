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
    /// Has its own IID and does not inherit from IDMSGridLabel3 or the reverse; casting to one does
    /// not grant the other's members.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("2FE3C4D0-AEEC-460A-85AE-6C46B8E7B782"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDMSGridLabel
    {
    }
}
