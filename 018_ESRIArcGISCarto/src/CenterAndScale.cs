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
    /// Declares an IMapArea-typed interface with no additions. Constructing CenterAndScale yields a
    /// CenterAndScaleClass COM object.
    /// </summary>
    [ComImport, Guid("B10B464F-7024-47BB-9B3D-FF1F8A62EA1D"), CoClass(typeof(CenterAndScaleClass))]
    public interface CenterAndScale : IMapArea
    {
    }
}
