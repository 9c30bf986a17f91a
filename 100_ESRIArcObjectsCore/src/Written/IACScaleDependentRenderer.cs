// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("25AFA15A-EFD9-405C-89AE-3AA137959821")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IACScaleDependentRenderer
    {
    }
}
