// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// new GeodesyUtilities() creates a GeodesyUtilitiesClass COM object through CoClass, and this
    /// interface adds no members to IGeodesyUtilities.
    /// </summary>
    [ComImport, Guid("DDF3EFE2-D32E-4329-9DC7-3D39EB7E29C5"), CoClass(typeof(GeodesyUtilitiesClass))]
    public interface GeodesyUtilities : IGeodesyUtilities
    {
    }
}
