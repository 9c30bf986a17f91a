// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("78220E1D-8061-411B-B84D-3F451D612770")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IFile
    {
    }
}
