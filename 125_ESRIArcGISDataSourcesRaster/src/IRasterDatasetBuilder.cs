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
    /// The body is empty, so this type is useful only for its GUID: a wrapper cast to it succeeds
    /// only when QueryInterface accepts that GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("DD93E9B1-B839-4758-A71B-83E2595EC584"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterDatasetBuilder
    {
    }
}
