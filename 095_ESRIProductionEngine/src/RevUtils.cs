// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// COM interface that adds nothing to IRevUtils; the CoClass attribute makes new RevUtils()
    /// create RevUtilsClass.
    /// </summary>
    [ComImport, Guid("E62349A4-17CF-4AD1-8F66-005C721BA81D"), CoClass(typeof(RevUtilsClass))]
    public interface RevUtils : IRevUtils
    {
    }
}
