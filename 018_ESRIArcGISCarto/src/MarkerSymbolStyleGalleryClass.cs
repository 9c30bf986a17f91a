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
    /// Empty interface inheriting IStyleGalleryClass; its CoClass attribute makes new
    /// MarkerSymbolStyleGalleryClass() construct MarkerSymbolStyleGalleryClassClass through COM
    /// interop, adding no members here.
    /// </summary>
    [ComImport, Guid("BC324AC3-15D8-4220-B4D0-39CC7E872354"), CoClass(typeof(MarkerSymbolStyleGalleryClassClass))]
    public interface MarkerSymbolStyleGalleryClass : IStyleGalleryClass
    {
    }
}
