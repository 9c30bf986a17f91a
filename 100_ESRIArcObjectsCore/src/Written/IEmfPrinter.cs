// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("58687AE1-397C-4FF9-8136-5D5910DD5788")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEmfPrinter
    {
    }
}
