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
    /// Declares LandsatBuilder as a COM interface that adds nothing to IRasterBuilder2; through its
    /// CoClass attribute, new LandsatBuilder() in C# creates a LandsatBuilderClass object.
    /// </summary>
    [ComImport, Guid("22E26AA6-1E0D-416A-8595-21AB48D938CE"), CoClass(typeof(LandsatBuilderClass))]
    public interface LandsatBuilder : IRasterBuilder2
    {
    }
}
