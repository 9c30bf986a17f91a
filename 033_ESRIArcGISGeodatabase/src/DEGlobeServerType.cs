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
    /// Members come only from IDEGlobeServerType; new DEGlobeServerType() creates the
    /// DEGlobeServerTypeClass named by the CoClass attribute.
    /// </summary>
    [ComImport, Guid("C563F3F9-B87D-4B49-B111-F65332C6CA64"), CoClass(typeof(DEGlobeServerTypeClass))]
    public interface DEGlobeServerType : IDEGlobeServerType
    {
    }
}
