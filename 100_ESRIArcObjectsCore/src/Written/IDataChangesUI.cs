// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("ADFDED95-0485-488F-A12C-1C15007E22D7")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDataChangesUI
    {
    }
}
