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
    /// COM identity only: the Guid attribute supplies the IID that the runtime requests whenever a
    /// wrapper is cast to this interface type.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("F72FEF7A-6B15-46BA-A9A8-12250D93E676"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IInkGraphic
    {
    }
}
