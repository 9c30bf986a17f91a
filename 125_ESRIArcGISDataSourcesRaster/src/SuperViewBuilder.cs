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
    /// Gives IRasterBuilder2 a creatable COM-imported alias. Writing new SuperViewBuilder()
    /// produces a SuperViewBuilderClass through the CoClass attribute, and no members are declared.
    /// </summary>
    [ComImport, Guid("F233A17E-89F7-401F-888A-9C18F4C56192"), CoClass(typeof(SuperViewBuilderClass))]
    public interface SuperViewBuilder : IRasterBuilder2
    {
    }
}
