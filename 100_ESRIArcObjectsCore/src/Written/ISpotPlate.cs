// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("85029392-82F8-4E0F-9B32-18B00BD4072E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISpotPlate
    {
    }
}
