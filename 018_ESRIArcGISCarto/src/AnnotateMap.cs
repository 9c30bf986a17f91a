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
    /// A new AnnotateMap() call creates the AnnotateMapClass COM object, which offers both the
    /// IAnnotateMap members and the events of IAnnotationErrorEvents_Event to callers.
    /// </summary>
    [ComImport, Guid("704CC5E0-0FB2-4D54-9E28-342B87C5C107"), CoClass(typeof(AnnotateMapClass))]
    public interface AnnotateMap : IAnnotateMap, IAnnotationErrorEvents_Event
    {
    }
}
