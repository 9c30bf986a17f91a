// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.Reviewer.Engine
{
    /// <summary>
    /// new DBGridPoint() instantiates DBGridPointClass through CoClass. The reference exposes only
    /// IClone members until it is cast.
    /// </summary>
    [ComImport, Guid("2F6AB13A-8382-48D1-AF26-6F0A879AA3CA"), CoClass(typeof(DBGridPointClass))]
    public interface DBGridPoint : ESRI.ArcGIS.esriSystem.IClone
    {
    }
}
