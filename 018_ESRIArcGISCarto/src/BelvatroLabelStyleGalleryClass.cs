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
    /// Exposes only IStyleGalleryClass members. Through its CoClass attribute, new
    /// BelvatroLabelStyleGalleryClass() creates the BelvatroLabelStyleGalleryClassClass COM object.
    /// </summary>
    [ComImport, Guid("4590977B-577F-45E9-A1F2-FFD5102EBB5B"), CoClass(typeof(BelvatroLabelStyleGalleryClassClass))]
    public interface BelvatroLabelStyleGalleryClass : IStyleGalleryClass
    {
    }
}
