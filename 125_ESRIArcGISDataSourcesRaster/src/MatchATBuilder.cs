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
    /// Declares MatchATBuilder as a COM interface that adds nothing to IRasterBuilder2; through its
    /// CoClass attribute, new MatchATBuilder() in C# creates a MatchATBuilderClass object.
    /// </summary>
    [ComImport, Guid("6B74C723-50A1-479E-890D-9DAD693E5EC6"), CoClass(typeof(MatchATBuilderClass))]
    public interface MatchATBuilder : IRasterBuilder2
    {
    }
}
