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
    /// Exposes only the general IDEDataset members; new DEParcelDataset() creates
    /// DEParcelDatasetClass through the CoClass attribute.
    /// </summary>
    [ComImport, Guid("3561D5FA-1EB4-4F3B-B97A-D11E38098592"), CoClass(typeof(DEParcelDatasetClass))]
    public interface DEParcelDataset : IDEDataset
    {
    }
}
