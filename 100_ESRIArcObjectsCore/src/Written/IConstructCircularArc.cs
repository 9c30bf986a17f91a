// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("54489BB3-DFEC-4CD2-87DE-B551DB2CABF6")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IConstructCircularArc
    {
    }
}
