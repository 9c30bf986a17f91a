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
    /// Lets new GeocodingIndexClassExtension() instantiate GeocodingIndexClassExtensionClass via
    /// the CoClass attribute, exposing nothing beyond the members it inherits from IClassExtension.
    /// </summary>
    [ComImport, Guid("1D0DBDEA-5DF8-42BC-A38D-C83AF4C92DF5"), CoClass(typeof(GeocodingIndexClassExtensionClass))]
    public interface GeocodingIndexClassExtension : IClassExtension
    {
    }
}
