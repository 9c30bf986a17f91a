// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Adds nothing to IRepresentationWorkspaceExtension; the CoClass attribute names
    /// RepresentationWorkspaceExtensionClass as the type built by `new
    /// RepresentationWorkspaceExtension()`, so callers never reference the class itself.
    /// </summary>
    [ComImport, Guid("B99A6EAD-E3D1-440F-9B73-245CC419DF95"), CoClass(typeof(RepresentationWorkspaceExtensionClass))]
    public interface RepresentationWorkspaceExtension : IRepresentationWorkspaceExtension
    {
    }
}
