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
    /// Declares IRect as an IUnknown-based COM interface with no members, so its only role in this
    /// code is identity by GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("1D6F36B0-2653-471E-94BF-96FD1826B70F"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRect
    {
    }
}
