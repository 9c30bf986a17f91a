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
    /// Declares no members, so it serves only as a type: a cast to it succeeds when the COM object
    /// answers QueryInterface for this Guid.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("238BA7FD-A499-4C18-AAB9-912AEFC6DA2C"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMapGeographicTransformations
    {
    }
}
