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
    /// Exposed as an IStyleGalleryClass, so new ScaleBarStyleGalleryClass() creates
    /// ScaleBarStyleGalleryClassClass via CoClass and gives only the gallery-class members.
    /// </summary>
    [ComImport, Guid("96906C51-6CB4-40D3-BCF8-C83D26ADB543"), CoClass(typeof(ScaleBarStyleGalleryClassClass))]
    public interface ScaleBarStyleGalleryClass : IStyleGalleryClass
    {
    }
}
