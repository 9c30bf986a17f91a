// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("6843BE3A-01D0-45B3-B76B-BDB6F4E1A95F")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISnapAgentFeedback
    {
    }
}
