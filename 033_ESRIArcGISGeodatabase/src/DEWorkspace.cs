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
    /// Exposes IDEWorkspace3 rather than a base workspace interface; new DEWorkspace() creates the
    /// DEWorkspaceClass coclass named in the attribute.
    /// </summary>
    [ComImport, Guid("149559A1-774D-4D56-8C09-EFDE48B9AE65"), CoClass(typeof(DEWorkspaceClass))]
    public interface DEWorkspace : IDEWorkspace3
    {
    }
}
