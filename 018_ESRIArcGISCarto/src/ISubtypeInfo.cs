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
    /// Carries no methods, so a cast to it just checks, through QueryInterface with this GUID,
    /// whether the COM object supports it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("8462DB6F-B5DF-4FE1-A5BC-2C2373FBA56F"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISubtypeInfo
    {
    }
}
