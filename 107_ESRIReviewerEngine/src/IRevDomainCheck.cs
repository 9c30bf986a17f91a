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
    /// Declares no members; its GUID is all a QueryInterface through a cast or is check can test
    /// for.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("597C9C3F-E90C-4416-931B-D5CE5A0C0D9D"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRevDomainCheck
    {
    }
}
