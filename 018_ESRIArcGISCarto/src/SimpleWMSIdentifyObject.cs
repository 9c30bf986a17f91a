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
    /// Writing new SimpleWMSIdentifyObject() creates SimpleWMSIdentifyObjectClass via CoClass, and
    /// the result is typed as the IIdentifyObj it inherits.
    /// </summary>
    [ComImport, Guid("C96F4907-EDF2-40D9-924C-B06F034C82B5"), CoClass(typeof(SimpleWMSIdentifyObjectClass))]
    public interface SimpleWMSIdentifyObject : IIdentifyObj
    {
    }
}
