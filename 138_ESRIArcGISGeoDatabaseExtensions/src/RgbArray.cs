// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
    /// <summary>
    /// The CoClass attribute makes new RgbArray() create an RgbArrayClass, exposed through the
    /// IRgbArray members.
    /// </summary>
    [ComImport, Guid("0ECFE038-BBAB-44E9-B767-EFF76BDDE394"), CoClass(typeof(RgbArrayClass))]
    public interface RgbArray : IRgbArray
    {
    }
}
