// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    [ComImport, Guid("47D59B52-043E-4686-8ADB-5A4D61B971BF"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IJSONArray
    {
    }
}
