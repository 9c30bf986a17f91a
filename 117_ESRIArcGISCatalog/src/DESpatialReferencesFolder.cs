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
    /// Because of CoClass, new DESpatialReferencesFolder() creates DESpatialReferencesFolderClass;
    /// the members come from IDESpatialReferencesFolder.
    /// </summary>
    [ComImport, Guid("E3132C01-0F6A-47DD-9651-EDBE1C95440A"), CoClass(typeof(DESpatialReferencesFolderClass))]
    public interface DESpatialReferencesFolder : IDESpatialReferencesFolder
    {
    }
}
