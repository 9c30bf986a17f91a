// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("6D44C7DB-2D04-4304-939F-EC09C8715D14")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDigitizerButtons
    {
    }
}
