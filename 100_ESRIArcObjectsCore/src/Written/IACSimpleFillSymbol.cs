// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("0F0C4F0A-410F-4366-B940-C3DAA8215C22")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IACSimpleFillSymbol
    {
    }
}
