// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    [ComImport, Guid("018E27E2-7CE1-4F77-BFBF-8A7F998479DB"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IFileName
    {
        string Path { get; set; }
    }
}
