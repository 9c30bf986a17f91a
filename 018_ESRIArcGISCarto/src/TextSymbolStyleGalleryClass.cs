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
    /// COM interface exposing only the members of IStyleGalleryClass; because of its CoClass
    /// attribute, new TextSymbolStyleGalleryClass() creates a TextSymbolStyleGalleryClassClass
    /// object typed as this interface.
    /// </summary>
    [ComImport, Guid("2CB81BD9-78CD-4F7C-A7B0-DDC014B1F98A"), CoClass(typeof(TextSymbolStyleGalleryClassClass))]
    public interface TextSymbolStyleGalleryClass : IStyleGalleryClass
    {
    }
}
