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
    /// Declares no members, so code can only cast a COM object to it or pass it as an argument of
    /// this type.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("085FA270-7726-47D0-8123-E1A6B104B4C7"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDERasterDataset
    {
    }
}
