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
    /// Writing new AnnotateMapProperties() creates an AnnotateMapPropertiesClass COM object through
    /// the CoClass attribute, and callers reach it only through the members of
    /// IAnnotateMapProperties.
    /// </summary>
    [ComImport, Guid("0781BA73-D81A-4A61-9877-FB495E994C8C"), CoClass(typeof(AnnotateMapPropertiesClass))]
    public interface AnnotateMapProperties : IAnnotateMapProperties
    {
    }
}
