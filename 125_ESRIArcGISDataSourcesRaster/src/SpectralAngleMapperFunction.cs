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
    /// Gives IRasterFunction a creatable COM-imported alias. The CoClass attribute maps new
    /// SpectralAngleMapperFunction() onto SpectralAngleMapperFunctionClass, and no members are
    /// added.
    /// </summary>
    [ComImport, Guid("7B672A93-FA78-4CE2-8FD7-9FBCA7B5262B"), CoClass(typeof(SpectralAngleMapperFunctionClass))]
    public interface SpectralAngleMapperFunction : IRasterFunction
    {
    }
}
