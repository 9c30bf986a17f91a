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
    /// Declares no members, so code can only cast an object to it, which queries for the Guid
    /// above, or pass it along.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("C5559B14-CB61-444C-9EEC-ECD58745AF3F"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDatasetNameFileSize
    {
    }
}
