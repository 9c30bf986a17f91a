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
    /// Declares no members beyond IBelvatroLabelStackingProperties. The CoClass attribute makes new
    /// BelvatroLabelStackingProperties() instantiate BelvatroLabelStackingPropertiesClass through
    /// COM interop.
    /// </summary>
    [ComImport, Guid("01560C4E-9C68-4EF4-A94C-E6790EB076AD"), CoClass(typeof(BelvatroLabelStackingPropertiesClass))]
    public interface BelvatroLabelStackingProperties : IBelvatroLabelStackingProperties
    {
    }
}
