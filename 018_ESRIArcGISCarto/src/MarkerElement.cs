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
    /// COM-imported interface over IElement whose CoClass attribute maps new MarkerElement() to
    /// MarkerElementClass; all members come from the inherited interface.
    /// </summary>
    [ComImport, Guid("2C47667B-2BEF-4168-80F5-4515A6819842"), CoClass(typeof(MarkerElementClass))]
    public interface MarkerElement : IElement
    {
    }
}
