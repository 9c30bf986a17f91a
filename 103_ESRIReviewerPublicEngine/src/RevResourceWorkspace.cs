// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Reviewer.Public.Engine
{
    /// <summary>
    /// CoClass ties this interface to RevResourceWorkspaceClass, so `new RevResourceWorkspace()`
    /// creates that class; it adds no members to IRevResource.
    /// </summary>
    [ComImport, Guid("9A14634E-4B9B-4ADB-BAB1-4DFE59AC66A6"), CoClass(typeof(RevResourceWorkspaceClass))]
    public interface RevResourceWorkspace : IRevResource
    {
    }
}
