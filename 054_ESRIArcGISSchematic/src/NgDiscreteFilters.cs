// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Schematic
{
    /// <summary>
    /// A new expression on this interface yields an NgDiscreteFiltersClass instance through
    /// CoClass. Every member comes from INgDiscreteFilters.
    /// </summary>
    [ComImport, Guid("8D5CEEC1-2DD4-4699-B063-382B71729035"), CoClass(typeof(NgDiscreteFiltersClass))]
    public interface NgDiscreteFilters : INgDiscreteFilters
    {
    }
}
