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
    /// Declares an empty seamline task info COM interface whose only content is its GUID identity.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("364A224E-6E5E-4A4B-A1E3-3B33D0DB97E8"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISeamlineTaskInfo
    {
    }
}
