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
    /// Declares an empty IUnknown-based COM interface whose GUID alone lets callers check, through
    /// QueryInterface, whether an object supports it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("569C44C0-9F3F-487F-99D7-B2F1BCA28152"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGPFieldGroup2
    {
    }
}
