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
    /// Declares QueryPathsParameters as an empty COM interface over ISelectionParameters; the
    /// CoClass attribute lets C# callers write new QueryPathsParameters() and receive a
    /// QueryPathsParametersClass instance.
    /// </summary>
    [ComImport, Guid("30B9C11A-DDBD-4188-A7B9-538CAEFE59C9"), CoClass(typeof(QueryPathsParametersClass))]
    public interface QueryPathsParameters : ISelectionParameters
    {
    }
}
