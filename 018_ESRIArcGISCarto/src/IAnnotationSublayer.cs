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
    /// An empty COM interface marked FOleAutomation; any members added later must match the native
    /// vtable order exactly, because calls bind by slot position and not by name.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("4A540D48-7329-4AE1-A6AC-BE89147EDABA"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IAnnotationSublayer
    {
    }
}
