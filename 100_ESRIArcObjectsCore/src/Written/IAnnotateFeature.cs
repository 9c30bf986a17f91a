// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("2900340A-D974-411B-9CB5-590C1CC82E84")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IAnnotateFeature
    {
    }
}
