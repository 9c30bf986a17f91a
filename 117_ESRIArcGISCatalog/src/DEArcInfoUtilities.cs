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
    /// Writing new DEArcInfoUtilities() creates DEArcInfoUtilitiesClass because of the CoClass
    /// attribute, and returns it as this interface.
    /// </summary>
    [ComImport, Guid("CEE60888-32C4-4856-8198-D3D4439E4972"), CoClass(typeof(DEArcInfoUtilitiesClass))]
    public interface DEArcInfoUtilities : IDEArcInfoUtilities
    {
    }
}
