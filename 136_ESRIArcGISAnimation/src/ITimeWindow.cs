// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Animation
{
    /// <summary>
    /// Declares no members, so managed code can only hold and pass it, as GetTimeWindow returns it;
    /// casting an object to it makes the runtime query that COM object for this IID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("1FB2BB92-1F93-486A-B483-69F17A573B4B"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITimeWindow
    {
    }
}
