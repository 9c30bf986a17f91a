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
    /// Adds nothing to IGxObjectFactory, so the factory members are its whole surface. Its CoClass
    /// attribute turns new GxTextFileFactory() into creation of a GxTextFileFactoryClass.
    /// </summary>
    [ComImport, Guid("5F6349BF-420A-41FA-9B1B-053560FF5B4B"), CoClass(typeof(GxTextFileFactoryClass))]
    public interface GxTextFileFactory : IGxObjectFactory
    {
    }
}
