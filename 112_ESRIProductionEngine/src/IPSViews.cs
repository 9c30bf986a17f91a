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
    /// Has no members; it serves only as a GUID that a COM object can answer to through
    /// QueryInterface.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("989B7878-4334-4659-A760-AE29B5264987"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IPSViews
    {
    }
}
