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
    /// With the CoClass attribute, new NgDataSources() yields an NgDataSourcesClass instance. Its
    /// members are those of INgDataSources.
    /// </summary>
    [ComImport, Guid("8080ECC6-9A2D-44E5-99D4-43F8483A0289"), CoClass(typeof(NgDataSourcesClass))]
    public interface NgDataSources : INgDataSources
    {
    }
}
