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
    /// Typed as IStyleGalleryClass. Writing `new LineSymbolStyleGalleryClass()` constructs a
    /// LineSymbolStyleGalleryClassClass COM object, as the CoClass attribute directs, with no added
    /// members.
    /// </summary>
    [ComImport, Guid("A262239D-BFEA-49EC-AA52-821FE14F7D40"), CoClass(typeof(LineSymbolStyleGalleryClassClass))]
    public interface LineSymbolStyleGalleryClass : IStyleGalleryClass
    {
    }
}
