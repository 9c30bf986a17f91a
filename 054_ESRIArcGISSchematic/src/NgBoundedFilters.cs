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
    /// The CoClass attribute turns new NgBoundedFilters() into creation of NgBoundedFiltersClass.
    /// Members come only from INgBoundedFilters.
    /// </summary>
    [ComImport, Guid("A0DEA11D-3B47-437E-8B7F-13922A979C68"), CoClass(typeof(NgBoundedFiltersClass))]
    public interface NgBoundedFilters : INgBoundedFilters
    {
    }
}
