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
    /// Adds no members to IRasterCatalogRendererPicker; the GUID and CoClass attribute let new
    /// RasterCatalogRendererPickerDefault() instantiate RasterCatalogRendererPickerDefaultClass and
    /// return it as this interface.
    /// </summary>
    [ComImport, Guid("FB5127AE-2CFA-4B4A-8994-7724DFA1B116"), CoClass(typeof(RasterCatalogRendererPickerDefaultClass))]
    public interface RasterCatalogRendererPickerDefault : IRasterCatalogRendererPicker
    {
    }
}
