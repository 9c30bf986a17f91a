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
    /// Wraps IGxObject without adding members; the CoClass attribute turns new
    /// GxDatabaseServerFolder() into COM creation of a GxDatabaseServerFolderClass, used through
    /// the inherited IGxObject members.
    /// </summary>
    [ComImport, Guid("8D4971FB-BE90-4562-8161-4BAFA3D1BA7D"), CoClass(typeof(GxDatabaseServerFolderClass))]
    public interface GxDatabaseServerFolder : IGxObject
    {
    }
}
