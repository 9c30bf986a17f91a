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
    /// An empty interface: a cast to it runs QueryInterface for the Guid above, and it adds no
    /// callable slots beyond IUnknown.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("8C907A4A-C36B-4737-BE7D-B171AD53C1F1"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDERasterDatasetEx
    {
    }
}
