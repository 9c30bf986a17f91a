// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    [ComImport, Guid("F2237C2E-CFB1-4ACA-9E9B-2668DD08E493"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITimeValue
    {
    }
}
