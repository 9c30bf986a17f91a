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
    /// COM interface that adds no members to IRevResource; new RevTableResource() creates
    /// RevTableResourceClass through the CoClass attribute.
    /// </summary>
    [ComImport, Guid("294C49A9-5FE8-47A5-8884-C7371ACB699F"), CoClass(typeof(RevTableResourceClass))]
    public interface RevTableResource : IRevResource
    {
    }
}
