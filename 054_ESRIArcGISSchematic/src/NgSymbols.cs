// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Schematic
{
    /// <summary>
    /// A COM-imported, member-less interface over INgSymbols. Its CoClass attribute makes new
    /// NgSymbols() create an NgSymbolsClass instance under this type.
    /// </summary>
    [ComImport, Guid("9F69A09C-21A9-4470-B45E-8D102C12ECCB"), CoClass(typeof(NgSymbolsClass))]
    public interface NgSymbols : INgSymbols
    {
    }
}
