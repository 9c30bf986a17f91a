// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Empty interface: a cast to it asks QueryInterface for this GUID and offers nothing to call
    /// afterwards.
    /// </summary>
    [ComImport, Guid("8ED75167-964D-4B46-8EF0-1C1D64AD3568"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IFontAttribute
    {
    }
}
