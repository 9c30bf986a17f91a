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
    /// A new AnnotationFeature() expression builds the AnnotationFeatureClass COM object through
    /// the CoClass attribute, exposing only the members this interface inherits from IRow.
    /// </summary>
    [ComImport, Guid("B626FF75-EB0C-4328-8204-17C7D157F3BA"), CoClass(typeof(AnnotationFeatureClass))]
    public interface AnnotationFeature : IRow
    {
    }
}
