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
    /// Declares nothing callable, so code can only test for it: converting a COM object to this
    /// type queries the GUID above and throws InvalidCastException on refusal.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("508E7CA1-BF94-4446-B981-3AC04D94E2A5"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDefineOverviewsParameters
    {
    }
}
