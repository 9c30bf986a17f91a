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
    /// A direct cast to it throws InvalidCastException when the object lacks this IID, while the as
    /// operator yields null instead.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("EEE5AF24-1515-47EC-AAE6-359AF3D496C1"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IColorDescription
    {
    }
}
