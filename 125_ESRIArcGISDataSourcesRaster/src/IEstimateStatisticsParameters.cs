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
    /// Has no members and acts only as a COM identity; casting to it runs QueryInterface with this
    /// GUID and throws InvalidCastException on failure.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("CA5761B8-99D0-436D-9E07-5C6D9CD5C3A8"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IEstimateStatisticsParameters
    {
    }
}
