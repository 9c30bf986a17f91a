// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("5C766B88-CE0F-4D60-80A9-F22F4BD099B4")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDataExtractionUI
    {
    }
}
