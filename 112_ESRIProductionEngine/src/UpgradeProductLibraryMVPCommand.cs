// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Inherits only IMVPCommand, so new UpgradeProductLibraryMVPCommand() yields an
    /// UpgradeProductLibraryMVPCommandClass usable anywhere an IMVPCommand is expected.
    /// </summary>
    [ComImport, Guid("FBC0298E-2FC1-4E69-B2C4-A12B7FFC2F56"), CoClass(typeof(UpgradeProductLibraryMVPCommandClass))]
    public interface UpgradeProductLibraryMVPCommand : IMVPCommand
    {
    }
}
