// Written from its callers; GUID generated here.
using ESRI.Production.Engine;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.PLTS.Framework.COM
{
    /// <summary>
    /// CoClass interface: new MapArray() creates a MapArrayClass object; all of its members come
    /// from IMapArray.
    /// </summary>
    [ComImport, Guid("44F34BE1-110B-429F-98A9-A02C5CC5E639"), CoClass(typeof(MapArrayClass))]
    public interface MapArray : IMapArray
    {
    }
}
