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
    /// The CoClass attribute lets "new KauthThomasFunction()" create KauthThomasFunctionClass. The
    /// interface exposes exactly the IRasterFunction members and no others.
    /// </summary>
    [ComImport, Guid("D39E7293-58A2-4F8A-A24A-16C4291EC22B"), CoClass(typeof(KauthThomasFunctionClass))]
    public interface KauthThomasFunction : IRasterFunction
    {
    }
}
