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
    /// Declares no members. A cast to this type succeeds only when the COM object answers
    /// QueryInterface for this GUID, and even then it offers nothing to call.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("3263654D-64DA-428A-AF07-543AD4E5315F"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IFunctionRasterDatasetName
    {
    }
}
