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
    /// Has no members; it serves only as a type for casts and arguments, and a cast fails with
    /// InvalidCastException if the object lacks this Guid.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("087F146D-CFDE-4780-9B43-5250E88F12B3"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDERasterDatasetType
    {
    }
}
