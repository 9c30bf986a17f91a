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
    /// Typed as IIndexGridTabStyle only. new ContinuousTabStyle() creates a ContinuousTabStyleClass
    /// object through the CoClass mapping.
    /// </summary>
    [ComImport, Guid("85ACD382-A49E-438D-9C68-572884F976C6"), CoClass(typeof(ContinuousTabStyleClass))]
    public interface ContinuousTabStyle : IIndexGridTabStyle
    {
    }
}
