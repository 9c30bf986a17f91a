// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("77B6C815-08EF-431E-BDEE-03E76332DB81")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IFileSystemQuery
    {
    }
}
