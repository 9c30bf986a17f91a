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
    /// Declares no members, so it serves only as a typed handle: casting a COM object to it makes
    /// the runtime call QueryInterface for this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("D57516AD-0EA6-49BC-9EF7-9A043A9256B0"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ICalibratedMapGridBorder
    {
    }
}
