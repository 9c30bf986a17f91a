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
    /// Because it has no members, this interface is useful only as a marker: a cast to it invokes
    /// QueryInterface with this IID and fails if the object does not support it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("D65BCDF6-5709-42E7-B6DD-1E332C4FA748"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IACImageLayerAdmin
    {
    }
}
