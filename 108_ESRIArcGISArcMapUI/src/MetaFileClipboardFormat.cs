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
    /// The CoClass attribute makes new MetaFileClipboardFormat() create a
    /// MetaFileClipboardFormatClass instance, and callers reach it only through the
    /// IClipboardFormat members this interface inherits.
    /// </summary>
    [ComImport, Guid("6F613AFD-DE08-4356-9EF4-D7F09B738F87"), CoClass(typeof(MetaFileClipboardFormatClass))]
    public interface MetaFileClipboardFormat : IClipboardFormat
    {
    }
}
