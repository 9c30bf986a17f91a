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
    /// Constructing this interface creates DESpatialReferencesFolderTypeClass through CoClass and
    /// exposes it as IDESpatialReferencesFolderType, adding no members.
    /// </summary>
    [ComImport, Guid("0AB6CA9C-C426-4884-8330-286E7D2F41AE"), CoClass(typeof(DESpatialReferencesFolderTypeClass))]
    public interface DESpatialReferencesFolderType : IDESpatialReferencesFolderType
    {
    }
}
