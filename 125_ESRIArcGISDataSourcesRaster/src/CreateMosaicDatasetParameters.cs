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
    /// CreateMosaicDatasetParameters()` creates a CreateMosaicDatasetParametersClass object, typed
    /// as this interface, for callers that accept those parameters.
    /// </summary>
    [ComImport, Guid("BEC9D69C-B3F6-493F-B4DC-FDFDB7C651FD"), CoClass(typeof(CreateMosaicDatasetParametersClass))]
    public interface CreateMosaicDatasetParameters : IMosaicDatasetOperationParameters
    {
    }
}
