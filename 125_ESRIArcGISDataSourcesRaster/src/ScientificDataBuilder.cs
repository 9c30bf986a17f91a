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
    /// Unlike RasterDatasetBuilder, this inherits IRasterBuilder2 rather than IRasterBuilder; it
    /// adds no members, and new ScientificDataBuilder() creates ScientificDataBuilderClass.
    /// </summary>
    [ComImport, Guid("21A32A4D-C47F-49CB-AF74-9B64B4270965"), CoClass(typeof(ScientificDataBuilderClass))]
    public interface ScientificDataBuilder : IRasterBuilder2
    {
    }
}
