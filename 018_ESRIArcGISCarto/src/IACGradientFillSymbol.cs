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
    /// This empty IUnknown-derived interface exposes nothing to call. Casting to it asks the COM
    /// object, through QueryInterface, whether it supports this IID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("881A69D0-9DAF-4C22-B8ED-14018703E443"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IACGradientFillSymbol
    {
    }
}
