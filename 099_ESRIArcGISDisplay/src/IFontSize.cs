// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// With no members declared, this type only lets a cast test whether the COM object supports
    /// this GUID.
    /// </summary>
    [ComImport, Guid("B8EFAFB7-106E-4008-970E-2F19069354E1"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IFontSize
    {
    }
}
