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
    /// Typed as an IIdentifyObj, so new SimpleMapServerIdentifyObject() creates
    /// SimpleMapServerIdentifyObjectClass via CoClass and offers only the identify-object members.
    /// </summary>
    [ComImport, Guid("C61EA576-8D5F-4C15-B6A5-EDB55C5F9F96"), CoClass(typeof(SimpleMapServerIdentifyObjectClass))]
    public interface SimpleMapServerIdentifyObject : IIdentifyObj
    {
    }
}
