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
    /// Exposes only IName; because of the CoClass attribute, new DiagramDatasetName() creates a
    /// DiagramDatasetNameClass object.
    /// </summary>
    [ComImport, Guid("15828462-BC3C-4795-9AB5-7FA4BDD83230"), CoClass(typeof(DiagramDatasetNameClass))]
    public interface DiagramDatasetName : IName
    {
    }
}
