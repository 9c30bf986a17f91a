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
    /// CoClass maps new PlugInWorkspaceFactory() to PlugInWorkspaceFactoryClass; the interface
    /// exposes only IWorkspaceFactory members to callers.
    /// </summary>
    [ComImport, Guid("35B43250-AABE-4132-9BDF-CE5C85FC081D"), CoClass(typeof(PlugInWorkspaceFactoryClass))]
    public interface PlugInWorkspaceFactory : IWorkspaceFactory
    {
    }
}
