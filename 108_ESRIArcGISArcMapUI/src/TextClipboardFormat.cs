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
    /// The CoClass attribute makes new TextClipboardFormat() create a TextClipboardFormatClass
    /// instance, and callers reach it only through the IClipboardFormat members this interface
    /// inherits.
    /// </summary>
    [ComImport, Guid("84FEC897-CA40-44A3-90B5-E85B98D29FFC"), CoClass(typeof(TextClipboardFormatClass))]
    public interface TextClipboardFormat : IClipboardFormat
    {
    }
}
