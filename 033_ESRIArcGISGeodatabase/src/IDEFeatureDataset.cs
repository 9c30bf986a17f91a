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
    /// Empty interface. A cast to it queries this Guid and throws InvalidCastException when the
    /// object lacks it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("2A28A1BB-3ABF-4AF1-92F7-FAE788563238"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDEFeatureDataset
    {
    }
}
