// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("D82F8C0D-AAAE-4981-9F97-7AEA2FB0B111")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IClassificationDialog
    {
    }
}
