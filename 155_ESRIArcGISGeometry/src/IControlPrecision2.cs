// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geometry
{
    [ComImport, Guid("FEE1700B-39EA-4914-872B-4B8EC05F159C"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IControlPrecision2
    {
        bool IsHighPrecision { get; set; }
    }
}
