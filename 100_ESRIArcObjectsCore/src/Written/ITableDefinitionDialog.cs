// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("3356B38D-227F-46A2-9F41-E9CC58E9F840")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITableDefinitionDialog
    {
    }
}
