// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Holds no members; casting a COM reference to it succeeds only if the object answers
    /// QueryInterface for this GUID.
    /// </summary>
    [ComImport, Guid("B8571BD8-D61B-45DE-88B6-46D6D21CF3CA"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IBarChartSymbol
    {
    }
}
