// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.Reviewer.Engine
{
    /// <summary>
    /// Exposes the geodatabase IWorkspaceEditEvents contract under its own GUID; the CoClass
    /// attribute makes new WorkspaceEditEventsProxy() create a WorkspaceEditEventsProxyClass object
    /// typed as this interface.
    /// </summary>
    [ComImport, Guid("A1100B68-8DA0-4C94-8176-04D9AE567577"), CoClass(typeof(WorkspaceEditEventsProxyClass))]
    public interface WorkspaceEditEventsProxy : ESRI.ArcGIS.Geodatabase.IWorkspaceEditEvents
    {
    }
}
