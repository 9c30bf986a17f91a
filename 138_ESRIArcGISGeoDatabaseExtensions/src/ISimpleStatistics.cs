// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
    /// <summary>
    /// Declares no members, so code can only hold, pass or cast references of this type; the cast
    /// asks the object for this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("60A3A31C-FF36-4BFE-8E92-8581CCE0B0A5"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISimpleStatistics
    {
    }
}
