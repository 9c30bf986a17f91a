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
    /// Adds no members to IDEMosaicDataset3. Its CoClass attribute makes `new DEMosaicDataset()`
    /// create a DEMosaicDatasetClass COM instance, and callers reach it through the
    /// IDEMosaicDataset3 members.
    /// </summary>
    [ComImport, Guid("A51ADAC5-DE46-416C-B8BC-52DF813FFFA2"), CoClass(typeof(DEMosaicDatasetClass))]
    public interface DEMosaicDataset : IDEMosaicDataset3
    {
    }
}
