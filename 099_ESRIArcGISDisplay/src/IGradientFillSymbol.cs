// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Has no members, so it can be held or cast to, and nothing more.
    /// </summary>
    [ComImport, Guid("18C11C0D-DEBA-464D-8517-4A55814A59CE"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGradientFillSymbol
    {
    }
}
