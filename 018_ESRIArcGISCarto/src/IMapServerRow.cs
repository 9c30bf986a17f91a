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
    /// The body is empty, so the type only provides identity: a cast to it succeeds only if the COM
    /// object answers QueryInterface for this Guid.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("73779B81-382E-45A0-BECE-9F8FA383DEA6"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMapServerRow
    {
    }
}
