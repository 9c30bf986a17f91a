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
    /// Gives INgRasterImages a creatable name. Calling new NgRasterImages() instantiates
    /// NgRasterImagesClass via COM, and callers use only the members inherited from
    /// INgRasterImages.
    /// </summary>
    [ComImport, Guid("436887F1-852A-4112-9119-FA0A46CE2BDA"), CoClass(typeof(NgRasterImagesClass))]
    public interface NgRasterImages : INgRasterImages
    {
    }
}
