// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("C3358D0C-1B50-40FA-86C4-855DF165DE65")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMapGridSelector
    {
    }
}
