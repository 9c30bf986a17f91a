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
    /// Adds no members to IMosaicDatasetOperationParameters. Because of the CoClass attribute, `new
    /// GenerateOverviewsParameters()` creates a GenerateOverviewsParametersClass COM instance,
    /// typed as this interface, for callers that accept those parameters.
    /// </summary>
    [ComImport, Guid("CF81958A-E352-4997-AFDF-42B67924257E"), CoClass(typeof(GenerateOverviewsParametersClass))]
    public interface GenerateOverviewsParameters : IMosaicDatasetOperationParameters
    {
    }
}
