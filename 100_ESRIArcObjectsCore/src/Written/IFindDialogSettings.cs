// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("511BBABF-AC58-4C12-9B09-4D11306DD641")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IFindDialogSettings
    {
    }
}
