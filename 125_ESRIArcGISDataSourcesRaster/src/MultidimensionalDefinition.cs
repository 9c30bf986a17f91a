// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// Declares MultidimensionalDefinition as a COM interface that adds nothing to
    /// IMultidimensionalDefinition; through its CoClass attribute, new MultidimensionalDefinition()
    /// in C# creates a MultidimensionalDefinitionClass object.
    /// </summary>
    [ComImport, Guid("FE596FA4-877B-4D81-987C-F0FE73FF2772"), CoClass(typeof(MultidimensionalDefinitionClass))]
    public interface MultidimensionalDefinition : IMultidimensionalDefinition
    {
    }
}
