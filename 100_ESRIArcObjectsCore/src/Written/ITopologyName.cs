// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("F000C734-BE93-4BB9-9968-B88014DD2EC9")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITopologyName
    {
    }
}
