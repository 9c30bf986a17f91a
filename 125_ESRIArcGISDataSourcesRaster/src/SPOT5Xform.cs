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
    /// Inherits IGeodataXform and adds nothing; new SPOT5Xform() creates SPOT5XformClass through
    /// the CoClass attribute.
    /// </summary>
    [ComImport, Guid("8031B490-D45D-4DE5-8E91-F749DD7B70DC"), CoClass(typeof(SPOT5XformClass))]
    public interface SPOT5Xform : IGeodataXform
    {
    }
}
