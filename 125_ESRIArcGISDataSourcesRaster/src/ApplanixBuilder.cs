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
    /// new ApplanixBuilder() creates an ApplanixBuilderClass, usable only through the
    /// IRasterBuilder2 members, since this interface declares none.
    /// </summary>
    [ComImport, Guid("F097E32F-E75F-416D-B646-4F79BB2EA93B"), CoClass(typeof(ApplanixBuilderClass))]
    public interface ApplanixBuilder : IRasterBuilder2
    {
    }
}
