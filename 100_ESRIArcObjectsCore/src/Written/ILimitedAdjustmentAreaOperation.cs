// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("B9F52B37-1E3B-4B71-BEA5-D134A27EE78D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ILimitedAdjustmentAreaOperation
    {
    }
}
