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
    /// Has no members beyond IGxObjectFactory, so callers reach the factory calls through it. A new
    /// expression on this interface is redirected to GxStreetMapFactoryClass.
    /// </summary>
    [ComImport, Guid("5FE3CE41-76B0-4DF8-8DE4-E3539E9D1F9A"), CoClass(typeof(GxStreetMapFactoryClass))]
    public interface GxStreetMapFactory : IGxObjectFactory
    {
    }
}
