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
    /// Declares PleiadesBuilder as a COM interface that adds nothing to IRasterBuilder2; through
    /// its CoClass attribute, new PleiadesBuilder() in C# creates a PleiadesBuilderClass object.
    /// </summary>
    [ComImport, Guid("DAE5F135-79E9-4465-AA18-ACEBA2DBFF8B"), CoClass(typeof(PleiadesBuilderClass))]
    public interface PleiadesBuilder : IRasterBuilder2
    {
    }
}
