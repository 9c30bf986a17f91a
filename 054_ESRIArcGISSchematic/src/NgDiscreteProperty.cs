// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Schematic
{
    /// <summary>
    /// CoClass maps new NgDiscreteProperty() to creating NgDiscretePropertyClass. The interface
    /// adds no members to INgDiscreteProperty.
    /// </summary>
    [ComImport, Guid("3CA8ED2E-A9B8-4A2B-8F5F-0103206480B2"), CoClass(typeof(NgDiscretePropertyClass))]
    public interface NgDiscreteProperty : INgDiscreteProperty
    {
    }
}
