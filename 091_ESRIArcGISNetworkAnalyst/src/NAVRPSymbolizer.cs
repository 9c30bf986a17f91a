// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.NetworkAnalyst
{
    /// <summary>
    /// Writing new NAVRPSymbolizer() creates NAVRPSymbolizerClass, and callers then drive it
    /// through INASymbolizer.
    /// </summary>
    [ComImport, Guid("147880B7-5907-400B-8F15-DC0BC2AF234E"), CoClass(typeof(NAVRPSymbolizerClass))]
    public interface NAVRPSymbolizer : INASymbolizer
    {
    }
}
