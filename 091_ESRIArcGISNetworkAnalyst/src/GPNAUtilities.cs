// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.NetworkAnalyst
{
    /// <summary>
    /// Adds no members to IGPNAUtilities under a separate interface ID; the CoClass attribute makes
    /// new GPNAUtilities() in C# create a GPNAUtilitiesClass object through COM.
    /// </summary>
    [ComImport, Guid("F473B2D4-966F-4340-977D-EFB70BA11EC8"), CoClass(typeof(GPNAUtilitiesClass))]
    public interface GPNAUtilities : IGPNAUtilities
    {
    }
}
