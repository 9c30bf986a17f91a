// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Declares no members, so casting a COM object to it only asks through QueryInterface whether
    /// this GUID is supported.
    /// </summary>
    [ComImport, Guid("76518F6E-DD2B-495E-9BB8-15BFA2D16C47"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface I3DChartSymbol
    {
    }
}
