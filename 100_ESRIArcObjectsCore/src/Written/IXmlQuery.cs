// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("F1AEB908-C6F3-429D-9C65-DF540EE2523B")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IXmlQuery
    {
    }
}
