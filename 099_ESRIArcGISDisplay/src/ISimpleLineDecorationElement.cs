// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// A member-less IUnknown-based COM interface: a cast to it succeeds only if the object answers
    /// QueryInterface for this GUID.
    /// </summary>
    [ComImport, Guid("C696AB3B-313F-49AC-A19B-38EA3C18229C"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISimpleLineDecorationElement
    {
    }
}
