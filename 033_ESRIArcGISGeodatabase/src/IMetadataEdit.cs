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
    /// Carries a GUID and no members; managed code can test or cast a COM object for it, but cannot
    /// invoke anything through it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("D8AE4752-05AB-4D9B-8E0E-357385441D35"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMetadataEdit
    {
    }
}
