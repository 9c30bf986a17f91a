// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// Empty COM-imported interface over IEnumFeature whose CoClass attribute makes new
    /// MapSelection() instantiate MapSelectionClass and expose only the inherited enumeration
    /// members.
    /// </summary>
    [ComImport, Guid("FA5D0C9E-E084-46A9-9AEC-8D260DBD73C3"), CoClass(typeof(MapSelectionClass))]
    public interface MapSelection : IEnumFeature
    {
    }
}
