// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Declares a COM interface without members, so code can only cast to it and hold the result;
    /// any member added later must follow the native vtable order.
    /// </summary>
    [ComImport, Guid("63A14E12-BB32-4D51-A635-22B49DC9DB24"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISimpleLineCallout
    {
    }
}
