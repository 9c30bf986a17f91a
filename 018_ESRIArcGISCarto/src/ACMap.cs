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
    /// Lets new ACMap() create an ACMapClass COM object, whose members come only from IACMap
    /// because this interface adds none itself.
    /// </summary>
    [ComImport, Guid("C980EA00-4228-4D64-AF4F-A371011E1395"), CoClass(typeof(ACMapClass))]
    public interface ACMap : IACMap
    {
    }
}
