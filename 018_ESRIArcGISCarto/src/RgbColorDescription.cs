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
    /// Typed as an IColorDescription, so new RgbColorDescription() creates RgbColorDescriptionClass
    /// via CoClass and exposes only the color-description members.
    /// </summary>
    [ComImport, Guid("1AF27871-00B6-4E57-865E-166064DD981F"), CoClass(typeof(RgbColorDescriptionClass))]
    public interface RgbColorDescription : IColorDescription
    {
    }
}
