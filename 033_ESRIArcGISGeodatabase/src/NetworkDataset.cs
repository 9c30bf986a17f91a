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
    /// CoClass ties IDatasetComponent2 to NetworkDatasetClass, so new NetworkDataset() creates that
    /// COM object.
    /// </summary>
    [ComImport, Guid("16BE1314-60CC-4CFA-9B3C-8B834324820C"), CoClass(typeof(NetworkDatasetClass))]
    public interface NetworkDataset : IDatasetComponent2
    {
    }
}
