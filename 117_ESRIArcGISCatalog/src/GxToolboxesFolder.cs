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
    /// Declares nothing beyond IGxObject. The ComImport and CoClass pair means new
    /// GxToolboxesFolder() makes a GxToolboxesFolderClass and returns it typed as this interface.
    /// </summary>
    [ComImport, Guid("41C0076A-0A34-4A71-AEDA-42705C27BC5A"), CoClass(typeof(GxToolboxesFolderClass))]
    public interface GxToolboxesFolder : IGxObject
    {
    }
}
