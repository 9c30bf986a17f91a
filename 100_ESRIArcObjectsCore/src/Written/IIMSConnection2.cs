// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("A7BCF1BB-0FEB-426D-A963-45A34281D4EE")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IIMSConnection2
    {
    }
}
