// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    [ComImport, Guid("F1346E1D-2459-4FBC-BAAA-3422321E30F0"), CoClass(typeof(ProxyServerInfoClass))]
    public interface ProxyServerInfo : IProxyServerInfo
    {
    }
}
