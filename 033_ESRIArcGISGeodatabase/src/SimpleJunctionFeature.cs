// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Declares no members and inherits only IRow; `new SimpleJunctionFeature()` yields a
    /// SimpleJunctionFeatureClass instance through the CoClass attribute on the interface.
    /// </summary>
    [ComImport, Guid("8DEFB8A1-526E-4A87-BF22-66452DB802C1"), CoClass(typeof(SimpleJunctionFeatureClass))]
    public interface SimpleJunctionFeature : IRow
    {
    }
}
