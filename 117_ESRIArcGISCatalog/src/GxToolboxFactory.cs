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
    /// Inherits the IGxObjectFactory members unchanged. Through the CoClass attribute, new
    /// GxToolboxFactory() constructs a GxToolboxFactoryClass and returns it typed as this
    /// interface.
    /// </summary>
    [ComImport, Guid("28324C02-F8D5-4285-AD6B-99A6D0A339A4"), CoClass(typeof(GxToolboxFactoryClass))]
    public interface GxToolboxFactory : IGxObjectFactory
    {
    }
}
