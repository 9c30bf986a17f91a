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
    /// Declares nothing of its own. new AggregationDefinition() creates an
    /// AggregationDefinitionClass, seen only through IAggregationDefinition members.
    /// </summary>
    [ComImport, Guid("8B3D16FB-17EF-486F-B965-C106F9489C21"), CoClass(typeof(AggregationDefinitionClass))]
    public interface AggregationDefinition : IAggregationDefinition
    {
    }
}
