// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// Declares an empty COM-imported interface over IUniqueValues. The CoClass attribute redirects
    /// new UniqueValues() to creation of a UniqueValuesClass object through COM interop.
    /// </summary>
    [ComImport, Guid("EE918E5E-8BAC-4616-980D-DAF9F9D46C3C"), CoClass(typeof(UniqueValuesClass))]
    public interface UniqueValues : IUniqueValues
    {
    }
}
