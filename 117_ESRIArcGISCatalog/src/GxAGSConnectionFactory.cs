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
    /// Constructing GxAGSConnectionFactory creates GxAGSConnectionFactoryClass via CoClass, exposed
    /// through the IGxObjectFactory members it inherits.
    /// </summary>
    [ComImport, Guid("43C6803B-1768-4EB8-9FD2-970FC99B1BED"), CoClass(typeof(GxAGSConnectionFactoryClass))]
    public interface GxAGSConnectionFactory : IGxObjectFactory
    {
    }
}
