// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Framework;

namespace ESRI.ArcGIS.ArcMapUI
{
    /// <summary>
    /// Declares an IUnknown-based automation interface with no members; casting a COM object to it
    /// only runs QueryInterface for its GUID, and any members added must follow the native slot
    /// order.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("755426C6-EB32-4233-8D9F-367FE2920F57"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IAggregateOptions
    {
    }
}
