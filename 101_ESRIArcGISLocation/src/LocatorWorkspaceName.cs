// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Location
{
    /// <summary>
    /// CoClass turns new LocatorWorkspaceName() into creating LocatorWorkspaceNameClass; every
    /// member comes from ILocatorWorkspaceName2 and its base interfaces.
    /// </summary>
    [ComImport, Guid("2E2C7503-B834-4E04-BE89-4164C4F34875"), CoClass(typeof(LocatorWorkspaceNameClass))]
    public interface LocatorWorkspaceName : ILocatorWorkspaceName2
    {
    }
}
