// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// Exposes only IMapGridBorder members. The CoClass attribute makes new
    /// CalibratedMapGridBorder() create a CalibratedMapGridBorderClass instance.
    /// </summary>
    [ComImport, Guid("7FC4321B-BA52-4E83-A114-ED954AB0ACCE"), CoClass(typeof(CalibratedMapGridBorderClass))]
    public interface CalibratedMapGridBorder : IMapGridBorder
    {
    }
}
