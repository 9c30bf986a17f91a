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
    /// Typed as ILabelStyle only, with nothing added. Constructing BelvatroLabelStyle yields a
    /// BelvatroLabelStyleClass object via the CoClass mapping.
    /// </summary>
    [ComImport, Guid("80B897AD-B46E-4BEE-9D40-C0C2D7D34616"), CoClass(typeof(BelvatroLabelStyleClass))]
    public interface BelvatroLabelStyle : ILabelStyle
    {
    }
}
