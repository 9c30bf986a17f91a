// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geometry
{
    [ComImport, Guid("48CC77CF-355A-4973-A532-6EE0F94A6106"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IZCollection
    {
    }
}
