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
    /// Adds nothing beyond IRasterServiceHelper, and the CoClass attribute redirects new
    /// RasterServiceHelper() to create a RasterServiceHelperClass object.
    /// </summary>
    [ComImport, Guid("602B723B-F0DD-47AA-8DD4-B328CFC7D35A"), CoClass(typeof(RasterServiceHelperClass))]
    public interface RasterServiceHelper : IRasterServiceHelper
    {
    }
}
