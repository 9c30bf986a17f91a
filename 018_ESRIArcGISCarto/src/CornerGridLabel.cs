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
    /// Typed only as IGridLabel, with nothing added. Constructing CornerGridLabel creates a
    /// CornerGridLabelClass instance.
    /// </summary>
    [ComImport, Guid("5E46D17E-C4B5-4297-8347-F145EE415753"), CoClass(typeof(CornerGridLabelClass))]
    public interface CornerGridLabel : IGridLabel
    {
    }
}
