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
    /// Inherits IIndexGridTabStyle, so new RoundedTabStyle() builds RoundedTabStyleClass through
    /// CoClass and can be used wherever that tab style interface is needed.
    /// </summary>
    [ComImport, Guid("0240D2E9-71F1-47EB-BD1B-41600768B56B"), CoClass(typeof(RoundedTabStyleClass))]
    public interface RoundedTabStyle : IIndexGridTabStyle
    {
    }
}
