// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// With CoClass, new ArrowMarkerSymbol() instantiates ArrowMarkerSymbolClass. Callers see only
    /// the IArrowMarkerSymbol members, since this interface adds none.
    /// </summary>
    [ComImport, Guid("D510B42A-CBF5-4D35-9BB4-762528168D2A"), CoClass(typeof(ArrowMarkerSymbolClass))]
    public interface ArrowMarkerSymbol : IArrowMarkerSymbol
    {
    }
}
