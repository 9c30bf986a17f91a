// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    [ComImport, Guid("9A1214B5-C7A9-4CC6-814F-519B0EABD2E8"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMask
    {
    }
}
