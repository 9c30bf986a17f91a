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
    /// Interface identity without members: code can learn whether a COM object supports this GUID
    /// with an "as" cast, which yields null instead of throwing.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("73E7911E-81D1-4DE6-9325-1FE4B2CDD4B2"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterCacheArguments
    {
    }
}
