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
    /// Memberless IUnknown-based COM interface, so casting an object to it serves only as a support
    /// check; FOleAutomation keeps any later members to Automation-compatible types.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("A09A576D-D28C-47F4-8F86-993C7BF63267"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IBatchCheckoutProductCommand
    {
    }
}
