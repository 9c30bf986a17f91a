// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("164E87F0-428F-41FD-9CC7-02931AD289F2")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IAffineTransformationMethod
    {
    }
}
