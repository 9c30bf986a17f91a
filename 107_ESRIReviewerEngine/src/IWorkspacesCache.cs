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
    /// No members are declared, so a cast to this type only tests whether the COM object answers
    /// QueryInterface for this Guid.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("FEA601F9-3BD3-4087-96C6-0BA5573E20DC"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IWorkspacesCache
    {
    }
}
