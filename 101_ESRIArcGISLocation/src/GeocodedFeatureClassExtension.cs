// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Location
{
    /// <summary>
    /// Empty COM-imported interface extending IClassExtension; the CoClass attribute makes new
    /// GeocodedFeatureClassExtension() create a GeocodedFeatureClassExtensionClass object and
    /// return it as this interface.
    /// </summary>
    [ComImport, Guid("446238A7-51BC-4DE8-91AE-04B642208BC1"), CoClass(typeof(GeocodedFeatureClassExtensionClass))]
    public interface GeocodedFeatureClassExtension : IClassExtension
    {
    }
}
