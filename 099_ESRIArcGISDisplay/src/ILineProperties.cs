// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// An empty COM interface on IUnknown; code can keep, pass and cast references of this type but
    /// cannot call any member through it.
    /// </summary>
    [ComImport, Guid("E7F716D5-1D09-4E18-BF4F-34B94762E345"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ILineProperties
    {
    }
}
