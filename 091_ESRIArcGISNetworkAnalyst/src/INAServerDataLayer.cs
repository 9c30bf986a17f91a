// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.NetworkAnalyst
{
    /// <summary>
    /// Declares an IUnknown-based COM interface with no members; casting a COM object to it only
    /// checks, through QueryInterface, that the object supports this interface ID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("CC28E13D-C246-4E1F-A1CD-9AD14771E816"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INAServerDataLayer
    {
    }
}
