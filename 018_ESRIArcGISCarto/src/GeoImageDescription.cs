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
    /// The ComImport and CoClass attributes make `new GeoImageDescription()` create a
    /// GeoImageDescriptionClass object, and callers reach it through IGeoImageDescription.
    /// </summary>
    [ComImport, Guid("9B0A5E93-0818-4BD8-8891-0D261C6095B1"), CoClass(typeof(GeoImageDescriptionClass))]
    public interface GeoImageDescription : IGeoImageDescription
    {
    }
}
