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
    /// This interface declares no members, so it serves only as a QueryInterface type check for
    /// this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("B2287292-315D-426B-9EB9-A675A80183AE"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IFeatureElement
    {
    }
}
