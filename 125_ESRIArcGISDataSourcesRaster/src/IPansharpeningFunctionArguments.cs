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
    /// COM import with no members under its own GUID; casting to it checks support for the IID,
    /// while the image and weight properties sit on the successor interface.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("F1D7BC73-4B6A-4B62-94BA-327C4CE26CEB"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IPansharpeningFunctionArguments
    {
    }
}
