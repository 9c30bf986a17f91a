// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Framework;

namespace ESRI.ArcGIS.ArcMapUI
{
    /// <summary>
    /// Creates GNetExtensionClass typed as IExtension, the same base GpsExtension uses, so code
    /// holding IExtension references can keep either without distinguishing them.
    /// </summary>
    [ComImport, Guid("399A3389-EEEB-46DC-AD80-933BA14D1ECC"), CoClass(typeof(GNetExtensionClass))]
    public interface GNetExtension : IExtension
    {
    }
}
