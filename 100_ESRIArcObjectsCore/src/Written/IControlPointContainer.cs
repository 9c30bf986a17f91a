// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("1D338E7A-D64E-454C-8BDB-2B875049217B")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IControlPointContainer
    {
    }
}
