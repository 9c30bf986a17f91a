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
    /// Adds nothing to IBelvatroOffsetAlongLineProperties. The CoClass attribute lets callers write
    /// new BelvatroOffsetAlongLineProperties() to get a BelvatroOffsetAlongLinePropertiesClass
    /// instance.
    /// </summary>
    [ComImport, Guid("201C65A4-73FD-4973-9252-F1819518A5AB"), CoClass(typeof(BelvatroOffsetAlongLinePropertiesClass))]
    public interface BelvatroOffsetAlongLineProperties : IBelvatroOffsetAlongLineProperties
    {
    }
}
