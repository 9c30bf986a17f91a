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
    /// Declares nothing. Its one use is as a cast target, governed by QueryInterface for this Guid.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("6784FB96-828C-49E4-AD00-312D065058F8"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDEFeatureDatasetType
    {
    }
}
