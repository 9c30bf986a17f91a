// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("E032567E-1702-48EC-A48B-4D409132B63B")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IFieldMappingUI
    {
    }
}
