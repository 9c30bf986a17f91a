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
    /// Holds no members, so converting a COM object to this type only succeeds when the object
    /// reports support for this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("4CE8D1F3-1FC4-4F2B-8C4D-D25D0350CD7B"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISymbolLevels
    {
    }
}
