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
    /// Declares nothing beyond ICustomOverlayGrid. Through its CoClass attribute, new
    /// CustomOverlayGrid() yields a CustomOverlayGridClass object.
    /// </summary>
    [ComImport, Guid("094CAE40-29AD-431E-B7EC-737752979891"), CoClass(typeof(CustomOverlayGridClass))]
    public interface CustomOverlayGrid : ICustomOverlayGrid
    {
    }
}
