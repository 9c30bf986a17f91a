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
    /// Writing new SimpleRasterIdentifyObj() creates SimpleRasterIdentifyObjClass through CoClass,
    /// and the reference exposes only the members of IIdentifyObj.
    /// </summary>
    [ComImport, Guid("083CC8D6-CB65-48D1-8AC1-8E34523D5135"), CoClass(typeof(SimpleRasterIdentifyObjClass))]
    public interface SimpleRasterIdentifyObj : IIdentifyObj
    {
    }
}
