// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// With no members, its only effect is a QueryInterface call for the GUID above when a COM
    /// object is cast to it; unsupported casts throw InvalidCastException.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("CD448E2D-0A8D-4B9E-9487-656C4C3C2854"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDimensionalDefinition
    {
    }
}
