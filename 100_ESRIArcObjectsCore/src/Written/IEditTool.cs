// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("823F2015-35DD-45A6-A872-289666547D01")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEditTool
    {
    }
}
