// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Belvatro
{
    /// <summary>
    /// CoClass binds this interface to BelvatroAnnotateMapClass, so new BelvatroAnnotateMap()
    /// creates that class. The interface joins IAnnotateMap with the IAnnotationErrorEvents event
    /// members.
    /// </summary>
    [ComImport, Guid("5BB391FA-B55C-4C99-A5C3-1FBDACCC5B32"), CoClass(typeof(BelvatroAnnotateMapClass))]
    public interface BelvatroAnnotateMap : IAnnotateMap, IAnnotationErrorEvents_Event
    {
    }
}
