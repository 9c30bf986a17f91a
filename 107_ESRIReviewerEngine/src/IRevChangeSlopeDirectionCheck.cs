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
    /// An IUnknown-based interface with no members; a cast to it only asks the COM object whether
    /// it supports this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("890D1CA9-27A1-42B9-BAF1-3296B866683C"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRevChangeSlopeDirectionCheck
    {
    }
}
