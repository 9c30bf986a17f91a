// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    [ComImport, Guid("41873A2A-CD63-421E-BEE6-4009665BAA17"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IXMLVersionSupport
    {
    }
}
