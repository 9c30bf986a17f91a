// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Exposes only IExtension; its CoClass attribute lets new DddServerEnvironment() create a
    /// DddServerEnvironmentClass COM object.
    /// </summary>
    [ComImport, Guid("6C2AD57D-7EBD-48A1-AB2E-142EDBFC1526"), CoClass(typeof(DddServerEnvironmentClass))]
    public interface DddServerEnvironment : IExtension
    {
    }
}
