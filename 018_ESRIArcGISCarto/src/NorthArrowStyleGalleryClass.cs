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
    /// Empty interface inheriting IStyleGalleryClass whose CoClass attribute makes new
    /// NorthArrowStyleGalleryClass() create NorthArrowStyleGalleryClassClass; it exposes only the
    /// inherited members.
    /// </summary>
    [ComImport, Guid("B89BE5E3-7F61-47A0-BF7D-CDC5D80A1E06"), CoClass(typeof(NorthArrowStyleGalleryClassClass))]
    public interface NorthArrowStyleGalleryClass : IStyleGalleryClass
    {
    }
}
