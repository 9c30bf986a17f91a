// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// An empty IUnknown COM interface with its GUID; code can hold, pass and cast references of
    /// this type, though it offers no callable members.
    /// </summary>
    [ComImport, Guid("B4E25C6C-6840-48A3-946D-97BE188E06B0"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IWordTextPath
    {
    }
}
