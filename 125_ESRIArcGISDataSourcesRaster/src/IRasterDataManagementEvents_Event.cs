// Written from its callers.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// ComVisible(false) keeps this interface out of COM export, so it carries no GUID; it is a
    /// managed-only type with no members.
    /// </summary>
    [ComVisible(false)]
    public interface IRasterDataManagementEvents_Event
    {
    }
}
