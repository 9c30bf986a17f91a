// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Declares an IUnknown-based COM interface with its GUID and an empty body, so nothing is
    /// callable on a reference typed this way.
    /// </summary>
    [ComImport, Guid("5945EB10-03EF-4B1B-A987-A2EDFF28C399"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISymbolRotation
    {
    }
}
