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
    /// Memberless IUnknown-based interface; casting a COM object to it succeeds only if
    /// QueryInterface for this GUID succeeds, and there is nothing to invoke afterwards.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("EB01B8DD-4E00-434B-9F0A-2BB1091D7E7C"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IAnnotationExpressionEngine
    {
    }
}
