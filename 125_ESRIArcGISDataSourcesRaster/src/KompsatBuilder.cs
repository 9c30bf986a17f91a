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
    /// Through CoClass, "new KompsatBuilder()" creates a KompsatBuilderClass instance. Its members
    /// are only those inherited from IRasterBuilder2.
    /// </summary>
    [ComImport, Guid("D1DA6A4B-9900-4C2B-BF0E-6EC704812FF7"), CoClass(typeof(KompsatBuilderClass))]
    public interface KompsatBuilder : IRasterBuilder2
    {
    }
}
