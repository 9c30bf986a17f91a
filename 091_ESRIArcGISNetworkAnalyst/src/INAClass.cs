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
    /// Declares a memberless IUnknown-based COM interface; casting a runtime-callable wrapper to it
    /// performs a QueryInterface for this ID and fails with InvalidCastException when the object
    /// refuses it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("8ED7A67A-5E08-4683-8A4A-36B7C010F706"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INAClass
    {
    }
}
