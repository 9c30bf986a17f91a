// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("61BA18B1-88CC-4AD0-8633-D6229927690A")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IRendererPropertyPage
    {
    }
}
