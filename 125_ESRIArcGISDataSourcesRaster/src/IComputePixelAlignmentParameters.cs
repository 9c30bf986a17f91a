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
    /// Imports a member-less COM interface; is, as and direct casts all resolve by asking the COM
    /// object whether it supports this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("8D9DD8ED-6878-4444-AD5A-500F27D7A67A"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IComputePixelAlignmentParameters
    {
    }
}
