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
    /// Declares a memberless IUnknown-based COM interface; casting to it triggers a QueryInterface
    /// for this interface ID and leaves no methods or properties to invoke.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("3BA8CFC1-6A4C-4B6B-8EE9-D230BFD587FF"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INAServerRecordSet
    {
    }
}
