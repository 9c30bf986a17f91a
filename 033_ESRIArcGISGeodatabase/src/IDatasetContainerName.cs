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
    /// Declares no members; a cast to it asks the object for the Guid above and throws
    /// InvalidCastException when that fails.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("24CA9322-5883-43F5-AB92-2F244E6F0C42"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDatasetContainerName
    {
    }
}
