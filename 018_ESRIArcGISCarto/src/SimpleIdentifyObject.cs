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
    /// Exposed as an IFeatureIdentifyObj, so new SimpleIdentifyObject() builds
    /// SimpleIdentifyObjectClass through CoClass and offers only those members.
    /// </summary>
    [ComImport, Guid("2D28E4DD-905F-4B41-B863-D1A34FAF0C49"), CoClass(typeof(SimpleIdentifyObjectClass))]
    public interface SimpleIdentifyObject : IFeatureIdentifyObj
    {
    }
}
