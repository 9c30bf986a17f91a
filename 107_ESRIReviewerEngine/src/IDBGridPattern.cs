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
    /// An empty IUnknown interface; casting to it throws InvalidCastException when the COM object
    /// does not answer QueryInterface for this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("225DC14A-4228-4B8E-BF0E-5F554E2D2AE2"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDBGridPattern
    {
    }
}
