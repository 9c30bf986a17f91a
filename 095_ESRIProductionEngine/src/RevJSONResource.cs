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
    /// COM interface that adds no members to IRevResource; its CoClass attribute makes new
    /// RevJSONResource() create a RevJSONResourceClass instance.
    /// </summary>
    [ComImport, Guid("63CE96F4-6E9A-463E-AF84-456379F64686"), CoClass(typeof(RevJSONResourceClass))]
    public interface RevJSONResource : IRevResource
    {
    }
}
