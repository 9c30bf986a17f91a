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
    /// COM-imported interface inheriting IMapTableSourceDescription whose CoClass
    /// MapTableSourceDescriptionClass is created by new MapTableSourceDescription(); it declares no
    /// members of its own.
    /// </summary>
    [ComImport, Guid("DA07A56E-F512-4B32-A768-8A26E0012612"), CoClass(typeof(MapTableSourceDescriptionClass))]
    public interface MapTableSourceDescription : IMapTableSourceDescription
    {
    }
}
