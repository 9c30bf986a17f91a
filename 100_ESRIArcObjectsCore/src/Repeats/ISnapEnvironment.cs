// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("2BBE89D5-27BE-42C8-8366-5F96A41A5F67")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISnapEnvironment
    {
    }
}
