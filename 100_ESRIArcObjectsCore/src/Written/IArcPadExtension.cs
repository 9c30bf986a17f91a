// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("2ACCD2EA-1DF1-4248-A68C-11B296C5A690")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IArcPadExtension
    {
    }
}
