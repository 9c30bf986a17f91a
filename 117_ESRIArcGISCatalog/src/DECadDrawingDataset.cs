// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Catalog
{
    /// <summary>
    /// Through CoClass, constructing this interface creates DECadDrawingDatasetClass; all its
    /// members come from IDECadDrawingDataset.
    /// </summary>
    [ComImport, Guid("A3137982-670A-40A0-ACBB-36CF16954CEF"), CoClass(typeof(DECadDrawingDatasetClass))]
    public interface DECadDrawingDataset : IDECadDrawingDataset
    {
    }
}
