// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Declares no members; holding an object as this type only records that it answered
    /// QueryInterface for this GUID.
    /// </summary>
    [ComImport, Guid("861E32AD-25ED-4BAA-8BE4-526B8B9D15ED"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IStackedChartSymbol
    {
    }
}
