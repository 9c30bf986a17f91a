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
    /// Derives only from IRowBuffer, so a reference of this type sees just row-buffer members.
    /// Constructing it creates DimensionFeatureClass.
    /// </summary>
    [ComImport, Guid("2659F4F5-8039-4029-B51E-C3DFA1C55248"), CoClass(typeof(DimensionFeatureClass))]
    public interface DimensionFeature : IRowBuffer
    {
    }
}
