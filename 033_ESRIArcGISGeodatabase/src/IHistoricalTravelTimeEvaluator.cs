// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Casting a COM object to this empty interface performs QueryInterface for this Guid. It
    /// succeeds only if the object supports it, and no methods become callable.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("1BAAA568-2B0B-431E-A335-44CFF9267D3C"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IHistoricalTravelTimeEvaluator
    {
    }
}
