// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Analyst3D;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Server;

namespace ESRI.ArcGIS.GlobeCore
{
    /// <summary>
    /// CoClass lets `new SpaceNavigatorExtension()` build SpaceNavigatorExtensionClass. Its members
    /// are only those of IExtension from esriSystem.
    /// </summary>
    [ComImport, Guid("AE5EF2E0-A9BF-4964-A03D-26F887951ED7"), CoClass(typeof(SpaceNavigatorExtensionClass))]
    public interface SpaceNavigatorExtension : IExtension
    {
    }
}
