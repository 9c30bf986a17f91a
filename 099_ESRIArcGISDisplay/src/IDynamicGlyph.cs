// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Declares no members, so converting a COM object to it only checks through QueryInterface
    /// that this GUID is supported.
    /// </summary>
    [ComImport, Guid("546D5396-E019-4303-97A1-DF8B1D3E831F"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDynamicGlyph
    {
    }
}
