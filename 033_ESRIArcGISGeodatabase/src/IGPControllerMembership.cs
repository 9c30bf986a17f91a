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
    /// Declares an empty IUnknown-derived COM interface; its GUID is the only thing it carries,
    /// used by QueryInterface when a COM object is cast.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("12B15EE1-E459-47CA-BBCC-BCD8D4C930F0"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGPControllerMembership
    {
    }
}
