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
    /// The CoClass link makes new GxAGSDraftFolder() create GxAGSDraftFolderClass, whose members
    /// all come from IGxObject.
    /// </summary>
    [ComImport, Guid("05272ADA-C1ED-4142-B00A-1A77F36B2FA9"), CoClass(typeof(GxAGSDraftFolderClass))]
    public interface GxAGSDraftFolder : IGxObject
    {
    }
}
