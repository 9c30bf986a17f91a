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
    /// Declares no members. IMensurationFactory.CreateMensuration returns it, and callers must cast
    /// that result to another interface to do anything.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("49375A6E-D210-4656-B92F-A1EDD0F5F27B"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMensuration
    {
    }
}
