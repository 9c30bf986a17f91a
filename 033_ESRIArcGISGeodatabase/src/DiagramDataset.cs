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
    /// Empty interface over the general IDataset; new DiagramDataset() creates the
    /// DiagramDatasetClass coclass named in its attribute.
    /// </summary>
    [ComImport, Guid("1E13550D-1200-4E15-8D3B-A69F44780EBF"), CoClass(typeof(DiagramDatasetClass))]
    public interface DiagramDataset : IDataset
    {
    }
}
