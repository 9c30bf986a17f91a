// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("69853F62-70DE-44A8-A764-D889CC7FFCE2")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGxNewLocator
    {
    }
}
