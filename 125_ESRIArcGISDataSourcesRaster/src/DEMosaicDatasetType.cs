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
    /// Adds no members to IDEMosaicDatasetType. The CoClass attribute means `new
    /// DEMosaicDatasetType()` instantiates DEMosaicDatasetTypeClass, and the resulting COM object
    /// is typed as this interface.
    /// </summary>
    [ComImport, Guid("0AABFB18-5DE3-4C46-BC8B-7B5696324AAF"), CoClass(typeof(DEMosaicDatasetTypeClass))]
    public interface DEMosaicDatasetType : IDEMosaicDatasetType
    {
    }
}
