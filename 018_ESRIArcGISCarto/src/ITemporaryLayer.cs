// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// With no members, this interface is only a type to cast to. A failed cast throws
    /// InvalidCastException, and using "as" yields null instead.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("46698000-8543-42D6-A8D8-5EC9892874A7"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITemporaryLayer
    {
    }
}
