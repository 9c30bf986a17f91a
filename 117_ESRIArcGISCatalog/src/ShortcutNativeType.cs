// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Catalog
{
    /// <summary>
    /// new ShortcutNativeType() creates ShortcutNativeTypeClass because of the CoClass attribute.
    /// The result is usable only through the members inherited from INativeType.
    /// </summary>
    [ComImport, Guid("904B28E3-A2A3-4471-B84B-0F0FE93A96A8"), CoClass(typeof(ShortcutNativeTypeClass))]
    public interface ShortcutNativeType : INativeType
    {
    }
}
