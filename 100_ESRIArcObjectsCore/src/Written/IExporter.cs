// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("37CDD14A-D57D-4901-B3A9-534734AFFA2D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IExporter
    {
    }
}
