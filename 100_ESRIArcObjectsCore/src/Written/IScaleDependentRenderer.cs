// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("5D7E1883-81F6-4658-9267-0D40532E3814")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IScaleDependentRenderer
    {
    }
}
