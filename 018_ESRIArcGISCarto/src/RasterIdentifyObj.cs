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
    /// Writing new RasterIdentifyObj() creates RasterIdentifyObjClass through the CoClass
    /// attribute, and the object is used through the members of IRasterIdentifyObj.
    /// </summary>
    [ComImport, Guid("0BB3D67E-31BB-4BD9-8FEA-BCAAF023DA90"), CoClass(typeof(RasterIdentifyObjClass))]
    public interface RasterIdentifyObj : IRasterIdentifyObj
    {
    }
}
