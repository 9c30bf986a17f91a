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
    /// COM interface with no members beyond ITileImageInfo2; because of its CoClass attribute, new
    /// TileImageInfo() creates a TileImageInfoClass object typed as this interface.
    /// </summary>
    [ComImport, Guid("684675E3-35D8-40EE-BD49-7BE8A7A884A5"), CoClass(typeof(TileImageInfoClass))]
    public interface TileImageInfo : ITileImageInfo2
    {
    }
}
