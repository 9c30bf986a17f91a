// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("DD108B9C-6600-4FC1-9056-7529B0E9C476")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGetUserAndPasswordDialog
    {
    }
}
