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
    /// This memberless interface is usable only for casts. A failed QueryInterface throws
    /// InvalidCastException, or gives null when "as" is used.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("81226F48-F0F0-4695-BE15-0540E965D75A"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITimeDimensionDefinition
    {
    }
}
