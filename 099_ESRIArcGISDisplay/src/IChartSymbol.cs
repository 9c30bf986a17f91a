// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Empty of members; a cast to it performs a QueryInterface for this GUID and yields nothing
    /// callable.
    /// </summary>
    [ComImport, Guid("8D4CC271-FEA9-4F07-AF25-C2D2AC647964"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IChartSymbol
    {
    }
}
