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
    /// COM interface for IImageDescription whose CoClass attribute makes `new ImageDescription()`
    /// create an ImageDescriptionClass instance. It adds no members of its own.
    /// </summary>
    [ComImport, Guid("94014B15-A24C-4909-A839-AB2759E28732"), CoClass(typeof(ImageDescriptionClass))]
    public interface ImageDescription : IImageDescription
    {
    }
}
