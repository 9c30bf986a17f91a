// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Framework;

namespace ESRI.ArcGIS.ArcMapUI
{
    /// <summary>
    /// Creates EnhMetaFileClipboardFormatClass and exposes it as IClipboardFormat; code written
    /// against IClipboardFormat can accept this object without knowing the concrete coclass.
    /// </summary>
    [ComImport, Guid("1423EDD9-0C49-4B3D-B797-F9BD369618F5"), CoClass(typeof(EnhMetaFileClipboardFormatClass))]
    public interface EnhMetaFileClipboardFormat : IClipboardFormat
    {
    }
}
