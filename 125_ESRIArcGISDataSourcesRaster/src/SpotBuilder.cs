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
    /// Gives IRasterBuilder2 a constructible COM-imported name. Writing new SpotBuilder() produces
    /// a SpotBuilderClass through the CoClass mapping, and nothing else is declared.
    /// </summary>
    [ComImport, Guid("56D2D549-A004-497A-BA12-D5885B86F4A9"), CoClass(typeof(SpotBuilderClass))]
    public interface SpotBuilder : IRasterBuilder2
    {
    }
}
