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
    /// Empty COM interface deriving from INgElementTypes. Its CoClass attribute makes new
    /// NgElementTypes() create an NgElementTypesClass instance, which callers then use through the
    /// inherited members.
    /// </summary>
    [ComImport, Guid("448C7468-250D-4D22-939E-B983EE93D7CF"), CoClass(typeof(NgElementTypesClass))]
    public interface NgElementTypes : INgElementTypes
    {
    }
}
