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
    /// Adds no members to IGeodataXform. Its CoClass attribute lets `new CompositeXform()` create a
    /// CompositeXformClass COM instance, which callers then handle through the IGeodataXform
    /// members.
    /// </summary>
    [ComImport, Guid("142219D7-90CC-4994-8598-20A6D8167A2F"), CoClass(typeof(CompositeXformClass))]
    public interface CompositeXform : IGeodataXform
    {
    }
}
