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
    /// Adds no members to IReplacePathsParameters; new ReplacePathsParameters() creates
    /// ReplacePathsParametersClass, the creatable class defined alongside, which also implements
    /// ISelectionParameters.
    /// </summary>
    [ComImport, Guid("98E8E092-6AF6-4933-B9D4-7CCFB536655A"), CoClass(typeof(ReplacePathsParametersClass))]
    public interface ReplacePathsParameters : IReplacePathsParameters
    {
    }
}
